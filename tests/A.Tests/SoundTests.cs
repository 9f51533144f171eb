// GI (Halo 4 maps) and EI (older maps) as YN calls them, on maps, sound packages and banks written here in the
// layouts README ("## 001_A", sound packages and banks) gives. The save dialog is answered as a user would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace A.Tests
{
    public class SoundTests : IDisposable
    {
        const uint Event = 7, OtherEvent = 8, Bank = 100, Loose = 200;
        static readonly short[] Samples = { 1, -2, 300 };

        /// <summary>Big-endian bytes of ints, uints, shorts, bytes, four-character codes and byte arrays.</summary>
        static byte[] BE(params object[] parts)
        {
            var s = new MemoryStream();
            foreach (object p in parts)
            {
                byte[] b = p is int i ? BitConverter.GetBytes(i) : p is uint u ? BitConverter.GetBytes(u)
                    : p is short h ? BitConverter.GetBytes(h) : p is byte y ? new[] { y } : null;
                if (b != null) Array.Reverse(b);
                else b = p as byte[] ?? Encoding.ASCII.GetBytes((string)p);
                s.Write(b, 0, b.Length);
            }
            return s.ToArray();
        }

        /// <summary>A RIFX file: 1 channel, 8000 Hz, 16 bits, the given codec, optional seek table, the data.</summary>
        static byte[] Rifx(string form, short codec, byte[] data, params int[] seek)
        {
            byte[] seekChunk = seek.Length == 0 ? new byte[0] : BE("seek", 4 * seek.Length, BE(seek.Cast<object>().ToArray()));
            byte[] body = BE(form, "fmt ", 18, codec, (short)1, 8000, 16000, (short)2, (short)16, (short)0, seekChunk, "data", data.Length, data);
            return BE("RIFX", body.Length, body);
        }

        /// <summary>The same PCM sound with a 16-byte format chunk, which has no extra-size field.</summary>
        static byte[] Rifx16()
        {
            byte[] body = BE("WAVE", "fmt ", 16, (short)1, (short)1, 8000, 16000, (short)2, (short)16, "data", 6, Pcm());
            return BE("RIFX", body.Length, body);
        }

        static byte[] Pcm() { return BE(Samples.Cast<object>().ToArray()); }

        static byte[] Obj(byte kind, uint id, byte[] body) { return BE(kind, body.Length + 4, id, body); }

        static byte[] Ids(params uint[] ids) { return BE(ids.Length, BE(ids.Cast<object>().ToArray())); }

        /// <summary>A package of one folder holding the given files (id, body).</summary>
        static byte[] Package(params Tuple<uint, byte[]>[] files)
        {
            var index = new List<object> { 1, files.Length };
            int at = 8 + 12 * files.Length;
            foreach (var f in files) { index.AddRange(new object[] { f.Item1, at, f.Item2.Length }); at += f.Item2.Length; }
            index.AddRange(files.Select(f => (object)f.Item2));
            return BE(index.ToArray());
        }

        /// <summary>
        /// A Halo 4 map with the sound tag "sound\blip" (event ids 7, 8) and its two packages: a bank whose event
        /// reaches, through an action and three containers (AN, S, DC with a state group), a sound in the bank and a
        /// loose file of the second package; the loose file's body is given.
        /// </summary>
        static FQ Halo4(byte[] loose, bool withEvent = true)
        {
            var m = new MapImage(12);
            int meta = m.Tag("snd!", "sound\\blip", 8);
            m.Int(meta, (int)Event, (int)OtherEvent);
            string path = m.Save(Files.Temp("map.lst"));
            byte[] hirc = BE(7, Obj(4, withEvent ? Event : 9, Ids(10)), Obj(3, 10, BE((byte)GC.E, 20u)),
                Obj(6, 20, BE(0, new byte[13], Ids(21))), Obj(8, 21, BE(0, Ids(22))),
                Obj(5, 22, BE(1, 5u, (byte)0, (short)1, 6u, 7u, Ids(30, 40))), Obj(1, 30, BE(0, Rifx("WAVE", 1, Pcm()).Length)),
                Obj(2, 40, BE(Loose, Loose)));
            byte[] data = Rifx("WAVE", 1, Pcm());
            byte[] bank = BE("BKHD", 4, Bank, "DATA", data.Length, data, "HIRC", hirc.Length, hirc);
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(path), "uq15488"), Package(Tuple.Create(Bank, bank)));
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(path), "uq15540"), Package(Tuple.Create(Loose, loose)));
            return new FQ(path);
        }

        readonly List<Form> forms = new List<Form>();

        public void Dispose() { forms.ForEach(f => f.Dispose()); }

        T Shown<T>(T control) where T : Control
        {
            var form = new Form();
            forms.Add(form);
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        /// <summary>Answers the next save dialog with path, as a user typing it and pressing Save.</summary>
        static void Answer(string path)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog == null) return;
                timer.Stop();
                object owner = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(owner)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(owner)).PerformClick();
            };
            timer.Start();
        }

        static readonly string Preview = Path.Combine(Path.GetTempPath(), "uq15068");

        static string[] Extract(Control extractor, string fileName)
        {
            string folder = Reflect.Temp("");
            Directory.CreateDirectory(folder);
            Answer(Path.Combine(folder, fileName));
            Reflect.Field<Button>(extractor, "btnExtract").PerformClick();
            return Directory.GetFiles(folder).OrderBy(f => f).ToArray();
        }

        /// <summary>The little-endian RIFF file PG writes for the PCM sound above.</summary>
        static void AssertWav(string file)
        {
            var r = new BinaryReader(File.OpenRead(file));
            using (r)
            {
                Assert.Equal("RIFF", Encoding.ASCII.GetString(r.ReadBytes(4)));
                Assert.Equal(r.BaseStream.Length - 8, r.ReadInt32());
                Assert.Equal("WAVEfmt ", Encoding.ASCII.GetString(r.ReadBytes(8)));
                Assert.Equal(18, r.ReadInt32());
                Assert.Equal(new short[] { 1, 1 }, new[] { r.ReadInt16(), r.ReadInt16() });
                Assert.Equal(new[] { 8000, 16000 }, new[] { r.ReadInt32(), r.ReadInt32() });
                Assert.Equal(new short[] { 2, 16, 0 }, new[] { r.ReadInt16(), r.ReadInt16(), r.ReadInt16() });
                Assert.Equal("data", Encoding.ASCII.GetString(r.ReadBytes(4)));
                Assert.Equal(6, r.ReadInt32());
                Assert.Equal(Samples, new[] { r.ReadInt16(), r.ReadInt16(), r.ReadInt16() });
            }
        }

        [Fact]
        public void GiListsPreviewsAndExtractsTheSoundsTheTagsEventReaches()
        {
            FQ map = Halo4(Rifx16());
            var gi = Shown(new GI());
            gi.A(map, map.en[0]);
            gi.A(map, map.en[0]); // a second tag shown in the same control scans the packages again
            var list = Reflect.Field<ListBox>(gi, "listSounds");
            Assert.Equal(new[] { "sound\\blipuq23440uq2349", "sound\\blipuq23441uq2349" }, list.Items.Cast<string>());
            Assert.Equal("XMA", Reflect.Field<Label>(gi, "lblFormat").Text);

            gi.A(0); // the file the player plays
            AssertWav(Preview);
            gi.A(1);
            AssertWav(Preview);
        }

        [Fact]
        public void GiBatchExportWritesEveryWavOnce()
        {
            FQ map = Halo4(Rifx("WAVE", 1, Pcm()));
            string folder = Reflect.Temp("");
            Directory.CreateDirectory(folder);
            var gi = new GI();
            gi.A(Path.Combine(folder, "out"), map, map.en[0], KL.WAV, false);
            string[] files = Directory.GetFiles(folder);
            Assert.Equal(2, files.Length);
            foreach (string file in files) AssertWav(file);
            Assert.NotNull(map.aev[Event]);

            FQ second = Halo4(Rifx("WAVE", 1, Pcm())); // the same control on another map finds only that map's sounds
            string other = Reflect.Temp("");
            Directory.CreateDirectory(other);
            gi.A(Path.Combine(other, "out"), second, second.en[0], KL.WAV, false);
            Assert.Equal(2, Directory.GetFiles(other).Length);

            File.WriteAllText(files[0], "kept");
            new GI().A(Path.Combine(folder, "out"), map, map.en[0], KL.WAV, false); // without overwrite: stops there
            Assert.Equal("kept", File.ReadAllText(files[0]));
        }

        [Fact]
        public void GiRefusesOtherVersionsAndTagsWithoutTheirEvent()
        {
            var m = new MapImage(11);
            m.Tag("snd!", "sound\\old", 8);
            var other = new MB(m.Save(Reflect.Temp(".lst")));
            Assert.Equal("uq15153", Assert.Throws<Exception>(() => new GI().A(other, other.en[0])).Message);
            Assert.Equal("uq15153", Assert.Throws<Exception>(() => new GI().A(Reflect.Temp(""), other, other.en[0], KL.WAV, true)).Message);

            FQ map = Halo4(Rifx("WAVE", 1, Pcm()), withEvent: false);
            var gi = Shown(new GI());
            gi.A(map, map.en[0]);
            Assert.Empty(Reflect.Field<ListBox>(gi, "listSounds").Items);
            Assert.False(gi.Enabled);
            Assert.Equal("uq15382", Assert.Throws<Exception>(() => new GI().A(Reflect.Temp(""), map, map.en[0], KL.WAV, true)).Message);
        }

        [Fact]
        public void EachFormatGoesToItsWriterAndUnknownDataFails()
        {
            // Wwise Vorbis (codec 0xFFFF) can't be previewed; the batch export copies it as stored.
            byte[] vorbis = Rifx("WAVE", -1, new byte[] { 9, 8, 7 });
            FQ map = Halo4(vorbis);
            var gi = Shown(new GI());
            gi.A(map, map.en[0]);
            Assert.Equal("uq15192", Assert.Throws<Exception>(() => gi.A(1)).Message);
            string folder = Reflect.Temp("");
            Directory.CreateDirectory(folder);
            new GI().A(Path.Combine(folder, "out"), map, map.en[0], KL.WAV, true);
            Assert.Equal(vorbis, File.ReadAllBytes(Directory.GetFiles(folder).OrderBy(f => f).Last()));

            // XWMA: previewed as RIFF XWMA with its seek table as dpds; the batch export refuses it.
            map = Halo4(Rifx("XWMA", 0x161, new byte[] { 1, 2 }, 5, 6));
            gi.A(map, map.en[0]);
            gi.A(1);
            byte[] xwma = File.ReadAllBytes(Preview);
            Assert.Equal("RIFF", Encoding.ASCII.GetString(xwma, 0, 4));
            Assert.Equal("XWMA", Encoding.ASCII.GetString(xwma, 8, 4));
            Assert.Equal(BitConverter.ToInt32(xwma, 4), xwma.Length - 8);
            Assert.Equal("dpds", Encoding.ASCII.GetString(xwma, 38, 4));
            Assert.Equal(new[] { 8, 5, 6 }, new[] { 42, 46, 50 }.Select(i => BitConverter.ToInt32(xwma, i)));
            Assert.Equal(new byte[] { 100, 97, 116, 97, 2, 0, 0, 0, 1, 2 }, xwma.Skip(54));
            Assert.Equal("XWMAuq15438", Assert.Throws<Exception>(() => new GI().A(Files.Temp("out"), map, map.en[0], KL.WAV, true)).Message);

            // A RIFX file of another form has no format.
            map = Halo4(Rifx("ABCD", 1, Pcm()));
            gi.A(map, map.en[0]);
            Assert.Equal("uq15285", Assert.Throws<Exception>(() => gi.A(1)).Message);
        }

        [Fact]
        public void EiListsAndExtractsTheSoundsOfAnOlderMap()
        {
            var m = new MapImage(9);
            int meta = m.Tag("snd!", "sound\\old", 32);
            m.Int(meta + 28, m.Resource(Rifx("WAVE", 1, Pcm()).Concat(Rifx("WAVE", 1, Pcm())).ToArray()));
            var map = new MB(m.Save(Reflect.Temp(".lst")));
            var ei = Shown(new EI());
            var done = new List<object>();
            ei.A(new HF((s, item) => done.Add(item)));
            ei.A(map, map.en[0]);
            var list = Reflect.Field<ListBox>(ei, "listSounds");
            Assert.Equal(new[] { "old [0]", "old [1]" }, list.Items.Cast<string>());
            list.SetSelected(1, true);
            string file = Extract(ei, "old.wav").Single();
            Assert.Equal("old [1].wav", Path.GetFileName(file));
            AssertWav(file);
            Assert.Equal(new object[] { map.en[0] }, done);
        }
    }
}
