/*
 * Holds integers in a fixed-size array, pushing to and popping from the top, and throws its own
 * exceptions when the stack is full or empty.
 */
using System;

namespace MyStack2
{
    class MyStack
    {
        int[] _stack;
        int _size;
        int _top = 0;
        public MyStack(int size)
        {
            _size = size;
            _stack = new int[size];
        }
        public void Push(int tal)
        {
            if (_top >= _size)
            {
                throw new MyStackIsFullException("Stakken er fuld!!!");
            }
            _stack[_top++] = tal;
        }
        public int Pop()
        {
            try
            {
                return _stack[--_top];
            }
            catch (Exception)
            {
                // On an empty stack, _top drops to -1 and indexing throws, so incrementing returns
                // it to 0 before the empty-stack exception is thrown.
                _top++;
                throw new MyStackIsEmptyException("Du prøver at Poppe fra en tom stak");
            }
        }
    }
}
