/*
 * Declares a contract of a readable and writable name plus a clearing method.
 */
namespace TestInterface
{
    interface IIntTest
    {
        string Name { get;set;}
        void Loeschen();
    }
}
