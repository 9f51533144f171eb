// The sound packages and banks that GI scans: the package index DO with its folders AP and files BP, the bank WO
// with its object registry ZO, and the bank objects the scanner ZM visits. All numbers are big-endian; README
// ("## 001_A", sound packages and banks) gives the layouts.
using System.Collections;
using System.Collections.Generic;

namespace A
{
    /// <summary>An object of a bank, or a loose package file, that the scanner can be handed by its id.</summary>
    public interface B
    {
        uint ID { get; }

        void A(BK visitor);
    }

    /// <summary>The visitor of the bank objects (ZM).</summary>
    public interface BK
    {
        void A(EC a);
        void A(BP a);
        void A(C a);
        void A(HC a);
        void A(FG a);
        void A(DC a);
        void A(AN a);
        void A(PP a);
        void A(S a);
        void A(EG a);
        void A(AF a);
        void A(DG a);
    }

    /// <summary>Objects by id. Enumerating it gives the events (FG) among them.</summary>
    public sealed class ZO : IEnumerable<FG>
    {
        private readonly Dictionary<uint, B> objects = new Dictionary<uint, B>();

        public void A(B item)
        {
            objects[item.ID] = item;
        }

        /// <summary>Hands the object with this id to the visitor; false when there is none.</summary>
        public bool A(uint id, BK visitor)
        {
            B item;
            if (!objects.TryGetValue(id, out item))
                return false;
            item.A(visitor);
            return true;
        }

