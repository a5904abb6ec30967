/*
 * Builds objects that do and don't implement IIntTest, then uses is checks and casts to call
 * Loeschen through the interface.
 */
using System;

namespace TestInterface
{
    class InterfaceDemo
    {
        [STAThread]
        static void Main(string[] args)
        {
            Test a = new Test();
            Test b = new Test("Bernd");

            Console.WriteLine(b.Name);

            a.Name = "Klaus";

            a.Loeschen();
            b.Rotate();

            Schubidua x = new Schubidua();

            x.Loeschen();

            // Prints "Ja" because Test implements IIntTest.
            if (a is IIntTest) Console.WriteLine("Ja");

            Schwapp bla = new Schwapp();

            // Schwapp implements no interface, so this prints nothing and the guarded cast below
            // is skipped.
            if (bla is IIntTest) Console.WriteLine("Ja");

            object c = new object();

            // The cast below succeeds because c now refers to a Test.
            c = a;

            ((IIntTest)c).Loeschen();

            if (c is IIntTest) Console.WriteLine("Na geht doch!");

            if (bla is IIntTest) ((IIntTest)bla).Loeschen();

        }
    }
}
