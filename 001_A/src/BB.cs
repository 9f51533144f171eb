namespace A {
    /// <summary>
    /// Holds only a public CardOffset; the protected constructor allows only derived types.
    /// </summary>
    public abstract class BB {
        public int CardOffset;

        protected BB() { }
    }
}
