/*
 * Each constructor overload and the finalizer print a message naming themselves; the field
 * initializers run before whichever constructor body is chosen.
 */
namespace Demo01
{
    class Test
    {
        private int iWert = 5;
        private string strTest = "Hallo";

        // 1st Konstruktor
        // Default Konstruktor
        public Test()
        {
            System.Console.WriteLine("Default Konstruktor");
        }

        // 2ter Konstruktor (Überladen)
        public Test(double iAnz)
        {
            System.Console.WriteLine("Konstruktor: double");
        }

        // 3ter Copy-Konstruktor
        public Test(Test q)
        {
            System.Console.WriteLine("Konstruktor: Test");
        }

        // Destruktor
        ~Test()
        {
            // Runs only when the garbage collector finalizes the object, so when this prints is
            // not fixed.
            System.Console.WriteLine("Destruktor");
        }
    }
}
