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

namespace Adjutant.Forms
{
    internal sealed class EnumValueControl : MetaValueControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private ComboBox m_comboBoxValue;
        private int m_currentValue;

        public EnumValueControl(MetaValue value, Map map)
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
            this.m_comboBoxValue = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(15, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(33, 13);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "value";
            // 
            // m_comboBoxValue
            // 
            this.m_comboBoxValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comboBoxValue.FormattingEnabled = true;
            this.m_comboBoxValue.Location = new System.Drawing.Point(182, 5);
            this.m_comboBoxValue.Name = "m_comboBoxValue";
            this.m_comboBoxValue.Size = new System.Drawing.Size(145, 21);
            this.m_comboBoxValue.TabIndex = 4;
            this.m_comboBoxValue.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxValue_SelectedIndexChanged);
            // 
            // EnumValueControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_comboBoxValue);
            this.Controls.Add(this.lblName);
            this.Name = "EnumValueControl";
            this.Size = new System.Drawing.Size(582, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The offset is read as decimal first and falls back to hex only if that fails. So "1C"
        /// becomes 28, but "10" stays 10, not 16.
        /// </summary>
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

            switch (m_value.rv)
            {
                case MetaValue.ValueType.Enum8:
                    m_currentValue = stream.ReadByte();
                    break;
                case MetaValue.ValueType.Enum16:
                    m_currentValue = stream.ReadInt16();
                    break;
                case MetaValue.ValueType.Enum32:
                    m_currentValue = stream.ReadInt32();
                    break;
                default:
                    throw new Exception("Value type " + m_value.rv.ToString() + " is not an enum type.");
            }

            // Dictionary.Add throws if two options share a value.
            var options = new Dictionary<int, string>();
            foreach (XmlNode option in m_value.Node.ChildNodes)
            {
                if (option.Name.ToLower() != "option")
                    continue;

                int optionValue;
                try
                {
                    optionValue = int.Parse(option.Attributes["value"].Value);
                }
                catch
                {
                    optionValue = Convert.ToInt32(option.Attributes["value"].Value, 16);
                }
                options.Add(optionValue, option.Attributes["name"].Value);
            }

            // The combo holds a single item, the name of the current value or "Unknown (n)". It
            // shows the value but offers nothing else to choose.
            m_comboBoxValue.Items.Clear();
            string optionName;
            if (options.TryGetValue(m_currentValue, out optionName))
                m_comboBoxValue.Items.Add(optionName);
            else
                m_comboBoxValue.Items.Add("Unknown (" + m_currentValue.ToString() + ")");
            m_comboBoxValue.SelectedIndex = 0;
        }

        private void m_comboBoxValue_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
