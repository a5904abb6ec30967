/*
 * Creates two Test objects and prints only the first, the unnamed one.
 */
using System;

namespace StringTo
{
    class Program
    {
        static void Main(string[] args)
        {
            Test t1 = new Test();
            Test t2 = new Test("Hallo");
            // WriteLine uses the ToString override, so this prints *** <Empty> ***.
            Console.WriteLine(t1);
        }
    }
}
