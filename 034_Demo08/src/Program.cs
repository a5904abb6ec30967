/*
 * Calls Funktion on a new Test, then prints Test.iStatConst and ShapeType.Special by name and as
 * its number.
 */
using System;

namespace Demo08
{
    class Program
    {
        static void Main(string[] args)
        {
            Test t = new Test();
            t.Funktion();
            Console.WriteLine(Test.iStatConst);
            Console.WriteLine("{0} {1}", ShapeType.Special, (int)ShapeType.Special);
        }
    }
}
