/*
 * Shows static versus instance fields, and which parameter kinds let assignments reach the caller.
 */
namespace Test
{
    class Test
    {
        /// <summary>
        /// Shared by all instances, so SetX on any object increments one value.
        /// </summary>
        public static double x;
        public double y;
        public void SetX()
        {
            x = x + 1;
        }
        public void SetY()
        {
            y = y + 1;
        }

        public void Init(out int ii, out float ff, out double dd)
        {
            ii = 2;
            ff = 3.0f;
            dd = 5.0;
        }

        public void Init2(int jj)
        {
            System.Console.WriteLine(jj);
            // Changes only the local copy; the caller's argument stays unchanged.
            jj = 5;
            System.Console.WriteLine(jj);
        }

        public void Init3(ref int kk)
        {
            System.Console.WriteLine(kk);
            // Writes through to the caller's variable.
            kk = 5;
            System.Console.WriteLine(kk);
        }
    }
}
