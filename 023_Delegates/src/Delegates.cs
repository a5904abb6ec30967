using System;
namespace Delegates
{
    internal class Program
    {


        private static void Main(string[] args)
        {
            
            Test test = new Test();

            Rechne rechne = test.Meth;

            // Invokes the method bound to test above, so Meth runs on test and returns 4 * 5 = 20
            // as a double.
            double ergebnis = rechne(4, 5);
            Console.WriteLine(ergebnis);

            // A static method needs no instance; the delegate holds only the method.
            Rechne rechne2 = Test.MethStat; // Anstachen der statischen Methode.

            double ergebnis2 = rechne2(4, 5);
            Console.WriteLine(ergebnis2);

        }
        /// <summary>
        /// Methods assigned must take two ints and return double; Meth2 would fit too.
        /// </summary>
        private delegate double Rechne(int a, int b); // Schablone Prüfung des Datentyp beim hinzufügen der Methode.
       

    }

    class Test
    {
        public double Meth(int a, int b)
        {
            return a * b;
        }
        public double Meth2(int a, int b)
        {
            return (double) a / b;
        }

        public static double MethStat(int a, int b)
        {
            return a + b;
        }



    }




}
