/*
 * Subclass of Tier that forwards its name; Sprache returns "Muh Muh".
 */
namespace Demo16
{
    class Cow : Tier
    {
        public Cow(string n)
            : base(n)
        {

        }

        public override string Sprache()
        {
            return "Muh Muh";
        }
    }
}
