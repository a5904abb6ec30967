/*
 * Holds a private field set to 100 at construction and offers methods that return fixed or scaled
 * integers.
 */
namespace Demo11
{
    class Test
    {
        private int iWert;
        public Test()
        {
            iWert = 100;
        }
        public void Methode1()
        {
        }
        public void Methode2(int i)
        {
        }
        public int Methode3()
        {
            return 10;
        }
        public int Methode4(int i)
        {
            // Example: i = 3 returns 300.
            return 100 * i;
        }
    }
}
