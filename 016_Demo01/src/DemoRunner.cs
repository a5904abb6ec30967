/*
 * Creates three Test objects, one through each constructor overload.
 */
namespace Demo01
{
    class DemoRunner
    {
        static void Main(string[] args)
        {
            Test a = new Test();
            Test b = new Test(4.0);
            Test c = new Test(a);
        }
    }
}
