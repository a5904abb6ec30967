/*
 * Shows one delegate variable that points first at addition and then at subtraction, and is then
 * passed into another method that invokes it; prints 8, -2, -1.
 */
using System;

namespace Demo09
{
    internal class Calculator
    {
        private static void Main(string[] args)
        {
            RechneJetzt Rechne = Addiere;
            var erg = Rechne(3, 5);

            Console.WriteLine(erg);
            Rechne = Subtrahiere;
            erg = Rechne(3, 5);
            Console.WriteLine(erg);
            // GetZeiger calls whatever method the delegate currently holds with 2 and 3, so
            // Subtrahiere gives -1.
            erg = GetZeiger(Rechne);
            Console.WriteLine(erg);
        }

        static int Addiere(int a, int b)
        {
            return a + b;
        }

        static int Subtrahiere(int a, int b)
        {
            return a - b;
        }

        static int Test(double a)
        {
            return (int)a;
        }

        static int GetZeiger(RechneJetzt q)
        {
            return q(2, 3);
        }
    }
}
