/*
 * Each loop pass disposes cls when its using block ends, while clsForGc is never disposed and is
 * left to the garbage collector.
 */
namespace TestDestr
{
	using System;

	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Console.WriteLine("Test 3:");

			for(int i = 0; i < 5; i++)
			{
				using(ClassTest cls = new ClassTest())
				{
					ClassTest clsForGc = new ClassTest();
					cls.TestText = "Test 3";
				}
			}

			Console.WriteLine("Ende des Programms.");
		}
	}
}
