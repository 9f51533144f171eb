/*
 * Opens an XDBF profile stream in big-endian order, checks the header and table bounds, and then
 * decodes achievements, images, settings, played titles and avatar awards by seeking to each
 * record's data. The reader and the writer wrap one shared stream, so every method sets Position
 * before it reads or writes. Edits cut or splice bytes in that stream directly through RemoveEntry
 * and ReplaceEntry, which shift the offset specifiers of every entry stored after the change.
 * Write then rewrites the header and both tables from the in-memory lists, and Close releases the
 * stream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Xbox.IO;
using BaseIO = Xbox.IO.BaseIO;

namespace Xbox.XDBF.GPD
{
    public class GPD : XDBFBase
    {
        /// <summary>
        /// Values of the 2-byte namespace field that starts every record; each Init loader keeps
        /// only the records of its own namespace.
        /// </summary>
        public enum Namespaces : ushort
        {
            Achievements = 1,
            Image = 2,
            Setting = 3,
            Title = 4,
            String = 5,
            AvatarAward = 6
        }

        /// <summary>
        /// Record IDs. While reading, avatar-award records with raw IDs 1 and 2 are remapped to
        /// SyncList and SyncData. The section loaders skip any record whose ID equals one of these
        /// two values.
        /// </summary>
        public enum ID : ulong
        {
            SyncList = 0x100000000,
            SyncData = 0x200000000,

            OptionControllerVibration = 0x10040003,
            TitleSpecific1 = 0x63E83FFF,
            TitleSpecific2 = 0x63E83FFE,
            TitleSpecific3 = 0x63E83FFD,
            GamerYaxisInversion = 0x10040002,
            GamercardZone = 0x10040004,
            GamercardRegion = 0x10040005,
            GamercardCred = 0x10040006,
            GamercardRep = 0x5004000B,
            OptionVoiceThruSpeakersRaw = 0x10040063,
            OptionVoiceVolume = 0x10040014,
            GamercardTitlesPlayed = 0x10040012,
            GamercardAchievementsEarned = 0x10040013,
            GamerDifficulty = 0x10040021,
            GamerControlSensitivity = 0x10040024,
            GamerPreferredColorFirst = 0x10040029,
            GamerPreferredColorSecond = 0x10040030,
            GamerActionAutoAim = 0x10040034,
            GamerActionAutoCenter = 0x10040035,
            GamerActionMovementControl = 0x10040036,
            GamerRaceTransmission = 0x10040038,
            GamerRaceCameraLocation = 0x10040039,
            GamerRaceBrakeControl = 0x10040040,
            GamerRaceAcceleratorControl = 0x10040041,
            GamercardTitleCredEarned = 0x10040056,
            GamercardTitleAchievementsEarned = 0x10040057,

            AvatarMetadata = 0x63E80068,
            GamercardPictureKey = 0x4064000F,
            GamercardMotto = 0x402C0011,
            TitleInformation = 0x8000,
            GamerName = 0x41040040,
            GamerLocation = 0x40520041,
            AvatarInformation = 0x63E80044,
            AvatarImage = 0x8007,
            Permissions = 0x10040000,
            GamercardHasVision = 0x10040008,
            MessengerSignupState = 0x1004003B,
            SaveWindowsLivePassword = 0x1004003D,
            FriendsappShowBuddies = 0x1004003E,
            YearsOnLIVE = 0x10040047,
            WebEmailFormat = 0x10042000,
            GamercardBio = 0x43E80043,
        }

        // Lazily done:
        Xbox.IO.Reader reader;
        /// <summary>
        /// Wraps the same stream as reader, so reads and writes move one shared position.
        /// </summary>
        Xbox.IO.Writer writer;

        // GPD Sections
        public List<Achievement> Achievements { get; private set; }
        public List<Image> Images { get; private set; }
        public List<Setting> Settings { get; private set; }
        public List<Title> Titles { get; private set; }
        public List<AvatarAward> AvatarAwards { get; private set; }

        /// <summary>
        /// The file is opened for read and write and stays open until Close. If Init throws, the
        /// file is closed again before the exception goes on.
        /// </summary>
        public GPD(string filename)
        {
            reader = new Xbox.IO.Reader(File.Open(filename, FileMode.Open, FileAccess.ReadWrite), Xbox.IO.BaseIO.ByteOrder.BigEndian);
            writer = new Xbox.IO.Writer(reader.BaseStream, Xbox.IO.BaseIO.ByteOrder.BigEndian);
            try
            {
                Init();
            }
            catch
            {
                // InitMetadata may have closed the writer already, so the stream is closed
                // directly.
                reader.BaseStream.Close();
                throw;
            }
        }

        /// <summary>
        /// Every loader sets Position directly, so the stream passed in must support seeking.
        /// </summary>
        public GPD(Stream str)
        {
            reader = new Xbox.IO.Reader(str, Xbox.IO.BaseIO.ByteOrder.BigEndian);
            writer = new Xbox.IO.Writer(str, Xbox.IO.BaseIO.ByteOrder.BigEndian);
            Init();
        }

        public GPD(byte[] gpd)
        {
            reader = new Xbox.IO.Reader(new MemoryStream(gpd), Xbox.IO.BaseIO.ByteOrder.BigEndian);
            writer = new Xbox.IO.Writer(reader.BaseStream, Xbox.IO.BaseIO.ByteOrder.BigEndian);
            Init();
        }

        /// <summary>
        /// InitMetadata has to run first, because every later loader walks RecordTable and relies
        /// on the table lengths through RealEntryOffset.
        /// </summary>
        void Init()
        {
            InitMetadata();
            InitAchievements();
            InitImages();
            InitSettings();
            InitTitles();
            InitAvatarAwards();
        }


        void InitMetadata()
        {
            // read in header stuff
            reader.ChangeByteOrder(Xbox.IO.BaseIO.ByteOrder.BigEndian);
            // The header is always read from the start of the stream, whatever the current
            // position is.
            reader.BaseStream.Position = 0;
            // The four magic characters are decoded through BinaryReader's own encoding, which is
            // UTF-8 unless another encoding was given.
            Magic = reader.ReadString(4);

            try
            {
                if (Magic != "XDBF")
                    throw new Exception("Not a valid GPD file (invalid magic).");

                Version = reader.ReadUInt32();
                // Only version 0x10000 is accepted; any other value is rejected like a bad magic.
                if (Version != 0x10000)
                    throw new Exception("Not a valid GPD file (invalid version).");
            }
            catch (Exception e)
            {
                // The stream is closed before the exception is rethrown, so a rejected file is not
                // left open. Only the message is kept, because a new Exception is thrown.
                Close();
                throw new Exception(e.Message);
            }




            // read in record table stuff
            EntryTableLength = reader.ReadUInt32();
            EntryCount = reader.ReadUInt32();

            FreeSpaceTableLength = reader.ReadUInt32();
            FreeSpaceTableEntryCount = reader.ReadUInt32();

            // The sum is computed in long so that huge slot counts from a corrupt header cannot
            // wrap. For example, 512 record slots and 128 free-space slots give 24 + 9216 + 1024 =
            // 10264.
            long tablesEnd = 24 + ((long)EntryTableLength * 18) + ((long)FreeSpaceTableLength * 8);
            // The file is rejected when more slots are used than exist in either table, or when
            // the tables alone would run past the end of the stream.
            if (EntryCount > EntryTableLength ||
                FreeSpaceTableEntryCount > FreeSpaceTableLength ||
                tablesEnd > reader.BaseStream.Length)
            {
                Close();
                throw new Exception("Not a valid GPD file (invalid table size).");
            }

            RecordTable = new List<Record>();

            // Only the EntryCount used slots are read, one after another from offset 24. Unused
            // slots after them are not looked at.
            for (int i = 0; i < (long)EntryCount; i++)
            {
                Record record = new Record();

                // The position of the slot is kept so that RemoveEntry can later cut exactly these
                // 18 bytes.
                record.OffsetInTable = reader.BaseStream.Position;
                record.NameSpace = (GPD.Namespaces)reader.ReadInt16();
                record.ID = (GPD.ID)reader.ReadInt64();
                // The remap applies only to avatar awards. Raw IDs 1 and 2 in other namespaces
                // keep their values and pass the sync checks of the other loaders.
                if ((ulong)record.ID == 1 && record.NameSpace == Namespaces.AvatarAward)
                {
                    record.ID = GPD.ID.SyncList;
                }
                else if ((ulong)record.ID == 2 && record.NameSpace == Namespaces.AvatarAward)
                {
                    record.ID = GPD.ID.SyncData;
                }

                record.OffsetSpecifier = reader.ReadInt32();
                record.Length = reader.ReadInt32();

                // An entry is rejected if its offset or length is negative, or if its data would
                // end past the stream. For example, with tablesEnd 10264, offset 100 and length
                // 40, the stream must be at least 10404 bytes long.
                if (record.OffsetSpecifier < 0 || record.Length < 0 ||
                    tablesEnd + record.OffsetSpecifier + record.Length > reader.BaseStream.Length)
                {
                    Close();
                    throw new Exception("Not a valid GPD file (invalid entry).");
                }

                RecordTable.Add(record);
            }

            // read in free space record stuff
            reader.BaseStream.Position = (EntryTableLength * 18) + 24;
            // The free-space slots begin right after all EntryTableLength record slots, not after
            // the used ones only.
            FreeSpaceRecordTable = new List<FreeSpaceRecord>();
            for (int i = 0; i < FreeSpaceTableEntryCount; i++)
            {
                FreeSpaceRecord record = new FreeSpaceRecord();

                record.OffsetInTable = reader.BaseStream.Position;
                record.OffsetSpecifier = reader.ReadInt32();
                record.Length = reader.ReadInt32();
                FreeSpaceRecordTable.Add(record);
            }
        }

        /// <summary>
        /// For each achievement record other than the sync entries, the loader seeks to the data
        /// and reads a fixed 0x1C-byte block: size, ID, image ID, gamerscore, flags and an 8-byte
        /// time. Three null-terminated UTF-16 strings follow. Any other struct size throws, and only
        /// the file-name constructor then closes the stream.
        /// </summary>
        void InitAchievements()
        {
            Achievements = new List<Achievement>();
            for (int i = 0; i < (long)EntryCount; i++)
            {
                if (RecordTable[i].NameSpace == Namespaces.Achievements)
                {
                    if (RecordTable[i].ID != GPD.ID.SyncData &&
                        RecordTable[i].ID != GPD.ID.SyncList)
                    {

                        Achievement achievement = new Achievement();

                        reader.BaseStream.Position = RealEntryOffset(RecordTable[i]);

                        // The assignment inside the condition stores the size on the object and
                        // checks it in one step.
                        if ((achievement.StructSize = reader.ReadUInt32()) != 0x1C)
                            throw new Exception("Invalid struct size: achievement.");

                        achievement.AchievementID = reader.ReadUInt32();
                        achievement.ImageID = reader.ReadUInt32();
                        achievement.Gamerscore = reader.ReadInt32();
                        achievement.Flags = reader.ReadUInt32();
                        achievement.UnlockTime = reader.ReadInt64();
                        // Big-endian order is set again before the strings, so that
                        // ReadUnicodeString decodes with BigEndianUnicode.
                        reader.ChangeByteOrder(BaseIO.ByteOrder.BigEndian);
                        // ReadNullTerminatedUnicodeString leaves the position on the terminator
                        // rather than after it, which is why each string here is followed by a
                        // 2-byte skip.
                        achievement.Name = reader.ReadNullTerminatedUnicodeString();
                        reader.BaseStream.Position += 2; // skip over 2 null terminating characters.
                        achievement.UnlockedDescription = reader.ReadNullTerminatedUnicodeString();
                        reader.BaseStream.Position += 2; // skip over 2 null terminating characters.
                        achievement.LockedDescription = reader.ReadNullTerminatedUnicodeString();

                        Achievements.Add(achievement);
                    }
                }
            }
        }

        /// <summary>
        /// Every record in the image namespace is loaded, with no sync-ID filter. The 64-bit ID is
        /// narrowed to uint, and the record's whole data is handed over as raw bytes for decoding.
        /// </summary>
        void InitImages()
        {
            Images = new List<Image>();
            for (int i = 0; i < (long)EntryCount; i++)
            {
                if (RecordTable[i].NameSpace == Namespaces.Image)
                {
                    Image image = new Image();
                    image.ImageID = (uint)RecordTable[i].ID;
                    reader.BaseStream.Position = RealEntryOffset(RecordTable[i]);
                    image.PNGImage = ImageByteArray.byteArrayToImage(reader.ReadBytes(RecordTable[i].Length));
                    Images.Add(image);
                }
            }
        }

        /// <summary>
        /// A setting entry starts with a 16-byte header: a 4-byte ID, a 2-byte LastEdited, 2
        /// skipped bytes, a type byte and 7 skipped bytes. Types 0x04 and 0x06 extend the header to
        /// 24 bytes and carry variable-length data. Other types carry 8 data bytes. Type 255 is
        /// added with WholeHeader and Data left unset.
        /// </summary>
        void InitSettings()
        {
            Settings = new List<Setting>();
            for (int i = 0; i < (long)EntryCount; i++)
            {
                if (RecordTable[i].NameSpace == Namespaces.Setting)
                {
                    if (RecordTable[i].ID != GPD.ID.SyncData &&
                        RecordTable[i].ID != GPD.ID.SyncList)
                    {
                        Setting setting = new Setting();

                        reader.BaseStream.Position = RealEntryOffset(RecordTable[i]);
                        // The setting ID comes from the entry data itself, not from the ID in the
                        // record table.
                        setting.SettingID = reader.ReadInt32();
                        setting.LastEdited = reader.ReadUInt16();
                        reader.BaseStream.Position += 2;
                        setting.DataType = reader.ReadByte();
                        reader.BaseStream.Position += 7;

                        if (setting.DataType == 0x04 || setting.DataType == 0x06)
                        {
                            // The trace runs like this: the position after the 16-byte header is
                            // 16, the skip makes it 18, and reading the length makes it 20.
                            // Stepping back 20 returns to the entry start, so the 24 header bytes
                            // are reread and the DataLength bytes follow them.
                            reader.BaseStream.Position += 2;
                            setting.DataLength = reader.ReadUInt16();
                            reader.BaseStream.Position -= 20;
                            setting.WholeHeader = reader.ReadBytes(24); // read whole header
                            setting.Data = reader.ReadBytes(setting.DataLength);
                        }
                        else if (setting.DataType != 255)
                        {
                            // Stepping back 16 returns to the entry start, so the header is reread
                            // whole and followed by a fixed 8-byte value.
                            reader.BaseStream.Position -= 16;
                            setting.WholeHeader = reader.ReadBytes(16); // read whole header
                            setting.Data = reader.ReadBytes(8);
                        }

                        Settings.Add(setting);
                    }
                }
            }
        }

        /// <summary>
        /// A played-title entry is a fixed block of counts, flags and a time, followed by the title
        /// name as one null-terminated UTF-16 string.
        /// </summary>
        void InitTitles()
        {
            Titles = new List<Title>();
            for (int i = 0; i < (long)EntryCount; i++)
            {
                if (RecordTable[i].NameSpace == Namespaces.Title)
                {
                    if (RecordTable[i].ID != GPD.ID.SyncData &&
                        RecordTable[i].ID != GPD.ID.SyncList)
                    {

                        Title title = new Title();

                        reader.BaseStream.Position = RealEntryOffset(RecordTable[i]);

                        title.TitleID = reader.ReadUInt32();
                        title.AchievementCount = reader.ReadInt32();
                        title.AchievementUnlockedCount = reader.ReadInt32();
                        title.GamerscoreTotal = reader.ReadInt32();
                        title.GamerscoreUnlocked = reader.ReadInt32();
                        // This skips the byte at 0x14, so the online count is read from 0x15, as
                        // the field offsets in Title show.
                        reader.BaseStream.Position += 1;
                        title.AchievementUnlockedOnlineCount = reader.ReadByte();
                        title.AvatarAssetsEarned = reader.ReadByte();
                        title.AvatarAssetsMax = reader.ReadByte();
                        title.MaleAvatarAssetsEarned = reader.ReadByte();
                        title.MaleAvatarAssetsMax = reader.ReadByte();
                        title.FemaleAvatarAssetsEarned = reader.ReadByte();
                        title.FemaleAvatarAssetsMax = reader.ReadByte();

                        title.Flags = reader.ReadUInt32();
                        title.LastPlayedTime = reader.ReadInt64();
                        title.TitleName = reader.ReadNullTerminatedUnicodeString();

                        Titles.Add(title);
                    }
                }
            }
        }

        void InitAvatarAwards()
        {
            AvatarAwards = new List<AvatarAward>();
            for (int i = 0; i < (long)EntryCount; i++)
            {
                if (RecordTable[i].NameSpace == Namespaces.AvatarAward)
                {
                    if (RecordTable[i].ID != GPD.ID.SyncData &&
                        RecordTable[i].ID != GPD.ID.SyncList)
                    {

                        AvatarAward award = new AvatarAward();

                        reader.BaseStream.Position = RealEntryOffset(RecordTable[i]);
                        
                        // An avatar-award entry begins with a size field that must equal 0x2C, or
                        // the loader throws.
                        if ((award.StructSize = reader.ReadInt32()) != 0x2C)
                            throw new Exception("Invalid struct size: avatar entry.");

                        // The Guid(byte[]) constructor reads its first three fields little-endian,
                        // so ID.ToString() does not simply spell out the 16 stored bytes in their
                        // stored order.
                        award.ID = new System.Guid(reader.ReadBytes(16)); // Award ID
                        award.ImageID = reader.ReadUInt32();
                        award.Flags = reader.ReadUInt32();
                        award.UnlockTime = reader.ReadInt64();
                        award.Subcategory = reader.ReadInt32(); // category of award: headgear, outfit, body, facial, etc.
                        reader.BaseStream.Position += 4; // skip over padding

                        // The fixed part adds up to 4 + 16 + 4 + 4 + 8 + 4 + 4 = 44 bytes, which
                        // is 0x2C, so the name starts straight after the struct-size block.
                        award.Name = reader.ReadNullTerminatedUnicodeString();
                        reader.BaseStream.Position += 2; // skip over 2 null terminating characters.
                        award.UnlockedDescription = reader.ReadNullTerminatedUnicodeString();
                        reader.BaseStream.Position += 2; // skip over 2 null terminating characters.
                        award.LockedDescription = reader.ReadNullTerminatedUnicodeString();

                        AvatarAwards.Add(award);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the GPD's internal name for the achievements associated with it.
        /// </summary>
        public string GetGameName()
        {
            // The first String-namespace record whose ID is TitleInformation wins. Its data is
            // read as one null-terminated UTF-16 string, and null is returned when no such record
            // exists. Calling this moves the shared stream position.
            for (int i = 0; i < (long)EntryCount; i++)
            {
                if (RecordTable[i].NameSpace == Namespaces.String)
                {
                    if (RecordTable[i].ID == ID.TitleInformation)
                    {
                        reader.BaseStream.Position = RealEntryOffset(RecordTable[i]);
                        return reader.ReadNullTerminatedUnicodeString();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the underlying stream of the gpd.
        /// </summary>
        public Stream GetIOStream()
        {
            // This is the same stream the reader and the writer use, so any position change made
            // by a caller carries over to them.
            return reader.BaseStream;
        }

        /// <summary>
        /// Returns a byte array holding the header followed by the data of a setting.
        /// Returns null if one cannot be found.
        /// </summary>
        public byte[] GetSetting(int settingID)
        {
            // The first setting with a matching ID is used. The result is its header followed by
            // its data, for example 16 + 8 = 24 bytes for a fixed-size setting.
            for (int i = 0; i < Settings.Count; i++)
            {
                if (Settings[i].SettingID == settingID)
                {
                    byte[] gstout = new byte[Settings[i].WholeHeader.Length + Settings[i].Data.Length];
                    Buffer.BlockCopy(Settings[i].WholeHeader, 0, gstout, 0, Settings[i].WholeHeader.Length);
                    Buffer.BlockCopy(Settings[i].Data, 0, gstout, Settings[i].WholeHeader.Length, Settings[i].Data.Length);
                    return gstout;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns an "offset" representing the location of a setting in the gpd.
        /// Returns 0 if a setting cannot be found.
        /// </summary>
        public uint GetSettingOffset(int settingID)
        {
            // The ID is compared across every namespace, not only settings, and the first match is
            // returned. Zero can mean "not found" because any real data offset is at least 24.
            for (int i = 0; i < RecordTable.Count; i++)
            {
                if ((long)RecordTable[i].ID == settingID)
                    return RealEntryOffset(RecordTable[i]);
            }

            return 0;
        }

        /// <summary>
        /// Returns a byte array containing the contents of the record.
        /// </summary>
        public byte[] GetRecordData(Record record)
        {
            // This reads record.Length bytes at the record's data offset and moves the shared
            // stream position.
            reader.BaseStream.Position = RealEntryOffset(record);
            return reader.ReadBytes(record.Length);
        }

        /// <summary>
        /// Only the header and the table slots are rewritten in place. Entry data is already edited
        /// in the stream by RemoveEntry and ReplaceEntry, and changes made to Achievement, Setting
        /// or other section objects are not serialized here.
        /// </summary>
        public void Write()
        {
            writer.ChangeByteOrder(Xbox.IO.BaseIO.ByteOrder.BigEndian);

            writer.BaseStream.Position = 0;
            writer.Write(Magic, false);
            writer.Write(Version);

            writer.Write(EntryTableLength);
            writer.Write(EntryCount);
            writer.Write(FreeSpaceTableLength);
            writer.Write(FreeSpaceTableEntryCount);

            // Record slots are written back to back from offset 24, directly after the six header
            // fields.
            for (int i = 0; i < RecordTable.Count; i++)
            {
                writer.Write((short)RecordTable[i].NameSpace);
                writer.Write((long)RecordTable[i].ID);
                writer.Write(RecordTable[i].OffsetSpecifier);
                writer.Write(RecordTable[i].Length);
            }

            // The free-space table always starts after all EntryTableLength record slots, however
            // many records are in use.
            writer.BaseStream.Position = (EntryTableLength * 18) + 24;

            for (int i = 0; i < FreeSpaceRecordTable.Count; i++)
            {
                writer.Write(FreeSpaceRecordTable[i].OffsetSpecifier);
                writer.Write(FreeSpaceRecordTable[i].Length);
            }
        }

        /// <summary>
        /// The entry's data is cut before its slot. Cutting the slot first would shift the data 18
        /// bytes earlier while RealEntryOffset still used the old table length. EntryTableLength is
        /// then lowered by one to match the slot that was removed.
        /// </summary>
        public void RemoveEntry(Record recordToRemove)
        {
            writer.RemoveSection((int)RealEntryOffset(recordToRemove), (int)RealEntryOffset(recordToRemove) + recordToRemove.Length);

            writer.RemoveSection((int)recordToRemove.OffsetInTable, (int)recordToRemove.OffsetInTable + 18);

            EntryTableLength -= 1;
            EntryCount -= 1;

            for (int i = 0; i < RecordTable.Count; i++)
            {
                if (RecordTable[i].OffsetInTable > recordToRemove.OffsetInTable)
                {
                    Record temp = RecordTable[i];
                    temp.OffsetInTable -= 18;
                    RecordTable[i] = temp;
                }
            }

            for (int i = 0; i < FreeSpaceRecordTable.Count; i++)
            {
                FreeSpaceRecord temp = FreeSpaceRecordTable[i];
                temp.OffsetInTable -= 18;
                FreeSpaceRecordTable[i] = temp;
            }

            for (int i = 0; i < RecordTable.Count; i++)
            {
                // The matching is done by OffsetSpecifier, and only the first record with that
                // specifier is dropped from the list.
                if (RecordTable[i].OffsetSpecifier == recordToRemove.OffsetSpecifier)
                {
                    RecordTable.Remove(RecordTable[i]);
                    break;
                }
            }

            // update existing record and free space records
            for (int i = 0; i < RecordTable.Count; i++)
            {
                // Every entry stored after the removed data moves down by its length. The table
                // length used by RealEntryOffset and by OffsetSpecifierFromOffset is the same in
                // both calls, so the net result is specifier minus length. For example, removing
                // 0x40 bytes at 0x100 moves an entry at 0x180 to 0x140.
                if (RecordTable[i].OffsetSpecifier > recordToRemove.OffsetSpecifier)
                {
                    Record temp = RecordTable[i];
                    temp.OffsetSpecifier = (int)OffsetSpecifierFromOffset(RealEntryOffset(RecordTable[i]) - (uint)recordToRemove.Length);
                    RecordTable[i] = temp;
                }
            }

            for (int i = 0; i < FreeSpaceRecordTable.Count; i++)
            {
                if (FreeSpaceRecordTable[i].OffsetSpecifier > recordToRemove.OffsetSpecifier)
                {
                    FreeSpaceRecord temp = FreeSpaceRecordTable[i];
                    temp.OffsetSpecifier = (int)OffsetSpecifierFromOffset(RealEntryOffset(FreeSpaceRecordTable[i]) - (uint)recordToRemove.Length);
                    FreeSpaceRecordTable[i] = temp;
                }
            }
        }

        /// <summary>
        /// This works like the Record overload, but it cuts an 8-byte free-space slot and lowers
        /// the free-space table length instead.
        /// </summary>
        public void RemoveEntry(FreeSpaceRecord recordToRemove)
        {
            // The data is cut before the slot for the same reason as in the Record overload:
            // cutting the slot first would shift the data before its offset is computed.
            writer.RemoveSection((int)RealEntryOffset(recordToRemove), (int)RealEntryOffset(recordToRemove) + recordToRemove.Length);

            writer.RemoveSection((int)recordToRemove.OffsetInTable, (int)recordToRemove.OffsetInTable + 8);

            FreeSpaceTableLength -= 1;
            FreeSpaceTableEntryCount -= 1;

            for (int i = 0; i < FreeSpaceRecordTable.Count; i++)
            {
                if (FreeSpaceRecordTable[i].OffsetInTable > recordToRemove.OffsetInTable)
                {
                    FreeSpaceRecord temp = FreeSpaceRecordTable[i];
                    temp.OffsetInTable -= 8;
                    FreeSpaceRecordTable[i] = temp;
                }
            }

            for (int i = 0; i < FreeSpaceRecordTable.Count; i++)
            {
                if (FreeSpaceRecordTable[i].OffsetSpecifier == recordToRemove.OffsetSpecifier)
                {
                    FreeSpaceRecordTable.Remove(FreeSpaceRecordTable[i]);
                    break;
                }
            }

            // update existing record and free space records
            for (int i = 0; i < RecordTable.Count; i++)
            {
                if (RecordTable[i].OffsetSpecifier > recordToRemove.OffsetSpecifier)
                {
                    Record temp = RecordTable[i];
                    temp.OffsetSpecifier = (int)OffsetSpecifierFromOffset(RealEntryOffset(RecordTable[i]) - (uint)recordToRemove.Length);
                    RecordTable[i] = temp;
                }
            }

            for (int i = 0; i < FreeSpaceRecordTable.Count; i++)
            {
                if (FreeSpaceRecordTable[i].OffsetSpecifier > recordToRemove.OffsetSpecifier)
                {
                    FreeSpaceRecord temp = FreeSpaceRecordTable[i];
                    temp.OffsetSpecifier = (int)OffsetSpecifierFromOffset(RealEntryOffset(FreeSpaceRecordTable[i]) - (uint)recordToRemove.Length);
                    FreeSpaceRecordTable[i] = temp;
                }
            }
        }

        /// <summary>
        /// The old data of the entry at entryIndex is removed, and the new bytes are inserted at
        /// the same position, so the entry keeps its specifier. Only later entries move, by the
        /// change in length. The table lengths do not change, so no slot moves.
        /// </summary>
        public void ReplaceEntry(byte[] newBytes, int entryIndex)
        {
            Record trec = RecordTable[entryIndex];
            writer.RemoveSection((int)RealEntryOffset(RecordTable[entryIndex]), (int)RealEntryOffset(RecordTable[entryIndex]) + RecordTable[entryIndex].Length);

            writer.InsertBytes((int)RealEntryOffset(RecordTable[entryIndex]), newBytes);

            // The old length has to be saved before trec.Length is overwritten, because the shift
            // applied to later entries is the difference between the two lengths.
            int oldLength = RecordTable[entryIndex].Length;
            trec.Length = newBytes.Length;

            // update existing record and free space records
            for (int i = 0; i < RecordTable.Count; i++)
            {
                if (RecordTable[i].OffsetSpecifier > RecordTable[entryIndex].OffsetSpecifier)
                {
                    Record temp = RecordTable[i];
                    // A shrink gives a negative difference. Cast to uint, it wraps, and the
                    // unsigned addition wraps back. For example, going from 0x40 to 0x30 bytes
                    // adds 0xFFFFFFF0, which moves an offset down by 16.
                    temp.OffsetSpecifier = (int)OffsetSpecifierFromOffset(RealEntryOffset(RecordTable[i]) + (uint)(trec.Length - oldLength));
                    RecordTable[i] = temp;
                }
            }

            for (int i = 0; i < FreeSpaceRecordTable.Count; i++)
            {
                if (FreeSpaceRecordTable[i].OffsetSpecifier > RecordTable[entryIndex].OffsetSpecifier)
                {
                    FreeSpaceRecord temp = FreeSpaceRecordTable[i];
                    temp.OffsetSpecifier = (int)OffsetSpecifierFromOffset(RealEntryOffset(FreeSpaceRecordTable[i]) + (uint)(trec.Length - oldLength));
                    FreeSpaceRecordTable[i] = temp;
                }
            }

            // The updated copy is written back last. The loops above compare against the entry's
            // specifier, which this method never changes.
            RecordTable[entryIndex] = trec;
        }

        /// <summary>
        /// The unused slots are trimmed from both tables. Record slots are cut first, and
        /// EntryTableLength is updated before the free-space range is computed, because the
        /// free-space table has already moved up by the bytes just removed.
        /// </summary>
        public void CleanFile()
        {
            // For example, with EntryCount 10 and EntryTableLength 12, the bytes from 204 up to
            // 240 are cut.
            writer.RemoveSection((int)(EntryCount * 18) + 24, (int)(EntryTableLength * 18) + 24);
            EntryTableLength = EntryCount;

            writer.RemoveSection((int)(FreeSpaceTableEntryCount * 8) + 24 + (int)(EntryTableLength * 18), (int)(FreeSpaceTableLength * 8) + 24 + (int)(EntryTableLength * 18));
            FreeSpaceTableLength = FreeSpaceTableEntryCount;

            // The loaded free-space entries are dropped, so the end marker below is the only one
            // and Write puts it in the first slot.
            FreeSpaceRecordTable.Clear();

            // add EOF marker
            ushort removed = 0;
            FreeSpaceRecord EOF = new FreeSpaceRecord();
            EOF.OffsetSpecifier = 0;
            EOF.Length = removed - 1;

            FreeSpaceRecordTable.Add(EOF);
        }

        public void Close()
        {
            // The writer wraps the same stream as the reader, so closing it also ends all reading.
            writer.Close();
        }
    }
}
