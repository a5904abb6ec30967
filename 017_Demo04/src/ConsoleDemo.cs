using System;

namespace Demo04
{
	class ConsoleDemo
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{

            Test d = new Test();
            d.Wert = 20;
            // Prints 23700: 20 * 3 * (20 * 20 - 5); Calculate leaves Wert at 20.
            Console.WriteLine(d.Calculate(3));
            Console.WriteLine(d.Wert);

        }
	}
}
