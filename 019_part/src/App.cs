using System;
using System.Threading;

class App {
	public static void Main() {
		// erzeuge EventWait Objekt, initialzust. ist 'nicht bereit'
		AutoResetEvent oEvent = new AutoResetEvent(false);

		// neuen Task anstoßen: starte MyAsyncOperation(....)
		ThreadPool.QueueUserWorkItem(new WaitCallback(MyAsyncOperation), oEvent);

		// These lines may interleave with the worker's output, since the pool thread can start
		// before or after them.
		Console.WriteLine("Haupt-Thread läuft jetzt hier weiter.....");
		Console.WriteLine("Haupt-Thread wartet jetzt darauf, dass der Thread fertig wird......");

		// warte bis Event signalisiert wird (heißt: bis Thread fertig ist)
		oEvent.WaitOne();
		Console.WriteLine("Alles fertig!!!");
	} // Main()
	
	// diese Methode wird vom Thread abgearbeitet!
	private static void MyAsyncOperation(Object state) {
		Console.WriteLine("Thread: Jetzt wird hier asynchron 'geackert'......");

		// simuliere länger dauernde Arbeit 
		double x = 0.0;
		// The loop only burns CPU time; x is never read, so the result matters only as a delay
		// before the event is set.
		for (int i = 0; i < 10000; i++)
			x += Math.Sqrt(i);
	
		((AutoResetEvent) state).Set();
	} // MyAsyncOperation
	
} // App
