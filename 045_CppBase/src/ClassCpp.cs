namespace CppBase
{
    /// <summary>
    /// Base of ClassCS (032_CSBase) and so of ClassVB (028_VBMain). A C++ part in the course, written in C# here.
    /// </summary>
    public class ClassCpp
    {
        /// <summary>
        /// Set by the derived ClassCS.
        /// </summary>
        protected string m_strValue;
        private double m_dValue;

        public ClassCpp() { m_dValue = 3.14; }
        public double GetCppDouble() { return m_dValue; }
        protected double GetCppDoubleProt() { return m_dValue; }
    }
}
