using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xbox.IO;
using Record = Xbox.XDBF.Record;
using Xbox.XDBF.GPD;
using Xunit;
using XboxContentServer;

namespace Xbox.Tests
{
    public class GpdTests
    {
        static readonly string Output = AppDomain.CurrentDomain.BaseDirectory;

        // Everything the sections hold except the game name, to compare profiles before and after edits.
        static string Summary(GPD gpd)
        {
            return string.Join("|",
                gpd.Achievements.Select(a => a.Name + "/" + a.UnlockedDescription + "/" + a.LockedDescription + "/" + a.Gamerscore)
                .Concat(gpd.Images.Select(i => i.ImageID + ":" + i.PNGImage.Width + "x" + i.PNGImage.Height))
                .Concat(gpd.Settings.Select(s => s.SettingID.ToString("X") + ":" + BitConverter.ToString(s.WholeHeader) + ":" + BitConverter.ToString(s.Data)))
                .Concat(gpd.Titles.Select(t => t.TitleName + "/" + t.TitleID.ToString("X") + "/" + t.GamerscoreTotal))
                .Concat(gpd.AvatarAwards.Select(a => a.Name + "/" + a.UnlockedDescription + "/" + a.LockedDescription + "/" + a.ID)));
        }

        static GPD Open(byte[] bytes, out MemoryStream ms)
        {
            ms = new MemoryStream();
            ms.Write(bytes, 0, bytes.Length);
            return new GPD(ms);
        }

        // The file case leaves sample.gpd in the test output folder for the example (see README).
        [Theory, InlineData("file"), InlineData("stream"), InlineData("bytes")]
        public void Open_ReadsEverySection(string source)
        {
            byte[] bytes = Profile.Sample().ToBytes();
            string file = Path.Combine(Output, "sample.gpd");
            File.WriteAllBytes(file, bytes);
            GPD gpd = source == "file" ? new GPD(file) : source == "stream" ? new GPD(new MemoryStream(bytes)) : new GPD(bytes);

            Assert.Equal("Sample Game", gpd.GetGameName());
            Assert.Equal(
                "First/Got it/Get it/10|Second/Done/Do it/25|1:4x3" +
                "|10040003:10-04-00-03-00-07-00-00-01-00-00-00-00-00-00-00:00-00-00-03-00-00-00-00" +
                "|402C0011:40-2C-00-11-00-07-00-00-04-00-00-00-00-00-00-00-00-00-00-06-00-00-00-00:00-48-00-69-00-00" +
                "|Sample Game/4D530914/35|Hat/Hat earned/Earn the hat/" + Profile.AwardID, Summary(gpd));
            Assert.Equal(2, gpd.RecordTable.Count(r => r.NameSpace == GPD.Namespaces.AvatarAward));
            Assert.Contains(gpd.RecordTable, r => r.NameSpace == GPD.Namespaces.AvatarAward && r.ID == GPD.ID.SyncList);
            gpd.Close();
        }

