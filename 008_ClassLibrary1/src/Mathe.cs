/*
 * Offers square root and square of a double as instance methods.
 */
using System;

namespace ClassLibrary1
{
    public class Mathe
    {
        /// <summary>
        /// Negative input gives NaN, as Math.Sqrt defines.
        /// </summary>
        public double Wurzel(double c) { return (Math.Sqrt(c)); }
        public double Quadrat(double d) { return (d * d); }
    }
}
