/*
 * Implements IIntTest without storage: the setter discards values and the getter returns null.
 */
namespace TestInterface
{
    class Schubidua:IIntTest
    {
        public string Name
        {
            set {}
            get { return null; }
        }

        public void Loeschen()
        {

        }
    }
}
