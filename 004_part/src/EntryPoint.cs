/// <summary>
/// Main wraps Calc.Add in a delegate, and DoSomething starts it asynchronously while printing dots.
/// The callback collects the sum into dResult and signals evDone, which the waiting thread needs
/// before it returns dResult.
/// </summary>
internal class EntryPoint
{
    #region Nested Types

    private delegate double Add(double x, double y);
    #endregion

    #region Methods

    private static void CallBackProc(System.IAsyncResult asyncCall)
    {
      // - Ermitteln der Verarbeitung -
      Add invCaller = (Add)asyncCall.AsyncState;
      // - Holen des Ergebnisses -
      dResult = invCaller.EndInvoke(asyncCall);
      // - Fertig melden -
      System.Console.Write("--- Fertig! ---");
      evDone.Set();
    }

    private static double DoSomething(Add add)
    {
      System.AsyncCallback callBack = new System.AsyncCallback(CallBackProc);
      // The delegate is passed as AsyncState so CallBackProc can call EndInvoke on it; 3 plus 4
      // yields 7.
      add.BeginInvoke(3, 4, callBack, add);

      for (int i = 0; i < 1000; i++)
      {
        System.Console.Write(".");
      }

      // Blocks until the callback has set dResult, so the read below never sees the stale value.
      evDone.WaitOne();
      return dResult;
    }

    private static void Main()
    {
      Add add = new Add(Calc.Add);
      dResult = DoSomething(add);
      System.Console.WriteLine("Ergebnis: {0}", dResult);
    }
    #endregion

    #region Fields

    private static System.Threading.AutoResetEvent evDone = new System.Threading.AutoResetEvent(false);
    private static double dResult;
    #endregion
}
