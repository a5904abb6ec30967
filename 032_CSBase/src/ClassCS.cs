/*
 * Derives from ClassCpp, sets the inherited m_strValue on construction and returns it through
 * GetCSString.
 */
using CppBase;

namespace CSBase
{
    public class ClassCS : ClassCpp
    {
        public ClassCS() { m_strValue = "Hallo, .NET-Akademie!"; }
        public string GetCSString() { return m_strValue; }
        /// <summary>
        /// Passes on the base getter's result unchanged and stays visible only to subclasses.
        /// </summary>
        protected double GetCSDoubleProt() { return base.GetCppDoubleProt(); }
    }
}
