using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Adjutant.Library.Definitions;

namespace A
{
    /// <summary>
    /// The bitmap extractor YN shows on the data page of a bitmap tag: the tag's entries, and a
    /// button that saves them in the format dr (the Adjutant files call the static part
    /// BitmapExtractor).
    /// </summary>
    public sealed partial class EB : UserControl
    {
        /// <summary>The format the entries are saved in.</summary>
        public IL dr;

        event HF Saved;

        event IF Failed;

        MB map;

        MB.JB tag;

        readonly Label label = new Label();

        readonly ListBox entries = new ListBox();

        readonly Button save = new Button();

        public EB()
        {
            label.Dock = DockStyle.Top;
            entries.Dock = DockStyle.Fill;
            save.Dock = DockStyle.Bottom;
            save.Text = "Save...";
            save.Click += OnSaveClick;
            Controls.Add(entries);
            Controls.Add(save);
            Controls.Add(label);
        }

        public void A(HF handler) { Saved += handler; }

        public void A(IF handler) { Failed += handler; }

        /// <summary>Lists the entries of a bitmap tag: index, size and format.</summary>
        public void A(MB map, MB.JB tag)
        {
            this.map = map;
            this.tag = tag;
            label.Text = tag.fk;
            entries.Items.Clear();
            NI bitmap = Read(map, tag);
            for (int i = 0; i < bitmap.st.Count; i++)
                entries.Items.Add(i + ": " + bitmap.st[i].tb + "x" + bitmap.st[i].tc + " " + bitmap.st[i].tg);
            save.Enabled = bitmap.st.Count > 0;
        }

        UJ package;

        UJ.SJ texture;

        /// <summary>Shows a package texture (WN): its size and format.</summary>
        public void A(UJ package, UJ.SJ tag)
        {
            this.package = package;
            texture = tag;
            map = null;
            label.Text = tag.vb;
            entries.Items.Clear();
            WN header = new WN(package, tag);
            entries.Items.Add("0: " + header.tb + "x" + header.tc + " " + header.tg);
            save.Enabled = true;
        }

        void OnSaveClick(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = string.Join("|", Array.ConvertAll(Enum.GetNames(typeof(IL)), name => name + " Files|*." + name.ToLower()));
            dialog.FilterIndex = (int)dr + 1;
            dialog.FileName = map != null ? Path.GetFileName(tag.fk.Replace('\\', Path.DirectorySeparatorChar)) : texture.vb;
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            object item = map != null ? (object)tag : texture;
            try
            {
                if (map != null)
                    A(Path.ChangeExtension(dialog.FileName, null), map, tag, (IL)(dialog.FilterIndex - 1), true);
                else
                    A(dialog.FileName, package, texture, (IL)(dialog.FilterIndex - 1));
                Saved(this, item);
            }
            catch (Exception ex)
            {
                Failed(this, item, ex);
            }
        }

        /// <summary>
        /// Saves every entry of a bitmap tag to path plus the format's extension (entries after the
        /// first add "_" and their index). Without overwrite an existing file is left as it is.
        /// </summary>
        public static void A(string path, MB map, MB.JB tag, IL format, bool overwrite)
        {
            NI bitmap = Read(map, tag);
            string folder = Path.GetDirectoryName(path);
            if (folder != "")
                Directory.CreateDirectory(folder);
            for (int i = 0; i < bitmap.st.Count; i++)
            {
                string file = path + (i == 0 ? "" : "_" + i) + "." + format.ToString().ToLower();
                if (!overwrite && File.Exists(file))
                    continue;
                NI.KI entry = bitmap.st[i];
                Save(file, entry, Data(map, entry), format);
            }
        }

        /// <summary>An entry's stored pixels as a file of the format: DDS as stored, behind its header; PNG or BMP decoded.</summary>
        static void Save(string file, NI.KI entry, byte[] data, IL format)
        {
            if (format == IL.DDS)
            {
                using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
                {
                    new DdsHeader(entry).Write(writer);
                    writer.Write(data);
                }
            }
            else
            {
                using (Bitmap image = Decode(entry, data))
                    image.Save(file, format == IL.PNG ? ImageFormat.Png : ImageFormat.Bmp);
            }
        }

        /// <summary>Saves a package texture (its DataSize() bytes at DataOffset) to file in the format.</summary>
        public static void A(string file, UJ package, UJ.SJ tag, IL format)
        {
            WN header = new WN(package, tag);
            package.ux.A((long)header.DataOffset);
            Save(file, header, package.ux.ReadBytes(header.DataSize()), format);
        }

        /// <summary>
        /// The bitmap reader of the map's version, at the generations DF uses for the models: up to
        /// 6 the tag with the shared file, then TI, PK (9 to 11) and TK.
        /// </summary>
        internal static NI Read(MB map, MB.JB tag)
        {
            int version = (int)map.eq;
            if (version <= 6)
                return new SharedBitmapTag(map, tag.fm);
            if (version <= 8)
                return new TI(map, tag.fm);
            if (version <= 11)
                return new PK(map, tag.fm);
            return new TK(map, tag.fm);
        }

