/*
 * Subclass of Tier that forwards its name; Sprache returns "Miau Miau".
 */
namespace Demo16
{
    class Katze : Tier
    {
        public Katze(string n)
            : base(n)
        {

        }

        public override string Sprache()
        {
            return "Miau Miau";
        }
    }
}
