using System;
using System.Runtime.InteropServices;

namespace Demo1
{
	class UnmanagedCallTimer
	{
        [DllImport(@"D:\Events\Akademie.NET\1_Einführung\UnmanDLL\UnmngDLL\Release\unmanaged.dll",
          ExactSpelling=false, CharSet=CharSet.Ansi)
        ]
        static extern int TakesDouble(double d);

        [DllImport("User32.dll", ExactSpelling=false, CharSet=CharSet.Ansi)]
        static extern void MessageBox(int hWnd, String strText, String strTitel, uint uiFlags);

		static void Main(string[] args)
		{
            const string strTitel = "Ende";

            // The first call sits outside the timed loop, so loading the DLL and binding the entry
            // point are not counted in the measurement.
            Console.WriteLine("Erster Aufruf: {0}", TakesDouble(3.14));
            int initTicks = Environment.TickCount;
            for (int i=0; i<10000000; i++)
            {
                TakesDouble(3.14);
            }
            // The TickCount difference gives elapsed milliseconds for all ten million native
            // calls.
            Console.WriteLine("{0} milliseconds", Environment.TickCount - initTicks); 

            // With ExactSpelling false and CharSet.Ansi, the marshaler resolves this to the ANSI
            // MessageBoxA export.
            MessageBox(0, "Programm beendet", 
                       strTitel, 0x20);
		}
	}
}
