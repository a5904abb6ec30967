/*
 * Subclass of Tier that forwards its name; Sprache returns "Wau Wau".
 */
namespace Demo16
{
    class Hund : Tier
    {
        public Hund(string n)
            : base(n)
        {

        }

        public override string Sprache()
        {
            return "Wau Wau";
        }
    }
}
