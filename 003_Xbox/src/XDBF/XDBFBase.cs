/*
 * Holds the parsed header counts and the in-memory record and free-space tables of an XDBF
 * container, and converts between a stored offset specifier and an absolute stream position. The
 * layout these helpers assume is a 24-byte header, then EntryTableLength record slots of 18 bytes
 * each, then FreeSpaceTableLength free-space slots of 8 bytes each, then the entry data. Derived
 * classes fill the properties while reading and must update the lengths whenever slots are cut, or
 * every later offset moves.
 */
using System.Collections.Generic;

using Xbox.IO;
using BaseIO = Xbox.IO.BaseIO;

namespace Xbox.XDBF
{
    public abstract class XDBFBase
    {
        // header related fields
        public string Magic { get; protected set; }
        public uint Version { get; protected set; }

        // record table related fields
        public uint EntryTableLength { get; protected set; }
        public uint EntryCount { get; protected set; }

        // free-space record related fields
        public uint FreeSpaceTableLength { get; protected set; }
        public uint FreeSpaceTableEntryCount { get; protected set; }

        // c# related fields
        public List<Record> RecordTable { get; protected set; }
        public List<FreeSpaceRecord> FreeSpaceRecordTable { get; protected set; }

        // Helper Methods
        public uint RealEntryOffset(Record record)
        {
            // The absolute position is 24 header bytes, plus 18 per record slot, plus 8 per
            // free-space slot, plus the specifier. For example, 10 record slots, 5 free-space
            // slots and specifier 0x20 give 180 + 40 + 24 + 32 = 276. Slot lengths decide this,
            // not the used counts.
            return (EntryTableLength * 18) + (FreeSpaceTableLength * 8) + 24 + ((uint)record.OffsetSpecifier);
        }
        public uint RealEntryOffset(FreeSpaceRecord record)
        {
            return (EntryTableLength * 18) + (FreeSpaceTableLength * 8) + 24 + ((uint)record.OffsetSpecifier);
        }
        public uint RealEntryOffset(uint OffsetSpecifier)
        {
            return (EntryTableLength * 18) + (FreeSpaceTableLength * 8) + 24 + ((uint)OffsetSpecifier);
        }

        /// <summary>
        /// This is the inverse of RealEntryOffset, so 276 with the same table lengths gives back
        /// 32. The arithmetic is unsigned, so a position that lies before the data area wraps
        /// around instead of going negative.
        /// </summary>
        public uint OffsetSpecifierFromOffset(uint realOffset)
        {
            return realOffset - 24 - (FreeSpaceTableLength * 8) - (EntryTableLength * 18);
        }

   
    }

    /// <summary>
    /// One 18-byte record-table slot as read from the stream, plus the stream position of that slot
    /// so the slot itself can later be cut out.
    /// </summary>
    public struct Record
    {
        public Xbox.XDBF.GPD.GPD.Namespaces NameSpace { get; set; } // 2 bytes from 0x00
        public Xbox.XDBF.GPD.GPD.ID ID { get; set; } // 8 bytes from 0x02
        public int OffsetSpecifier { get; set; } // 4 bytes from 0x0A - offset of entry data
        public long OffsetInTable { get; set; } // position of the record in the record table
        public int Length { get; set; } // 4 bytes from 0x0E - length of entry data
    }

    /// <summary>
    /// One 8-byte free-space slot, plus the stream position of that slot.
    /// </summary>
    public struct FreeSpaceRecord
    {
        public int OffsetSpecifier { get; set; } // 4 bytes from 0x00 - offset of free space
        public long OffsetInTable { get; set; } // position of the record in the free space table
        public int Length { get; set; } // 4 bytes from 0x04 - length of free space
    }

}
