/*
 * Calls Wurzel on a ClassLibrary1.Mathe instance with 5 and prints the result.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            ClassLibrary1.Mathe mathe = new ClassLibrary1.Mathe();
            double ergebnis = mathe.Wurzel(5);
            // The double is formatted using the current culture's number format.
            Console.WriteLine(ergebnis);
        }
    }
}
