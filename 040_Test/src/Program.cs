/*
 * Prints the argument count, builds two MyClass instances, and sets and prints the first one's
 * name. It then runs both CalcX overloads on that instance and prints the runtime type names and
 * each character of a fixed string.
 */
using System;

namespace Test
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Anzahl: {0}", args.Length);

            MyClass mc_1 = new MyClass();
            MyClass mc_2 = new MyClass("Hallo");
            
            mc_1.Name = "TheName";
            Console.WriteLine(mc_1.Name);

            // CalcMeth prints both results but returns only the two-argument one, so d is
            // √10≈3.162.
            double d = CalcMeth(mc_1);

            // Typ von d = Variable
            Type typeD = d.GetType();
            // d is a double, so this prints "Double".
            Console.WriteLine(typeD.Name);

            // Get Type
            Type typeXX = mc_1.GetType();
            Console.WriteLine(typeXX.Name);

            // For-loop chars

            string s = "hallo";

            for (int iC = 0; iC < s.Length; iC++)
            {
                // Each character goes on its own line.
                Console.WriteLine(s[iC]);
            }

        } // Main

        static double CalcMeth(MyClass m1)
        {
            double dValue = m1.CalcX(4.5);

            Console.WriteLine(dValue);

            dValue = m1.CalcX(5.5, 4.5);

            Console.WriteLine(dValue);

            return dValue;

        } // CalcMeth

    } // Program -> Klasse

} // namespace
