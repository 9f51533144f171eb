namespace A {
    public sealed class T {
        public string Name;
        public TO State;
        public DO Options;
        public T() { }
        /// <summary>
        /// List and tree controls that display this object show its Name.
        /// </summary>
        public override string ToString() {
            return Name;
        }
    }
}
