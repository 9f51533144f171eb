namespace A {
    internal class CB : System.Windows.Forms.UserControl {
        protected FI frontendTips;
        protected MB framefile;

        public CB() { }

        /// <summary>
        /// The base version always throws; derived controls must override it.
        /// </summary>
        public virtual void A(int iMask) {
            throw DDB.A(UQ.A(1988));
        }
    }
}
