namespace A {
    /// <summary>
    /// Plain holder with public fields; nothing is validated on assignment.
    /// </summary>
    public sealed class U {
        public TO SoundStream;
        public int ID;
        public int SoundCardOffset;
        public uint SeqExecuteInstruction;
        public Composer.SoundFormat Format;
    }
}
