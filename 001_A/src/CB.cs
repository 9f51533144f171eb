namespace A {
    internal class CB : System.Windows.Forms.UserControl {
        protected FI frontendTips;
        protected MB framefile;

        /// <summary>The names Adjutant's TagBlockWindow (field, map) and MetaValueControl (m_value, m_map) give them.</summary>
        protected FI field { get { return frontendTips; } set { frontendTips = value; } }
        protected MB map { get { return framefile; } set { framefile = value; } }
        protected FI m_value { get { return frontendTips; } set { frontendTips = value; } }
        protected MB m_map { get { return framefile; } set { framefile = value; } }

        public CB() { }

        /// <summary>
        /// The base version always throws; derived controls must override it.
        /// </summary>
        public virtual void A(int iMask) {
            throw DDB.A(UQ.A(1988));
        }
    }
}
