using System;

namespace Demo08
{
    /// <summary>
    /// Class has no access modifier, so it defaults to internal and is visible only inside this
    /// assembly.
    /// </summary>
    class Test
    {
        const int iConst = 6;       // Zugriff nur innerhalb der class
        /// <summary>
        /// A const is implicitly static, so callers read it as Test.iStatConst without an instance.
        /// </summary>
        public const int iStatConst = 100;
        public int iWert;          // Zugriff von überall
        int iTest;              // Zugriff nur innerhalb der class
        protected int iZahl;    // Zugriff nur innerhalb der class + Unterklassen
        internal int iInt;         // Zugriff innerhalb der Assembly

       public Test()
        {
            iWert = 3;
            iTest = 5;
            iZahl = 9;
            iInt = 10;

            Console.WriteLine(iConst);
        }
       public void Funktion()
       {
           int a = 5;
           Console.WriteLine(a);
       }
    }
}
