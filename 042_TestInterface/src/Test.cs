/*
 * Implements IIntTest with one name field, which Loeschen resets to an empty string.
 */
using System;

namespace TestInterface
{
    class Test : IIntTest
    {
        private string strName;

        public string Name
        {
            set { strName = value; }
            get { return strName; }
        }

        /// <summary>
        /// Without an argument, the name starts as "*".
        /// </summary>
        public Test() { strName = "*"; }
        public Test(string x) { strName = x; }

        public void Loeschen()
        {
            strName = String.Empty;
        }

        public void Rotate()
        {
            for (int i = 0; i < strName.Length / 2; i++) ;
        }
    }
}
