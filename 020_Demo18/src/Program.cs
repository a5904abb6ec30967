using System;

namespace Demo18
{
	class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static void Main(string[] args)
		{
			Test a = new Test(5);
			Test b = new Test(6);
			Test c = new Test(4);

			// Prints 3, since each of the three constructions above incremented the shared static
			// counter once.
			System.Console.WriteLine("Anzahl der Test-Objekte: {0}", Test.InstanceCount);
		}
	}
}