        // A file that fails to load is closed again, whichever check refuses it.
        [Fact]
        public void Open_AFileThatFailsToLoadIsReleased()
        {
            string file = Path.Combine(Output, "broken.gpd");
            File.WriteAllBytes(file, new Profile().Add(GPD.Namespaces.Achievements, 1, new byte[0x1C]).ToBytes());
            Assert.Equal("Invalid struct size: achievement.", Assert.Throws<Exception>(() => new GPD(file)).Message);
            File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

            File.WriteAllBytes(file, new byte[64]);
            Assert.Equal("Not a valid GPD file (invalid magic).", Assert.Throws<Exception>(() => new GPD(file)).Message);
            File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void Lookups_FindSettingsAndRecordData()
        {
            byte[] bytes = Profile.Sample().ToBytes();
            byte[] motto = Profile.Setting(Profile.Motto, 4, Profile.Text("Hi"));
            GPD gpd = new GPD(bytes);

            Assert.Equal(motto, gpd.GetSetting(Profile.Motto));
            Assert.Null(gpd.GetSetting(0x1234));
            uint offset = gpd.GetSettingOffset(Profile.Motto);
            Assert.Equal(motto, bytes.Skip((int)offset).Take(motto.Length));
            Assert.Equal(0u, gpd.GetSettingOffset(0x1234));
            Assert.Equal(motto, gpd.GetRecordData(gpd.RecordTable.First(r => (long)r.ID == Profile.Motto)));
        }

        [Fact]
        public void RemoveEntry_MovesLaterEntriesDown()
        {
            GPD gpd = Open(Profile.Sample().ToBytes(), out MemoryStream ms);
            Record[] before = gpd.RecordTable.ToArray();
            Record removed = before.First(r => r.NameSpace == GPD.Namespaces.Achievements);

            gpd.RemoveEntry(removed);

            Assert.Equal(before.Where(r => r.OffsetSpecifier != removed.OffsetSpecifier)
                .Select(r => r.OffsetSpecifier > removed.OffsetSpecifier ? r.OffsetSpecifier - removed.Length : r.OffsetSpecifier),
                gpd.RecordTable.Select(r => r.OffsetSpecifier));
            gpd.Write();
            gpd.Close();
            GPD reopened = new GPD(ms.ToArray());
            Assert.Equal(Summary(new GPD(Profile.Sample().ToBytes())).Replace("First/Got it/Get it/10|", ""), Summary(reopened));
            Assert.Equal("Sample Game", reopened.GetGameName());
        }

        [Theory, InlineData("A much longer name for the game"), InlineData("G")]
        public void ReplaceEntry_WriteAndReopenKeepsEveryOtherSection(string name)
        {
            GPD gpd = Open(Profile.Sample().ToBytes(), out MemoryStream ms);
            string expected = Summary(gpd);

            gpd.ReplaceEntry(Profile.Text(name), gpd.RecordTable.FindIndex(r => r.ID == GPD.ID.TitleInformation));
            gpd.Write();
            gpd.Close();

            GPD reopened = new GPD(ms.ToArray());
            Assert.Equal(name, reopened.GetGameName());
            Assert.Equal(expected, Summary(reopened));
            Assert.Equal(reopened.RecordTable.Sum(r => r.Length), reopened.FreeSpaceRecordTable.Single().OffsetSpecifier); // the free space moves with the data
        }

        [Fact]
        public void CleanFile_TrimsUnusedSlots()
        {
            GPD gpd = Open(Profile.Sample().ToBytes(), out MemoryStream ms);
            string expected = Summary(gpd);
            long length = ms.Length;

            gpd.CleanFile();
            gpd.Write();
            gpd.Close();

            byte[] cleaned = ms.ToArray();
            Assert.Equal(length - (Profile.EntrySlots - 10) * 18 - (Profile.FreeSlots - 1) * 8, cleaned.Length);
            GPD reopened = new GPD(cleaned);
            Assert.Equal(10u, reopened.EntryTableLength);
            Assert.Equal(1u, reopened.FreeSpaceTableLength);
            Assert.Equal(expected, Summary(reopened));
            Assert.Equal("Sample Game", reopened.GetGameName());
        }

        // Flags start with all three bits and two others set; each edit keeps the others.
        [Theory, InlineData("offline", 0x00120003u, false), InlineData("online", 0x00110003u, true), InlineData("lock", 0x0010000Bu, false)]
        public void LockAndUnlock_SetFlagsAndTime(string edit, uint flags, bool timed)
        {
            GPD gpd = new GPD(Profile.Sample().ToBytes());
            Achievement achievement = gpd.Achievements[0];
            AvatarAward award = gpd.AvatarAwards[0];
            DateTime when = new DateTime(2010, 5, 1);
            achievement.Flags = award.Flags = 0x0013000B;
            achievement.UnlockTime = award.UnlockTime = 5;

            if (edit == "offline") { achievement.UnlockAchievementOffline(); award.UnlockAwardOffline(); }
            if (edit == "online") { achievement.UnlockAchievementOnline(when); award.UnlockAwardOnline(when); }
            if (edit == "lock") { achievement.LockAchievement(); award.LockAward(); }

            Assert.Equal(new[] { flags, flags }, new[] { achievement.Flags, award.Flags });
            long time = timed ? when.Ticks : 0;
            Assert.Equal(new[] { time, time }, new[] { achievement.UnlockTime, award.UnlockTime });
        }

        // The content folder stays in the test output folder for the example (see README).
        [Fact]
        public void RequestAvatarImage_DownloadsFromTheContentServer()
        {
            string folder = Path.Combine(Output, "content");
            string thumbnails = Path.Combine(folder, "4d530914", "thumbnails", "128");
            Directory.CreateDirectory(thumbnails);
            File.WriteAllBytes(Path.Combine(thumbnails, Profile.AwardID + ".png"), Profile.Png(8, 6));
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            using (ContentServer server = new ContentServer(folder, port))
            {
                AvatarAward.ContentServerAddress = server.Address;
                System.Drawing.Image image = new GPD(Profile.Sample().ToBytes()).AvatarAwards[0].RequestAvatarImage();
                Assert.Equal(new[] { 8, 6 }, new[] { image.Width, image.Height });
            }
        }

        const int EntryLength = 24 + 14, StructSize = Profile.DataStart + 3;

        [Theory]
        [InlineData(0, (byte)'Y', GPD.Namespaces.Achievements, "Not a valid GPD file (invalid magic).")]
        [InlineData(5, 2, GPD.Namespaces.Achievements, "Not a valid GPD file (invalid version).")]
        [InlineData(15, 13, GPD.Namespaces.Achievements, "Not a valid GPD file (invalid table size).")]
        [InlineData(EntryLength, 1, GPD.Namespaces.Achievements, "Not a valid GPD file (invalid entry).")]
        [InlineData(StructSize, 0x1D, GPD.Namespaces.Achievements, "Invalid struct size: achievement.")]
        [InlineData(StructSize, 0x2D, GPD.Namespaces.AvatarAward, "Invalid struct size: avatar entry.")]
        public void Open_RejectsBadProfiles(int position, byte value, GPD.Namespaces ns, string message)
        {
            byte[] data = ns == GPD.Namespaces.Achievements
                ? Profile.Achievement(1, 5, 0, "A", "B", "C")
                : Profile.Award(Profile.AwardID, 0, "A", "B", "C");
            byte[] bytes = new Profile().Add(ns, 0x10, data).ToBytes();
            bytes[position] = value;

            Exception e = Assert.Throws<Exception>(() => new GPD(bytes));
            Assert.Equal(message, e.Message);
        }

        [Theory, InlineData(BaseIO.ByteOrder.LittleEndian, 0x34), InlineData(BaseIO.ByteOrder.BigEndian, 0x12)]
        public void ReaderAndWriter_RoundTripInEitherByteOrder(BaseIO.ByteOrder order, byte firstByte)
        {
            MemoryStream ms = new MemoryStream();
            Writer w = new Writer(ms, order);
            w.Write((short)0x1234); w.Write((ushort)0xFFFE); w.Write(-5); w.Write(0xDEADBEEFu);
            w.Write(-6L); w.Write(0x0102030405060708UL); w.Write("Hi", true); w.Write((short)0);

            Assert.Equal(firstByte, ms.ToArray()[0]);
            ms.Position = 0;
            Reader r = new Reader(ms, order);
            Assert.Equal(0x1234, r.ReadInt16());
            Assert.Equal(0xFFFE, r.ReadUInt16());
            Assert.Equal(-5, r.ReadInt32());
            Assert.Equal(0xDEADBEEFu, r.ReadUInt32());
            Assert.Equal(-6L, r.ReadInt64());
            Assert.Equal(0x0102030405060708UL, r.ReadUInt64());
            Assert.Equal("Hi", r.ReadNullTerminatedUnicodeString());
        }

        [Fact]
        public void Writer_RemovesAndInsertsBytes()
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, 0, 10);
            Writer w = new Writer(ms);

            w.RemoveSection(2, 5);
            Assert.Equal(new byte[] { 0, 1, 5, 6, 7, 8, 9 }, ms.ToArray());
            w.InsertBytes(2, new byte[] { 2, 3, 4 });
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, ms.ToArray());
        }
    }
}
