/*
 * Tests a stack and the program's entry point with xUnit. The first test runs the entry point with
 * Console.Out redirected to a StringWriter and compares the captured text. The other two tests
 * build a stack with 3 and check that each refused operation throws its own exception type and
 * message.
 */
using System;
using System.IO;
using Xunit;

namespace MyStack2.Tests
{
    public class MyStackTests
    {
        [Fact]
        public void ProgramPrintsGreetingThenBothRefusals()
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // This restore sits in finally, so an entry point that throws cannot leave later
                // tests writing into this buffer.
                Console.SetOut(original);
            }
            string[] expected = { "Hello World!", "Du prøver at Poppe fra en tom stak", "Stakken er fuld!!!" };
            // The last line also needs a trailing Environment.NewLine, so the output must match
            // exactly, with no extra lines.
            Assert.Equal(string.Join(Environment.NewLine, expected) + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void PushOnFullStackThrowsAndKeepsItemsLastInFirstOut()
        {
            MyStack s = new MyStack(3);
            s.Push(1);
            s.Push(2);
            s.Push(3);
            MyStackIsFullException e = Assert.Throws<MyStackIsFullException>(() => s.Push(4));
            Assert.Equal("Stakken er fuld!!!", e.Message);
            // The pops return 3, 2, 1, which shows the rejected 4 was never stored.
            Assert.Equal(3, s.Pop());
            Assert.Equal(2, s.Pop());
            Assert.Equal(1, s.Pop());
        }

        [Fact]
        public void PopOnEmptyStackThrowsAndStackStaysUsable()
        {
            MyStack s = new MyStack(3);
            MyStackIsEmptyException e = Assert.Throws<MyStackIsEmptyException>(() => s.Pop());
            Assert.Equal("Du prøver at Poppe fra en tom stak", e.Message);
            s.Push(7);
            Assert.Equal(7, s.Pop());
        }
    }
}
