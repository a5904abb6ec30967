/*
 * Shows the dispose pattern: Dispose and the finalizer both call FinalDispose, and its bDisposed
 * flag keeps the cleanup messages to one per object.
 */
namespace TestDestr
{
	using System;

	public class ClassTest : IDisposable
	{
		string strTest;
		bool bDisposed = false;

		public ClassTest()
		{
			Console.WriteLine("Constructor.");
		}

		~ClassTest()
		{
			Console.WriteLine("Destructor vom GC {0}.", strTest);
			FinalDispose(false);
		}

		public void Dispose()
		{
			Console.WriteLine("Dispose vom Entwickler {0}.", strTest);
			FinalDispose(true);
			// Without this call, the finalizer would still run later and print its own messages.
			GC.SuppressFinalize(this);
		}

		protected virtual void FinalDispose(bool bDispose)
		{
			if(!bDisposed)
			{
				Console.WriteLine("FinalDisposing {0}.", strTest);
				Console.WriteLine("Hier wird jetzt aufgeräumt...");
				bDisposed = true;
			}
		}

		/// <summary>
		/// Gets or sets the text shown in the cleanup messages.
		/// </summary>
		public string TestText
		{
			get { return strTest; }
			set { strTest = value; }
		}
	}
}
