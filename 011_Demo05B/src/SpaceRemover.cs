/*
 * Reads one console line and echoes it back without spaces, writing each kept character in its
 * original order.
 */
namespace Demo05B
{
    class SpaceRemover
    {
        static void Main(string[] args)
        {
            System.Console.Write("Bitte Text eingeben: ");
            string input = System.Console.ReadLine();
            for (int i = 0; i < input.Length; i++)
            {
                char chActual = input[i];
                // Only character code 32 is dropped, so tabs and other whitespace stay in the
                // output.
                if (chActual != 32)         //32 == Space
                    System.Console.Write(chActual);
            }
            System.Console.WriteLine();
        }
    }
}
