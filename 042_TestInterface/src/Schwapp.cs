/*
 * Declares an empty class that implements no interface.
 */
namespace TestInterface
{
    class Schwapp
    {

    }
}
