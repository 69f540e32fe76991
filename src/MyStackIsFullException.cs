/*
 * Defines the exception Push throws when every array slot is taken.
 */
namespace MyStack2
{
    internal class MyStackIsFullException : System.Exception
    {
        public MyStackIsFullException(string message) : base(message)
        {
        }
    }
}
