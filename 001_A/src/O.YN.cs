namespace A
{
    /// <summary>The names YN gives O's settings and events.</summary>
    public sealed partial class O
    {
        /// <summary>The bitmap format (createSoundSaved).</summary>
        public IL cc { get { return createSoundSaved; } set { createSoundSaved = value; } }

        /// <summary>The geometry export format (SaveOption).</summary>
        public JL cb { get { return SaveOption; } set { SaveOption = value; } }

        /// <summary>The folder the bitmap export starts in (LastFolderLocation).</summary>
        public string cd { get { return LastFolderLocation; } set { LastFolderLocation = value; } }

        public void A(HF handler) { SoundSaved += handler; }

        public void A(IF handler) { ExportFailed += handler; }

        public void A(JF handler) { ExportFinished += handler; }
    }
}
