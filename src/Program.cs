/*
 * Shows the stack's errors: popping an empty three-slot stack prints the empty message, then
 * pushing too many prints the full message.
 */
using System;

namespace MyStack2
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Hello World!");
            MyStack s = new MyStack(3);
            try
            {
                s.Pop();
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
            }
            try
            {
                s.Push(3);
                s.Push(3);
                s.Push(3);
                // With capacity 3, this fourth push throws, and its message is printed.
                s.Push(3);
            }
            catch (MyStackIsFullException e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