        /// <summary>
        /// The stored pixels of an entry: J bytes at I, in the shared file beside the map when I
        /// carries the high bit (as the readers mark it), else in the map.
        /// </summary>
        internal static byte[] Data(MB map, NI.KI entry)
        {
            int offset = entry.I & 0x7FFFFFFF;
            if (entry.I >= 0)
            {
                map.ek.A((long)offset);
                return map.ek.ReadBytes(entry.J);
            }
            using (TO shared = new TO(new FileStream(TT.A(map.D(), UQ.A(16652)), FileMode.Open, FileAccess.Read), CC.A))
            {
                shared.A((long)offset);
                return shared.ReadBytes(entry.J);
            }
        }

        /// <summary>
        /// Pixels of the padded surface (A() by B()) as 32-bit colour: A8R8G8B8, X8R8G8B8 and the
        /// block formats DXT1, DXT3 and DXT5; other formats throw.
        /// </summary>
        internal static Bitmap Decode(NI.KI entry, byte[] data)
        {
            int width = entry.A(), height = entry.B();
            Bitmap image = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            switch (entry.tg)
            {
                case TextureFormat.A8R8G8B8:
                case TextureFormat.X8R8G8B8:
                    for (int y = 0; y < height; y++)
                        for (int x = 0; x < width; x++)
                        {
                            int p = 4 * (y * width + x);
                            int alpha = entry.tg == TextureFormat.X8R8G8B8 ? 255 : data[p + 3];
                            image.SetPixel(x, y, Color.FromArgb(alpha, data[p + 2], data[p + 1], data[p]));
                        }
                    return image;
                case TextureFormat.DXT1:
                case TextureFormat.DXT3:
                case TextureFormat.DXT5:
                    int blockSize = entry.tg == TextureFormat.DXT1 ? 8 : 16, block = 0;
                    for (int by = 0; by < height; by += 4)
                        for (int bx = 0; bx < width; bx += 4, block += blockSize)
                            DecodeBlock(image, bx, by, entry.tg, data, block);
                    return image;
                default:
                    image.Dispose();
                    throw new NotSupportedException(entry.tg + " cannot be decoded.");
            }
        }

        static void DecodeBlock(Bitmap image, int bx, int by, TextureFormat format, byte[] data, int at)
        {
            int colours = format == TextureFormat.DXT1 ? at : at + 8;
            int c0 = BitConverter.ToUInt16(data, colours), c1 = BitConverter.ToUInt16(data, colours + 2);
            Color[] palette = new Color[4];
            palette[0] = Rgb565(c0);
            palette[1] = Rgb565(c1);
            if (c0 > c1 || format != TextureFormat.DXT1)
            {
                palette[2] = Mix(palette[0], palette[1], 2, 1, 3);
                palette[3] = Mix(palette[0], palette[1], 1, 2, 3);
            }
            else
            {
                palette[2] = Mix(palette[0], palette[1], 1, 1, 2);
                palette[3] = Color.FromArgb(0, 0, 0, 0);
            }
            uint bits = BitConverter.ToUInt32(data, colours + 4);
            int[] alphas = format == TextureFormat.DXT5 ? Dxt5Alphas(data[at], data[at + 1]) : null;
            ulong alphaBits = 0;
            for (int i = 0; i < 6; i++)
                alphaBits |= (ulong)data[at + 2 + i] << (8 * i);
            for (int i = 0; i < 16; i++)
            {
                int x = bx + i % 4, y = by + i / 4;
                if (x >= image.Width || y >= image.Height)
                    continue;
                Color c = palette[(bits >> (2 * i)) & 3];
                if (format == TextureFormat.DXT3)
                    c = Color.FromArgb(((data[at + i / 2] >> (4 * (i % 2))) & 15) * 17, c);
                else if (format == TextureFormat.DXT5)
                    c = Color.FromArgb(alphas[(alphaBits >> (3 * i)) & 7], c);
                image.SetPixel(x, y, c);
            }
        }

        static int[] Dxt5Alphas(int a0, int a1)
        {
            int[] a = { a0, a1, 0, 0, 0, 0, 0, 255 };
            if (a0 > a1)
                for (int i = 1; i < 7; i++)
                    a[i + 1] = ((7 - i) * a0 + i * a1) / 7;
            else
                for (int i = 1; i < 5; i++)
                    a[i + 1] = ((5 - i) * a0 + i * a1) / 5;
            return a;
        }

        static Color Rgb565(int c)
        {
            return Color.FromArgb(255, (c >> 11) * 255 / 31, ((c >> 5) & 63) * 255 / 63, (c & 31) * 255 / 31);
        }

        static Color Mix(Color a, Color b, int wa, int wb, int sum)
        {
            return Color.FromArgb(255, (a.R * wa + b.R * wb) / sum, (a.G * wa + b.G * wb) / sum, (a.B * wa + b.B * wb) / sum);
        }
    }
}

namespace Adjutant
{
    /// <summary>The name the Adjutant files use for EB's static part.</summary>
    public static partial class BitmapExtractor
    {
        public static void SaveImage(string path, A.MB map, A.MB.JB tag, A.IL format, bool overwrite)
        {
            A.EB.A(path, map, tag, format, overwrite);
        }

        /// <summary>Entry index of a bitmap tag as an image of the given pixel format, or null when it can't be read.</summary>
        public static Bitmap GetBitmapByTag(A.MB map, A.MB.JB tag, int index, PixelFormat format)
        {
            try
            {
                A.NI.KI entry = A.EB.Read(map, tag).st[index];
                using (Bitmap image = A.EB.Decode(entry, A.EB.Data(map, entry)))
                    return image.Clone(new Rectangle(0, 0, image.Width, image.Height), format);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
