/*
 * Subclass of Tier that forwards its name; Sprache returns "Blub Blub".
 */
namespace Demo16
{
    class Fisch : Tier
    {
        public Fisch(string n)
            : base(n)
        {

        }

        public override string Sprache()
        {
            return "Blub Blub";
        }
    }
}
