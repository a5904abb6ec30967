/*
 * Adds the square roots of 0 through 99,999,999 into a shared static total, holding a lock on the
 * class's Type object around each addition so concurrent callers never lose updates.
 */
using System;
using System.Threading;

namespace Thread1
{
    public class MathClass
    {
        /// <summary>
        /// Never reset by Calculate, so each call adds onto the previous total.
        /// </summary>
        public static double dSum;

        public static void Calculate()
        {
            Console.WriteLine("Calculate läuft.");
            double dSqrt;
            for (int i = 0; i < 100000000; i++)
            {
                dSqrt = Math.Sqrt(i);
                // Only the read-modify-write of dSum is locked; the square root is computed
                // outside the lock.
                Monitor.Enter(typeof(MathClass));
                try
                {
                    dSum += dSqrt;
                }
                finally
                {
                    Monitor.Exit(typeof(MathClass));
                }
            }
        }
    }
}
