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
        /// <summary>
        /// Returns the literal 5, not iConst, so changing iConst leaves this value unchanged.
        /// </summary>
        public int PropTest2 { get { return 5; } }
        /// <summary>
        /// Write-only: iZahl has no getter and is never read within Test.
        /// </summary>
        public int PropTest3 { set { iZahl = value; } }
    }
}
