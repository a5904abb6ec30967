/*
 * Defines an interface with two CalcX overloads, a read-only Name and a settable PropD, and a
 * class implementing it. In that class a stored factor dd, 5.7 by default, scales the one-argument
 * calculation through a private helper.
 */
using System;

namespace Test
{
    interface IMyClass
    {
        double CalcX(double dWert);

        double CalcX(double d1, double d2);

        string Name { get; }

        double PropD { get; set; }
        
    }

    class MyClass : IMyClass
    {
        private string strName;

        // Properties

        public string Name
        {
            get { return strName; }
            set { strName = value; }
        }

        public double PropD
        {
            get { return dd; }
            set { dd = value; }
        }

        /// <summary>
        /// dd is read and written through PropD, and CalcX(double) multiplies by its current value.
        /// </summary>
        private double dd = 5.7;

        // Default ctor

        public MyClass()
        {
            strName = "<empty>";
        }

        // Ctor

        public MyClass(string s)
        {
            strName = s;
        }

        // Destructor

        ~MyClass()
        {
        }

        // CalcX
        public double CalcX(double dWert)
        {
            // Calc

            double dResult = dWert * 2.0 * System.Math.PI * dd * CalcItBaby(dWert); // PI Calc PI

            // The result is dWert·2π·dd·(2·dWert+√dWert); for 4.5 with dd 5.7 that is
            // 4.5·2π·5.7·(9+2.1213)≈1792.35.
            return dResult;
        }

        // Calc overload

        public double CalcX(double d1, double d2)
        {
            // Calc

            double dResult = System.Math.Sqrt(d1 + d2);

            // The result is the square root of the sum, so (5.5, 4.5) gives √10≈3.162.
            return dResult;
        }

        // Private calc

        private double CalcItBaby(double d0)
        {
            // Calc

            double dResult = d0 * 2.0 + System.Math.Sqrt(d0);

            // A negative d0 makes the square root NaN, so CalcX(double) then returns NaN.
            return dResult;
        }

    } // Class


} // Namespace
