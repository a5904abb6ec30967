/*
 * Exposes a read-write property over iWert, a read-only property always returning the constant 5,
 * and a write-only property storing into iZahl.
 */
namespace Demo12 {
    class Test {
        private const int iConst = 5;
        private int iWert;
        private int iZahl;

        public int PropTest1 {
            get {
                return iWert;
            }
            set { this.iWert = value; }
        }
        public int PropTest2 { get { return iConst; } }
        public int PropTest3 { set { iZahl = value; } }
    }
}
