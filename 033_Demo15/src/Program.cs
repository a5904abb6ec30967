/*
 * Prints a Test's Result before and after GoCalc, which shows 0 and then 10000.
 */
using System;

namespace Demo15
{
    class Program
    {
        static void Main(string[] args)
        {
            Test a = new Test();
            Console.WriteLine(a.Result);
            a.GoCalc();
            Console.WriteLine(a.Result);
        }
    }
}
