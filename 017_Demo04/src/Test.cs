/*
 * Holds one integer that callers read or set through Wert; Calculate multiplies it by the given
 * factor and by the value's square minus five.
 */
namespace Demo04
{
	public class Test
	{
		private int iWert;

        public Test()
        {
            iWert = 0;
        }

        public int Wert
        {
            get
            {
                return iWert;
            }
            set
            {
                iWert = value;
            }
        }

        private int CalcIt(int iFak)
        {
            // With value 20 and factor 3, this gives 20 * 3 * (400 - 5) = 23700.
            return iWert * iFak * CalcConst();
        }

        public Test(int i)
        {
            iWert = i;
        }

        public int Calculate(int iFak)
        {
            return (CalcIt(iFak));
        }

        private int CalcConst()
        {
            return iWert * iWert - 5;
        }


     }
}
