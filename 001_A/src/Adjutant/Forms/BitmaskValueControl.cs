using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using Adjutant.Library.Definitions;
using StreamUtil = A.TO;
using MetaValueControl = A.CB;
using MetaValue = A.FI;
using Map = A.MB;
using Bitmask = A.NO;

namespace Adjutant.Forms
{
    internal sealed class BitmaskValueControl : MetaValueControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private CheckedListBox m_checkedListBoxValue;
        private bool m_loaded;

        public BitmaskValueControl(MetaValue value, Map map)
        {
            InitializeComponent();
            m_value = value;
            m_map = map;
            lblName.Text = m_value.Node.Attributes["name"].Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.m_checkedListBoxValue = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(15, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(33, 13);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "value";
            // 
            // m_checkedListBoxValue
            // 
            this.m_checkedListBoxValue.FormattingEnabled = true;
            this.m_checkedListBoxValue.Location = new System.Drawing.Point(182, 5);
            this.m_checkedListBoxValue.Name = "m_checkedListBoxValue";
            this.m_checkedListBoxValue.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.m_checkedListBoxValue.Size = new System.Drawing.Size(171, 19);
            this.m_checkedListBoxValue.TabIndex = 6;
            // 
            // BitmaskValueControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_checkedListBoxValue);
            this.Controls.Add(this.lblName);
            this.Name = "BitmaskValueControl";
            this.Size = new System.Drawing.Size(582, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void A(int address)
        {
            StreamUtil stream = m_map.Reader;

            int offset;
            try
            {
                offset = int.Parse(m_value.Node.Attributes["offset"].Value);
            }
            catch
            {
                offset = Convert.ToInt32(m_value.Node.Attributes["offset"].Value, 16);
            }
            stream.SeekTo(address + offset);

            Bitmask bitmask;
            switch (m_value.rv)
            {
                case MetaValue.ValueType.Bitmask8:
                    bitmask = new Bitmask(stream.ReadByte());
                    break;
                case MetaValue.ValueType.Bitmask16:
                    bitmask = new Bitmask(stream.ReadInt16());
                    break;
                case MetaValue.ValueType.Bitmask32:
                    bitmask = new Bitmask(stream.ReadInt32());
                    break;
                default:
                    throw new Exception("Value type " + m_value.rv.ToString() + " is not a bitmask type.");
            }

            // After the first load, only the check states are refreshed. Item names and count stay
            // as they were built the first time.
            if (m_loaded)
            {
                for (int i = 0; i < bitmask.Values.Length && i < m_checkedListBoxValue.Items.Count; i++)
                    m_checkedListBoxValue.SetItemChecked(i, bitmask.Values[i]);
                return;
            }

            // Option values here are parsed as decimal only, with no hex fallback. A repeated
            // value throws.
            var options = new Dictionary<int, string>();
            foreach (XmlNode option in m_value.Node.ChildNodes)
            {
                if (option.Name.ToLower() == "option")
                    options.Add(int.Parse(option.Attributes["value"].Value), option.Attributes["name"].Value);
            }

            // If the count attribute is missing or unreadable, all bits of the mask width are
            // listed.
            int bitCount;
            try
            {
                bitCount = int.Parse(m_value.Node.Attributes["count"].Value);
            }
            catch
            {
                bitCount = bitmask.Values.Length;
            }

            m_checkedListBoxValue.Items.Clear();
            string bitName;
            for (int bit = 0; bit < bitmask.Values.Length; bit++)
            {
                if (bit == bitCount)
                    break;

                if (!options.TryGetValue(bit, out bitName))
                    bitName = "Bit " + bit.ToString("00");

                m_checkedListBoxValue.Items.Add(bitName, bitmask.Values[bit]);
                // The height grows per item up to 8 items, then stays at 133 px for the control
                // and 124 px for the list.
                if (m_checkedListBoxValue.Items.Count <= 8)
                {
                    this.Height = 15 * (bit + 1) + 13;
                    m_checkedListBoxValue.Height = 15 * (bit + 1) + 4;
                }
            }

            m_loaded = true;
        }
    }
}
