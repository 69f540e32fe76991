/*
 * Defines the exception Pop throws when there is no value to remove.
 */
namespace MyStack2
{
    public class MyStackIsEmptyException : System.Exception
    {
        public MyStackIsEmptyException(string message) : base(message)
        {
        }
    }
}
