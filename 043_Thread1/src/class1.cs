using System;
using System.Threading;

namespace Thread1
{
	public class MathClass2
	{
		/// <summary>
		/// Each worker owns its own instance, so this sum is never shared between threads.
		/// </summary>
		public double dSum;
		public static int iCount; 

		public void Calculate()
		{
			// Interlocked keeps the shared static count exact while five threads change it at
			// once; a plain ++ could lose updates.
			Interlocked.Increment(ref MathClass2.iCount);
			dSum = 0;
			for (int i=0; i<100000000;i++)
			{
				dSum += Math.Sqrt(i);
			}
			Interlocked.Decrement(ref MathClass2.iCount);
		}
	}
	public class class1
	{

	[STAThread]
	static void Main(string[] args)
	{
		// Create object for method call
		MathClass2 mc=new MathClass2();
		// Create thread with delegate function
		Thread t=new Thread(new ThreadStart(mc.Calculate));

		// Create object for method call
		MathClass2 mc1=new MathClass2();
		// Create thread with delegate function
		Thread t1=new Thread(new ThreadStart(mc1.Calculate));

		// Create object for method call
		MathClass2 mc2=new MathClass2();
		// Create thread with delegate function
		Thread t2=new Thread(new ThreadStart(mc2.Calculate));
		
		// Create object for method call
		MathClass2 mc3=new MathClass2();
		// Create thread with delegate function
		Thread t3=new Thread(new ThreadStart(mc3.Calculate));

		// Create object for method call
		MathClass2 mc4=new MathClass2();
		// Create thread with delegate function
		Thread t4=new Thread(new ThreadStart(mc4.Calculate));



		// Start function method of object in class MathClass2
		t.Start();
		t1.Start();
		t2.Start();
		t3.Start();
		t4.Start();

		// 100 polls of 50 ms sample the count for about five seconds; workers may still run
		// afterwards.
		for (int i=0;i<100;i++)
		{
			Thread.Sleep(50);
			Console.Write ("{0} ",MathClass2.iCount); 
		}
		// Wait until all threads have finished
		t.Join();
		t1.Join();
		t2.Join();
		t3.Join();
		t4.Join();

		Console.WriteLine("\nRückgabewert: {0}",mc.dSum);
	}
	}
}
