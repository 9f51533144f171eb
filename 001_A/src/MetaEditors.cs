// The field editors HL and DependencyWindow create, each under both names (DB = CommentWindow, YO = TagRefWindow,
// JG = StringWindow, IG = ValueWindow, ID = MultiValueWindow). Each shows the value read from the map at the
// tag's address plus the field's Offset; like BitmaskValueControl (GF) and EnumValueControl (FF) they are read-only.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>A comment: a bold title and its text; HL also shows its notices in one.</summary>
    internal sealed class DB : CB
    {
        private readonly Label title = new Label { AutoSize = true, Location = new Point(0, 3) };
        private readonly Label text = new Label { AutoSize = true };

        public DB()
        {
            title.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(title);
            Controls.Add(text);
            Size = new Size(582, 20);
        }

        public DB(FI value, MB cache) : this()
        {
            field = value;
            map = cache;
            B(field.Node.Attributes["Name"] == null ? "" : field.Node.Attributes["Name"].Value, field.Node.InnerText);
        }

        /// <summary>Shows text in bold and extra below it.</summary>
        public void B(string value, string extra)
        {
            title.Text = value;
            text.Text = extra;
            text.Location = new Point(0, title.Bottom + 2);
            Height = (extra == "" ? title.Bottom : text.Bottom) + 3;
        }

        /// <summary>A comment holds no value.</summary>
        public override void A(int address) { }
    }

    /// <summary>Base of the single-line editors: the field's Name on the left, its value on the right.</summary>
    internal abstract class MetaLine : CB
    {
        protected readonly Label name = new Label { AutoSize = true, Location = new Point(15, 8) };

        protected MetaLine(FI value, MB cache)
        {
            field = value;
            map = cache;
            name.Text = field.Node.Attributes["Name"].Value;
            Controls.Add(name);
            Size = new Size(582, 30);
        }

        /// <summary>Seeks the map's reader to the field: address plus Offset (decimal, or else hex).</summary>
        protected TO Seek(int address)
        {
            string offset = field.Node.Attributes["Offset"].Value;
            int value;
            try { value = Convert.ToInt32(offset); }
            catch { value = Convert.ToInt32(offset, 16); }
            map.ek.A((long)(address + value));
            return map.ek;
        }

        protected TextBox Box(int x, int width)
        {
            TextBox box = new TextBox { ReadOnly = true, Location = new Point(x, 5), Width = width };
            Controls.Add(box);
            return box;
        }
    }

    /// <summary>A tag reference (12 bytes, then the tag's id): a link that opens the tag.</summary>
    internal sealed class YO : MetaLine
    {
        public event XO TagClicked;
        private readonly LinkLabel path = new LinkLabel { AutoSize = true, Location = new Point(182, 8) };
        private int tagId;

        public YO(FI value, MB cache) : base(value, cache)
        {
            Controls.Add(path);
            path.LinkClicked += delegate { TagClicked(tagId); };
        }

        public void B(XO handler) { TagClicked += handler; }

        public override void A(int address)
        {
            TO reader = Seek(address);
            reader.B(12L);
            tagId = reader.ReadInt32();
            MB.JB tag = map.en.A(tagId);
            path.Text = tag == null ? "null" : tag.fk + "." + tag.A();
            path.Enabled = tag != null;
        }
    }

    /// <summary>A string-ID (an int looked up in the map's string table) or a string of Length characters.</summary>
    internal sealed class JG : MetaLine
    {
        private readonly TextBox value;

        public JG(FI field, MB cache) : base(field, cache) { value = Box(182, 300); }

        public override void A(int address)
        {
            TO reader = Seek(address);
            value.Text = field.rv == FI.ValueType.StringID ? map.eo.A(reader.ReadInt32())
                : reader.A(Convert.ToInt32(field.Node.Attributes["Length"].Value));
        }
    }

    /// <summary>One number.</summary>
    internal sealed class IG : MetaLine
    {
        private readonly TextBox value;

        public IG(FI field, MB cache) : base(field, cache) { value = Box(182, 145); }

        public override void A(int address)
        {
            TO reader = Seek(address);
            switch (field.rv)
            {
                case FI.ValueType.Float32: value.Text = reader.ReadSingle().ToString(); break;
                case FI.ValueType.Int8: value.Text = ((sbyte)reader.ReadByte()).ToString(); break;
                case FI.ValueType.Int16: value.Text = reader.ReadInt16().ToString(); break;
                case FI.ValueType.UInt16: value.Text = reader.ReadUInt16().ToString(); break;
                case FI.ValueType.UInt32: value.Text = reader.ReadUInt32().ToString(); break;
                case FI.ValueType.RawID: value.Text = "0x" + reader.ReadInt32().ToString("X8"); break;
                default: value.Text = reader.ReadInt32().ToString(); break;
            }
        }
    }

    /// <summary>Two to four numbers: bounds, points, vectors and colours (a colour is an int, alpha in its top byte).</summary>
    internal sealed class ID : MetaLine
    {
        private readonly TextBox[] values;

        public ID(FI field, MB cache) : base(field, cache)
        {
            string type = field.rv.ToString();
            int count = type.EndsWith("4D") || type.EndsWith("ARGB") ? 4 : type.EndsWith("3D") || type.EndsWith("RGB") ? 3 : 2;
            values = new TextBox[count];
            for (int i = 0; i < count; i++)
                values[i] = Box(182 + 80 * i, 75);
        }

        public override void A(int address)
        {
            TO reader = Seek(address);
            FI.ValueType type = field.rv;
            if (type == FI.ValueType.Colour32RGB || type == FI.ValueType.Colour32ARGB)
            {
                int colour = reader.ReadInt32();
                for (int i = 0; i < values.Length; i++)
                    values[i].Text = ((colour >> 8 * (values.Length - 1 - i)) & 0xFF).ToString();
                return;
            }
            foreach (TextBox value in values)
                value.Text = type == FI.ValueType.ShortBounds || type == FI.ValueType.ShortPoint2D
                    ? reader.ReadInt16().ToString() : reader.ReadSingle().ToString();
        }
    }
}
