/*
 * Prints the square roots of 0 through 10 to the console, each line formatted by a pattern read
 * from the calling assembly's string resources.
 */
using System;
using System.Resources;
using System.Reflection; 

namespace Demo1
{
    public class MathClass
    {
        public static double dSum;

        public static void Calculate()
        {
            // Resources are looked up in the assembly that called Calculate, which need not be
            // this one.
            ResourceManager objResMgr = new ResourceManager("Demo1.StringRes",Assembly.GetCallingAssembly());
            for (int i=0; i<=10; i++)
            {
                // The pattern gets i as argument 0 and its square root as argument 1, so i=4
                // supplies 4 and 2.
                string m = string.Format(objResMgr.GetString("FormatText"),i,Math.Sqrt(i));
                Console.WriteLine(m);
            }
        }
    }
}
