/*
 * Reads one whole number from the console and prints its German word for 0 to 9, one shared label
 * for 10 to 12, and a fallback message for anything else.
 */
using System;

namespace Demo06
{
    class GermanNumberWords
    {
        static void Main(string[] args)
        {
            Console.Write("Zahl zwischen 0 und 9 eingeben: ");
            string str = Console.ReadLine();
            // Text that is not a number, or is out of int range, throws here and ends the program;
            // a null from closed input becomes 0.
            int zahl = Convert.ToInt32(str);
            switch (zahl)
            {
                case 0:
                    Console.WriteLine("null");
                    break;
                case 1:
                    Console.WriteLine("eins");
                    break;
                case 2:
                    Console.WriteLine("zwei");
                    break;
                case 3:
                    Console.WriteLine("drei");
                    break;
                case 4:
                    Console.WriteLine("vier");
                    break;
                case 5:
                    Console.WriteLine("fünf");
                    goto case 9;
                case 6:
                    Console.WriteLine("sechs");
                    break;
                case 7:
                    Console.WriteLine("sieben");
                    break;
                case 8:
                    Console.WriteLine("acht");
                    break;
                case 9:
                    Console.WriteLine("neun");
                    break;
                case 10:
                // Stacked labels share one body, so 10, 11 and 12 print the same text.
                case 11:
                case 12:
                    Console.WriteLine("große Zahl");
                    break;
                // Covers negatives and everything from 13 up.
                default: Console.WriteLine("gibt's nicht");
                    break;
            } 
        }
    }
}
