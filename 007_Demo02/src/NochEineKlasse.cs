/*
 * Writes a fixed console line each time this internal class is constructed.
 */
using System;

namespace Demo02
{
    internal class NochEineKlasse
    {
        public NochEineKlasse() => Console.WriteLine("Im Default-Konstruktor (NochEineKlasse)");
    }
}
