/*
 * Times two identical 99,999-term harmonic-sum loops, where the second throws and catches one
 * preallocated exception on every pass. It then prints both elapsed millisecond counts.
 */
using System;

namespace Demo12
{
    class ExceptionTimingBenchmark
    {
        static void Main(string[] args)
        {
            int iTime1, iTime2;
            double d;
            Exception ex = new Exception();

            iTime1 = Environment.TickCount;
            d = 0;
            for (int j = 1; j < 100000; j++)
                d += 1.0 / j;
            iTime1 = Environment.TickCount - iTime1;

            iTime2 = Environment.TickCount;
            d = 0;
            for (int j = 1; j < 100000; j++)
            {
                try
                {
                    d += 1.0 / j;
                    throw ex;
                }
                catch { }
            }
            // End tick minus start tick gives the elapsed milliseconds.
            iTime2 = Environment.TickCount - iTime2;

            Console.WriteLine("Ohne Exception: {0} msek", iTime1);
            Console.WriteLine("Mit Exception:  {0} msek", iTime2);
        }
    }
}
