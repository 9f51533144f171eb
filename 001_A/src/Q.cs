namespace A {
    public sealed class Q {
        private uint id;
        private uint settingsID;

        /// <summary>
        /// Reads two uint values in order: ID first, then SettingsID.
        /// </summary>
        public Q(TO reader) {
            ID = BR.A(reader);
            SettingsID = BR.A(reader);
        }

        public uint ID {
            get { return id; }
            private set { id = value; }
        }

        public uint SettingsID {
            get { return settingsID; }
            private set { settingsID = value; }
        }
    }
}
