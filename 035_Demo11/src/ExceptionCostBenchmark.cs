/*
 * Times two loops of 299,999,999 iterations with Environment.TickCount and prints both durations
 * in milliseconds; the second loop wraps each addition in try/catch.
 */
using System;

namespace Demo11
{
    class ExceptionCostBenchmark
    {
        static void Main(string[] args)
        {
            int zeit;
            int zeit1;
            double erg = 0.0;

            zeit = Environment.TickCount;

            // Sums the harmonic series 1/1 + 1/2 + ..., and i starts at 1 so no step divides by
            // zero.
            for (int i = 1; i < 300000000; i++)
                erg += 1.0 / i;

            zeit = Environment.TickCount - zeit;

            zeit1 = Environment.TickCount;

            // Resets the sum so the second loop starts from zero.
            erg = 0.0;
            for (int i = 1; i < 300000000; i++)
                try
                {
                    erg += double.PositiveInfinity;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            zeit1 = Environment.TickCount - zeit1;


            Console.WriteLine("Ohne Exception: {0} msek", zeit);
            Console.WriteLine("Mit Exception:  {0} msek", zeit1);
        }
    }
}
