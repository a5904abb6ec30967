/*
 * Defines an interface with a settable name and a Loeschen method, a class implementing both over
 * one string field, and an entry point that prints two names, calls Loeschen on one, then prints
 * it again.
 */
using System;

namespace Demo01A
{
    interface ITest
    {
        String Name { get; set; }
        void Loeschen();
    }

    class Test : ITest
    {
        private String strName;
        /// <summary>
        /// Without an argument, the name starts as "*".
        /// </summary>
        public Test() => strName = "*";
        public Test(String m) => strName = m;
        public String Name { get => strName; set => strName = value; }
        /// <summary>
        /// Sets the name to an empty string rather than null, so the later
        /// Console.WriteLine(a.Name) prints an empty line.
        /// </summary>
        public void Loeschen() => strName = String.Empty;

    }
    class Program
    {
        static void Main(string[] args)
        {
            Test a = new Test();
            Test b = new Test("Jonas");

            Console.WriteLine(a.Name);
            Console.WriteLine(b.Name);

            a.Loeschen();

            Console.WriteLine(a.Name);
            Console.WriteLine("---------------");
        }
    }
}
