/*
 * Stores a name, or a placeholder when none is given, and returns it between asterisk markers when
 * converted to text.
 */
namespace StringTo
{
    class Test
    {
        private string strName;
        public Test()
        {
            strName = "<Empty>";
        }
        public Test(string s)
        {
            strName = s;
        }
        public override string ToString()
        {
            // For example, "Hallo" becomes "*** Hallo ***".
            return "*** " + strName + " ***";
        }
    }
}
