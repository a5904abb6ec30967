/*
 * BaseTest squares iWert (10) into iRes only when CalcWert runs, and Test overrides Result to
 * scale that stored value by iTest (100).
 */
namespace Demo15
{
    class BaseTest
    {
        private int iWert;
        private int iRes;
        public BaseTest()
        {
            iWert = 10;
        }
        protected void CalcWert()
        {
            iRes = Calculate();
        }
        private int Calculate()
        {
            return iWert * iWert;
        }
        public virtual int Result
        {
            get { return iRes; }
        }
    }
    class Test : BaseTest
    {
        private int iTest;
        public Test()
            : base()
        {
            iTest = 100;
        }
        public void GoCalc()
        {
            CalcWert();
        }

        public override int Result
        {
            get
            {
                // Before GoCalc, iRes is still 0, so this returns 0; afterwards it returns 100 *
                // 100 = 10000.
                return base.Result * iTest;
            }
        }
    }
}
