// The sound extractor YN shows for map versions 7 to 11 (GI serves Halo 4 maps).
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Lists the sounds of a sound tag and exports the selected ones. The tag's header (HI) names in N the map resource
    /// that holds the tag's sound files, RIFX files one after another (README, "## 001_A").
    /// </summary>
    public sealed class EI : UserControl
    {
        /// <summary>The output format, the save dialog's first choice (GP.adu).</summary>
        public KL ri;

        private HF extracted;

        private IF extractionFailed;

        private MB.JB tag;

        private string name = "";

        private readonly List<U> entries = new List<U>();

        private readonly ListBox listSounds = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended };

        private readonly Button btnExtract = new Button { Dock = DockStyle.Bottom, Text = "Extract" };

        public EI()
        {
            btnExtract.Click += btnExtract_Click;
            Controls.Add(listSounds);
            Controls.Add(btnExtract);
        }

        public void A(HF handler)
        {
            extracted += handler;
        }

        public void A(IF handler)
        {
            extractionFailed += handler;
        }

        /// <summary>Lists the sound files of the tag; the control is disabled when there are none.</summary>
        public void A(MB map, MB.JB entry)
        {
            tag = entry;
            entries.Clear();
            listSounds.Items.Clear();
            TO reader = new TO(new MemoryStream(map.B(new HI(map, entry.fm).N)), CC.B);
            name = entry.fk.Substring(entry.fk.LastIndexOf('\\') + 1);
            for (int at = 0; at + 8 <= reader.BaseStream.Length; )
            {
                reader.A((long)(at + 4));
                int size = ER.A(reader) + 8;
                reader.A((long)at);
                U sound = new U { SoundStream = reader, ID = at, SoundCardOffset = size, Format = FO.A(new SN(reader, size)) };
                listSounds.Items.Add(name + " [" + entries.Count + "]");
                entries.Add(sound);
                at += size;
            }
            Enabled = entries.Count > 0;
        }

        /// <summary>Writes each selected sound as "folder\name [i]extension" of the chosen file name.</summary>
        private void btnExtract_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog { OverwritePrompt = false, FileName = name, Filter = "WAV|*.wav", FilterIndex = (int)ri + 1 };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                foreach (int i in listSounds.SelectedIndices)
                {
                    U sound = entries[i];
                    string path = Path.Combine(Path.GetDirectoryName(dialog.FileName), Path.GetFileNameWithoutExtension(dialog.FileName) + " [" + i + "]" + Path.GetExtension(dialog.FileName));
                    sound.SoundStream.A((long)sound.ID);
                    SN header = new SN(sound.SoundStream, sound.SoundCardOffset);
                    if (sound.Format == Composer.SoundFormat.XMA)
                        PG.A(sound.SoundStream, sound.ID, header, path);
                    else if (sound.Format == Composer.SoundFormat.XWMA)
                        PG.B(sound.SoundStream, sound.ID, header, path);
                    else if (sound.Format == Composer.SoundFormat.WwiseOGG)
                        PG.B(sound.SoundStream, sound.ID, sound.SoundCardOffset, path);
                    else
                        throw new InvalidDataException(sound.Format + " is not a sound format");
                }
                extracted(this, tag);
            }
            catch (Exception ex)
            {
                extractionFailed(this, tag, ex);
            }
        }
    }
}
