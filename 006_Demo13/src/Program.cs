/*
 * Builds a login dialog and simulates one OK click, printing one line.
 */
namespace Demo13
{
    class Program
    {
        static void Main(string[] args)
        {
            LoginDialog d = new LoginDialog();
            d.Simulate();
        }
    }
}