        public IEnumerator<FG> GetEnumerator()
        {
            foreach (B item in objects.Values)
                if (item is FG)
                    yield return (FG)item;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A sound bank: chunks of a four-character id and a size. BKHD holds the bank id, DATA the embedded sound data,
    /// HIRC the objects (int count; each: byte kind, int size of what follows, uint id, body).
    /// </summary>
    public sealed class WO
    {
        private readonly ZO objects = new ZO();

        /// <summary>The bank id (BKHD).</summary>
        public uint ID;

        /// <summary>Where the body of DATA starts, from the start of the bank.</summary>
        public int DataOffset;

        public WO(TO reader, long size)
        {
            long start = reader.A();
            for (long at = 0; at + 8 <= size; )
            {
                reader.A(start + at);
                int magic = ER.A(reader), length = ER.A(reader);
                if (magic == 0x424B4844)
                    ID = BR.A(reader);
                else if (magic == 0x44415441)
                    DataOffset = (int)at + 8;
                else if (magic == 0x48495243)
                    for (int count = ER.A(reader); count > 0; count--)
                    {
                        int kind = HR.A(reader), objectSize = ER.A(reader);
                        long next = reader.A() + objectSize;
                        B item = Read(reader, kind, BR.A(reader));
                        if (item != null)
                            objects.A(item);
                        reader.A(next);
                    }
                at += 8 + length;
            }
        }

        /// <summary>The bank's objects.</summary>
        public ZO A()
        {
            return objects;
        }

        /// <summary>The object of a kind, numbered in the order ZM declares its visits (BP aside); null for others.</summary>
        private B Read(TO reader, int kind, uint id)
        {
            switch (kind)
            {
                case 1: return new EC(reader, id, this);
                case 2: return new C(reader, id);
                case 3: return new HC(reader, id);
                case 4: return new FG(reader, id);
                case 5: return new DC(reader, id);
                case 6: return new AN(reader, id);
                case 7: return new PP(reader, id);
                case 8: return new S(reader, id);
                case 9: return new EG(reader, id);
                case 10: return new AF(reader, id);
                case 11: return new DG(reader, id);
                default: return null;
            }
        }

        /// <summary>An int count, then that many uint ids.</summary>
        internal static uint[] Ids(TO reader)
        {
            uint[] ids = new uint[ER.A(reader)];
            for (int i = 0; i < ids.Length; i++)
                ids[i] = BR.A(reader);
            return ids;
        }
    }

    /// <summary>A sound whose data is embedded in its bank: int offset in the bank's DATA, int size.</summary>
    public sealed class EC : B
    {
        public EC(TO reader, uint id, WO bank)
        {
            ID = id;
            Bank = bank;
            Offset = ER.A(reader);
            Size = ER.A(reader);
        }

        public uint ID { get; private set; }

        public WO Bank { get; private set; }

        public int Offset { get; private set; }

        public int Size { get; private set; }

        public void A(BK visitor)
        {
            visitor.A(this);
        }
    }

    /// <summary>An event: the ids of its actions.</summary>
    public sealed class FG : B
    {
        public FG(TO reader, uint id)
        {
            ID = id;
            ActionIDs = WO.Ids(reader);
        }

        public uint ID { get; private set; }

        public uint[] ActionIDs { get; private set; }

        public void A(BK visitor)
        {
            visitor.A(this);
        }
    }

    /// <summary>The kind of an action.</summary>
    public enum GC { A, B, C, D, E, F, G }

    /// <summary>An action: its kind (a byte) and the id of its target.</summary>
    public sealed class HC : B
    {
        public HC(TO reader, uint id)
        {
            ID = id;
            Kind = (GC)HR.A(reader);
            TargetID = BR.A(reader);
        }

        public uint ID { get; private set; }

        public GC Kind { get; private set; }

        public uint TargetID { get; private set; }

        public void A(BK visitor)
        {
            visitor.A(this);
        }
    }

    /// <summary>A reference to a sound by its id and the id of the bank that holds it; a sound that is a loose file
    /// of the package names its own id as the bank.</summary>
    public abstract class SoundReference : B
    {
        protected SoundReference(TO reader, uint id)
        {
            ID = id;
            SourceID = BR.A(reader);
            BankID = BR.A(reader);
        }

        public uint ID { get; private set; }

        public uint SourceID { get; private set; }

        public uint BankID { get; private set; }

        public abstract void A(BK visitor);
    }

    public sealed class C : SoundReference
    {
        public C(TO reader, uint id) : base(reader, id) { }

        public override void A(BK visitor) { visitor.A(this); }
    }

    /// <summary>The second kind of sound reference, stored as C is.</summary>
    public sealed class AF : SoundReference
    {
        public AF(TO reader, uint id) : base(reader, id) { }

        public override void A(BK visitor) { visitor.A(this); }
    }

    /// <summary>A container: the info block (JN), then the ids of its children (as S stores its segments).</summary>
    public abstract class ContainerObject : B
    {
        protected ContainerObject(TO reader, uint id)
        {
            ID = id;
            Info = new JN(reader);
            ChildIDs = WO.Ids(reader);
        }

        public uint ID { get; private set; }

        public JN Info { get; private set; }

        public uint[] ChildIDs { get; private set; }

        public abstract void A(BK visitor);
    }

    public sealed class DC : ContainerObject
    {
        public DC(TO reader, uint id) : base(reader, id) { }

        public override void A(BK visitor) { visitor.A(this); }
    }

    /// <summary>A container stored as DC is.</summary>
    public sealed class PP : ContainerObject
    {
        public PP(TO reader, uint id) : base(reader, id) { }

        public override void A(BK visitor) { visitor.A(this); }
    }

    /// <summary>A container stored as DC is.</summary>
    public sealed class EG : ContainerObject
    {
        public EG(TO reader, uint id) : base(reader, id) { }

        public override void A(BK visitor) { visitor.A(this); }
    }

    /// <summary>A container stored as DC is.</summary>
    public sealed class DG : ContainerObject
    {
        public DG(TO reader, uint id) : base(reader, id) { }

        public override void A(BK visitor) { visitor.A(this); }
    }

    /// <summary>When a state change takes effect (R); the code names none of its values.</summary>
    public enum P { }

    /// <summary>An object's info block: an int count, then that many state groups (R).</summary>
    public sealed class JN
    {
        public JN(TO reader)
        {
            StateGroups = new R[ER.A(reader)];
            for (int i = 0; i < StateGroups.Length; i++)
                StateGroups[i] = new R(reader);
        }

        public R[] StateGroups { get; private set; }
    }

    /// <summary>
    /// The index of a sound package: an int count of folders; a folder is an int count of files; a file is its uint id,
    /// int offset and int size in the package.
    /// </summary>
    public sealed class DO
    {
        private readonly List<AP> folders = new List<AP>();

        public DO(TO reader)
        {
            for (int count = ER.A(reader); count > 0; count--)
                folders.Add(new AP(reader));
        }

        public IEnumerable<AP> A()
        {
            return folders;
        }

        /// <summary>The file with this id, or null.</summary>
        public BP A(uint id)
        {
            foreach (AP folder in folders)
                foreach (BP file in folder.Files)
                    if (file.ID == id)
                        return file;
            return null;
        }
    }

    /// <summary>A folder of a sound package.</summary>
    public sealed class AP
    {
        public AP(TO reader)
        {
            Files = new List<BP>();
            for (int count = ER.A(reader); count > 0; count--)
                Files.Add(new BP(BR.A(reader), ER.A(reader), ER.A(reader)));
        }

        public List<BP> Files { get; private set; }
    }

    /// <summary>A file of a sound package: a bank, or a loose sound that the scanner reaches by its id.</summary>
    public sealed class BP : B
    {
        public BP(uint id, int offset, int size)
        {
            ID = id;
            Offset = offset;
            Size = size;
        }

        public uint ID { get; private set; }

        public int Offset { get; private set; }

        public int Size { get; private set; }

        public void A(BK visitor)
        {
            visitor.A(this);
        }
    }
}
