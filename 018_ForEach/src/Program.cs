/*
 * Prints one six-number array twice, by foreach then by index, with a divider between the
 * identical outputs.
 */
namespace ForEach
{
    class Program
    {
        static void Main(string[] args)
        {
          int[] arrZahlen={3,4,6,7,5,8};
          //foreach类似与for
          foreach (var i in arrZahlen)
          {
              System.Console.WriteLine(i);
          }
          System.Console.WriteLine("===================");
          // Stopping below Length keeps indexes 0 to 5 in bounds.
          for (int i = 0; i < arrZahlen.Length; i++) {
              System.Console.WriteLine(arrZahlen[i]);
          }

        }

    }
}
