/*
 * Puts five subclass objects and one plain Tier into a ten-slot array, then prints each one's
 * name, Sprache result and runtime type.
 */
using System;

namespace Demo16
{
    class Zoo
    {
        static void Main(string[] args)
        {
            Tier[] meineTiere = new Tier[10];

            // ein paar Tiere erzeugen
            Hund derhund = new Hund("Wuff");
            meineTiere[0] = derhund;

            Katze dieKatze = new Katze("Mietz");
            meineTiere[1] = dieKatze;

            Fisch derFisch = new Fisch("Regenbogen");
            meineTiere[2] = derFisch;

            Cow dieKuh = new Cow("Muhkuh");
            meineTiere[3] = dieKuh;

            Hund noeinHund = new Hund("Bello");
            meineTiere[4] = noeinHund;

            Tier unbestimmtesTier = new Tier("Willix");
            meineTiere[5] = unbestimmtesTier;

            // und alle Tiere fragen wie die Sprache ist
            for(int i=0; i<6; i++)
            {
                // The loop stops at 6 because slots 6 to 9 are still null and would throw; Sprache
                // is chosen by runtime type, so the plain Tier prints "*".
                Console.WriteLine("Name: {0}   Sprache: {1}", meineTiere[i].Tiername, meineTiere[i].Sprache());
                // Prints the runtime class, for example Demo16.Hund, not the declared element type
                // Tier.
                Console.WriteLine(meineTiere[i].GetType().ToString());
            }
        }
    }
}
