/*
 * Writes 5.0 through a property and prints the value read back from it.
 */
using System;

namespace Prop
{
    class Program
    {
        static void Main(string[] args)
        {
            Test test = new Test();
            test.MeineZahl = 5.0;
            Console.WriteLine(test.MeineZahl);
        }
    }

    class Test
    {
        /// <summary>
        /// Backing storage; MeineZahl's getter and setter pass values through unchanged.
        /// </summary>
        private double zahl;
        public double MeineZahl
        {
            get { return this.zahl; }
            set { this.zahl = value; }
        }
    }
}
