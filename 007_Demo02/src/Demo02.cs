/*
 * Shows which constructor each argument list selects and how Dispose removes an object from
 * finalization, so only the three undisposed objects can still print the destructor message.
 */
using System;

namespace Demo02
{
class Test: IDisposable
{
   public String strName = "";
    public Test()
    {
       Console.WriteLine("Im Default-Konstruktor");
    }
    public Test (int iWert)
    {
       Console.WriteLine("Im zweiten Konstruktor: {0}", iWert);
    }
    /// <summary>
    /// The parameter hides the field, so the field strName stays empty here.
    /// </summary>
    public Test (string strName, int iWert)
    {
       Console.WriteLine("Im dritten Konstruktor: {0} - {1}",  strName, iWert);
    }
    ~Test()
    {
       Console.WriteLine("Im Destruktor");
    }
    public void Dispose()
    {
       Console.WriteLine("In der Dispose-Methode: " + strName);
       // Without this call, ~Test could also run later for this already disposed object.
       GC.SuppressFinalize (this);
    }
}

class Program
{
   static void Main(string[] args)
   {
      Test  defaultTest = new Test();      
      Test  valueTest = new Test( 7);
      Test  namedTest = new Test( "Hallo", 17);
      Test  disposedTest = new Test( 10);
      disposedTest.strName = "d";
      disposedTest.Dispose();
   }
}
}
