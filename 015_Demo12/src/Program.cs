using System;

namespace Demo12
{
    class Uebung
    {


        static void Main(string[] args)
        {
            // The measured time spans the user, version and memory queries and their console
            // output too, not just the loop; the tick count is an int, so it wraps after about
            // 24.9 days of uptime.
            int t0 = Environment.TickCount; // Zeit in Millisekunden (Zahl von Ticks seit Systemstart)
            string user = Environment.UserName; // UserName
            Console.WriteLine("Username: " + user);
            Version ver = Environment.Version; // Version der Runtime
            Console.WriteLine("Version: " + ver.ToString());
            long mem = Environment.WorkingSet; // verwendeter Arbeitsspeicher
            Console.WriteLine("Memory: {0} bytes", mem);
            double sum = 0;
            // Loop bound: sum of square roots 0..9,999,999 is roughly 2.1e10, well inside double
            // range.
            for (int i = 0; i < 10000000; i++)
                sum += Math.Sqrt(i);
            Console.WriteLine("Summe: {0}", sum);
            t0 = Environment.TickCount - t0; // Laufzeit = Ende - Beginn
            Console.WriteLine("Zeit: {0} Millisekunden", t0);
        }
    }
}
