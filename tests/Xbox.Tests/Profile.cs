// Builds XDBF profile (.gpd) bytes in code for the tests: header, record table, free-space table
// and entry data, big-endian, in the layout GPD reads.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xbox;
using Xbox.IO;
using Xbox.XDBF.GPD;

namespace Xbox.Tests
{
    class Profile
    {
        public const uint EntrySlots = 12, FreeSlots = 4;
        public const int DataStart = 24 + 12 * 18 + 4 * 8;
        public const int Vibration = 0x10040003, Motto = 0x402C0011;
        public static readonly Guid AwardID = new Guid("0a1b2c3d-4e5f-6071-8293-a4b5c6d7e8f9");

        readonly List<Tuple<GPD.Namespaces, ulong, byte[]>> entries = new List<Tuple<GPD.Namespaces, ulong, byte[]>>();

        public Profile Add(GPD.Namespaces ns, ulong id, byte[] data)
        {
            entries.Add(Tuple.Create(ns, id, data));
            return this;
        }

        // One free-space slot is in use, holding the space after the data.
        public byte[] ToBytes()
        {
            return Bytes(w =>
            {
                w.Write("XDBF", false);
                w.Write(0x10000u);
                w.Write(EntrySlots);
                w.Write((uint)entries.Count);
                w.Write(FreeSlots);
                w.Write(1u);
                int offset = 0;
                foreach (var e in entries)
                {
                    w.Write((short)e.Item1);
                    w.Write((long)e.Item2);
                    w.Write(offset);
                    w.Write(e.Item3.Length);
                    offset += e.Item3.Length;
                }
                w.Write(new byte[(EntrySlots - entries.Count) * 18]);
                w.Write(offset);
                w.Write(0);
                w.Write(new byte[(FreeSlots - 1) * 8]);
                foreach (var e in entries)
                    w.Write(e.Item3);
            });
        }

        public static Profile Sample()
        {
            return new Profile()
                .Add(GPD.Namespaces.String, (ulong)GPD.ID.TitleInformation, Text("Sample Game"))
                .Add(GPD.Namespaces.Achievements, 1, Achievement(1, 10, 0x00020001, "First", "Got it", "Get it"))
                .Add(GPD.Namespaces.Achievements, 2, Achievement(2, 25, 0x00000009, "Second", "Done", "Do it"))
                .Add(GPD.Namespaces.Achievements, (ulong)GPD.ID.SyncList, new byte[16])
                .Add(GPD.Namespaces.Image, 1, Png(4, 3))
                .Add(GPD.Namespaces.Setting, Vibration, Setting(Vibration, 1, new byte[] { 0, 0, 0, 3, 0, 0, 0, 0 }))
                .Add(GPD.Namespaces.Setting, Motto, Setting(Motto, 4, Text("Hi")))
                .Add(GPD.Namespaces.Title, 0x4D530914, Title(0x4D530914, "Sample Game"))
                .Add(GPD.Namespaces.AvatarAward, 1, new byte[16])
                .Add(GPD.Namespaces.AvatarAward, 0x10, Award(AwardID, 0x8, "Hat", "Hat earned", "Earn the hat"));
        }

        public static byte[] Text(params string[] texts)
        {
            return Bytes(w => { foreach (string t in texts) { w.Write(t, true); w.Write((short)0); } });
        }

        public static byte[] Achievement(uint id, int gamerscore, uint flags, params string[] texts)
        {
            return Bytes(w =>
            {
                w.Write(0x1Cu); w.Write(id); w.Write(id); w.Write(gamerscore); w.Write(flags); w.Write(0L);
                w.Write(Text(texts));
            });
        }

        public static byte[] Award(Guid id, uint flags, params string[] texts)
        {
            return Bytes(w =>
            {
                w.Write(0x2C); w.Write(id.ToByteArray()); w.Write(1u); w.Write(flags); w.Write(0L); w.Write(2); w.Write(0);
                w.Write(Text(texts));
            });
        }

        public static byte[] Title(uint id, string name)
        {
            return Bytes(w =>
            {
                w.Write(id); w.Write(2); w.Write(1); w.Write(35); w.Write(10);
                w.Write(new byte[8]); w.Write(0u); w.Write(0L);
                w.Write(Text(name));
            });
        }

        // Types 4 and 6 carry a length at 0x12 and their data after a 24-byte header; others 8 bytes.
        public static byte[] Setting(int id, byte type, byte[] data)
        {
            return Bytes(w =>
            {
                w.Write(id); w.Write((ushort)7); w.Write((short)0); w.Write(type); w.Write(new byte[7]);
                if (type == 4 || type == 6) { w.Write((short)0); w.Write((ushort)data.Length); w.Write(0); }
                w.Write(data);
            });
        }

        public static byte[] Png(int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
                return ImageByteArray.imageToByteArray(bitmap);
        }

        static byte[] Bytes(Action<Writer> write)
        {
            MemoryStream ms = new MemoryStream();
            using (Writer w = new Writer(ms, BaseIO.ByteOrder.BigEndian))
                write(w);
            return ms.ToArray();
        }
    }
}
