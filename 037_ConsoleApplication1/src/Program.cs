/*
 * Fills a ten-slot stack with 0 to 9, then gives that same stack to two threads. Each thread lists
 * it from top to bottom and prints its own number beside every value. Main waits for both threads,
 * and their output may interleave in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ConsoleApplication1
{
    class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Stack<int> st = new Stack<int>();
            
            int iNr = 0;
            // Exactly ten pushes fill the array of ten; an eleventh would index past its end.
            while (iNr < 10)
            {
                st.Push(iNr);
                iNr++;
            }

            MyThread t1 = new MyThread();
            MyThread t2 = new MyThread();

            Thread th1 = t1.StartThread(st, 1);
            Thread th2 = t2.StartThread(st, 2);

            th1.Start();
            th2.Start();

            th1.Join();
            th2.Join();
        }
    }
    
    class MyThread
    {
        Stack<int> sti;
        int iNr;

        public Thread StartThread(Stack<int> st, int i)
        {
            sti = st;
            iNr = i;
            // The thread is only created here; the caller must Start it, and it then runs Output
            // with the fields set above.
            Thread th = new Thread(new ThreadStart(Output));
            
            return th;
        }

        void Output()
        {
            foreach (int iVal in sti)
                Console.Write("{0}:  {1}     ", iNr, iVal);
        }
    }

    class Stack<MyType>
    {
        int iCount;

        MyType[] arrData = new MyType[10];

        public Stack()
        {
            iCount = 0;
        }

        public void Push(MyType t)
        {
            arrData[iCount] = t;
            iCount++;
        }

        public MyType Pop()
        {
            MyType tmp = arrData[iCount-1];
            iCount--;

            return tmp;
        }

        public int Count
        {
            get { return iCount; }
        }

        public IEnumerator<MyType> GetEnumerator()
        {
            // This reads from the last pushed index downward, so values come out newest first (9
            // down to 0) and none are removed.
            for (int i = iCount - 1; i >= 0; i--)
                yield return arrData[i];
        }
    }


}
