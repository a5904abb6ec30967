/*
 * Base class that keeps a name readable and writable through Tiername; Sprache is virtual, so
 * subclasses replace its "*" default.
 */
namespace Demo16
{
    class Tier
    {
        /// <summary>
        /// Stays null if the parameterless constructor is used and Tiername is never set.
        /// </summary>
        private string strName;

        // Konstruktoren
        public Tier()
        {}
      
        public Tier(string n)
        {
            strName = n;
        }

        // Eigenschaft Tiername
        public string Tiername
        {
            set
            {
                strName = value;
            }
            get
            {
                return strName;
            }
        }

        // Methode zum Bestimmen der Sprache – virtual
        public virtual string Sprache()
        {
            return "*";
        }
    }
}
