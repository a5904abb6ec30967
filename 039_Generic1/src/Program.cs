/*
 * Pushes three integers onto the generic stack, then prints them newest first: -3, 5, 3.
 */
namespace Generic1
{
	internal class Program
	{
		[System.STAThread]
		private static void Main(string[] args)
		{
			Stack< int > j = new Stack< int >();
			j.Push(3);
			j.Push(5);
			j.Push(-3);
			foreach(int k in j)
			{
				System.Console.WriteLine(k);
			}
		}
	}
}
