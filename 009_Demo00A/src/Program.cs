/*
 * Prints the inherited object hash codes of two separate Test instances.
 */
using System;

namespace Demo00A
{
    class Program
    {
        static void Main(string[] args)
        {
            // create 2 objects of Test
            Test A = new Test();
            Test B = new Test();

            // Identity-based; values usually differ, though uniqueness isn't guaranteed.
            Console.WriteLine(A.GetHashCode());
            Console.WriteLine(B.GetHashCode());
        }
    }

    class Test { }
}
