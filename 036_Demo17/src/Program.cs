/*
 * Prints three RGB values: one filled in field by field, one built by the constructor, and the
 * static BLUE value.
 */
using System;

namespace Demo17
{
    class Program
    {
        static void Main(string[] args)
        {
            // Without a constructor call, all three fields must be assigned before the struct can
            // be used.
            RGB aRGB;
            aRGB.iRed = 255;
            aRGB.iGreen = 127;
            aRGB.iBlue = 0;
            Console.WriteLine(aRGB.ToString());

            RGB tRGB = new RGB(127, 127, 127);
            Console.WriteLine(tRGB.ToString());
            Console.WriteLine(RGB.BLUE.ToString());
        }
    }
}
