using System.Collections.Generic;

namespace Adjutant
{
    /// <summary>
    /// A table of tag entries with their load order, and the data block that follows it.
    /// </summary>
    public abstract class TagFieldBlock
    {
        public List<TagStructure> Entries = new List<TagStructure>();

        public byte[] Data;

        protected TagFieldBlock() { }
    }

    public abstract class TagStructure
    {
        public int TagIndex, Offset, Size;

        public List<LoadBeforeItem> LoadBefore = new List<LoadBeforeItem>();

        public List<LoadAfterItem> LoadAfter = new List<LoadAfterItem>();
    }

    public abstract class LoadBeforeItem
    {
        public int TagGlobalsIndex, TagIndex;
    }

    public abstract class LoadAfterItem
    {
        public int TagIndex, BaseAddress;
    }
}
