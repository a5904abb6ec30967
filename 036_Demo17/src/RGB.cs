/*
 * A mutable value type holding three integer channels, with preset red, green and blue instances
 * and a bracketed text form.
 */
using System;

namespace Demo17
{
    struct RGB
    {
        public static readonly RGB RED = new RGB(255, 0, 0);
        public static readonly RGB GREEN = new RGB(0, 255, 0);
        public static readonly RGB BLUE = new RGB(0, 0, 255);

        public int iRed, iGreen, iBlue;

        public RGB(int r, int g, int b)
        {
            iRed = r;
            iGreen = g;
            iBlue = b;
        }

        public override string ToString() // 重写父类的同名方法
        {
            // Any int is shown as given; for example, 255, 127, 0 gives [R:255, G:127, B:0].
            return (String.Format("[R:{0}, G:{1}, B:{2}]", iRed, iGreen, iBlue));
        }
    }
}
