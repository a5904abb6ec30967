/*
 * Demonstrates ref and out: Test doubles the caller's variable in place, and Init assigns a
 * variable the caller left unassigned.
 */
using System;

namespace Parameter
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            int a = 5;
            int b = Test(ref a);
            Console.WriteLine(b);
            // Prints 10, not 5, because Test changed a itself.
            Console.WriteLine(a);
            int c;
            Init(out c);
            Console.WriteLine(c);
        }

        private static int Test (ref int a)
        {
            a = a * 2;
            return a;
        }
        private static void Init(out int a)
        {
            a = 5;
        }
    }
}
