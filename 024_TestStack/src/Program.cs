/*
 * Demonstrates a generic last-in-first-out stack backed by an array, pushing two ints and two
 * timestamps and printing each pair in reverse push order.
 */
using System;
using System.Collections.Generic;

namespace TestStack
{
    class Program
    {
        static void Main(string[] args)
        {
            Stack<int> test = new Stack<int>();
            test.Push(2);
            test.Push(5);
            // Pops 5, then 2, so the output is "5  2".
            int first = test.Pop();

            int second = test.Pop();

            Console.WriteLine("{0}  {1}", first, second);

            Stack<DateTime> test2 = new Stack<DateTime>();

            test2.Push(DateTime.Now);
            // The pause makes the two timestamps differ; the later one prints first.
            System.Threading.Thread.Sleep(2000);
            test2.Push(DateTime.Now);

            Console.WriteLine(test2.Pop());
            Console.WriteLine(test2.Pop());
        }
    }
    public class Stack<MyType>
    {

        public Stack()
        {
            data = new MyType[10];
            iCount = 0;
        }
        public Stack(int iAnz)
        {
            data = new MyType[iAnz];
            iCount = 0;
        }

        public void Push(MyType item)
        {
            data[iCount] = item;
            iCount++;

        }
        public MyType Pop()
        {
            // iCount is both the item count and the next free slot, so decrementing first points
            // at the top item.
            iCount--;
            return data[iCount];
        }
        MyType[] data;
        int iCount;
        public int Count
        {
            get
            {
                return iCount;
            }
        }
    }
}
