/*
 * Shows a map's strings in a list, with category selection, word search and text export. The
 * public overloads set one of three modes. Plain mode shows all of map.eo with the category
 * controls hidden. Category mode shows one category list from map.ep. Tag mode shows the slice of
 * a category that a tag definition's BF ranges cover. CategoryChanged fills shownStrings and the
 * list for the current mode, and it hands off to SearchTextChanged when search text is present. In
 * tag mode, list numbers are offset by the range start so they match positions in the full
 * category list.
 */
using Adjutant.Library.Definitions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Adjutant.Library.DataTypes;

namespace A
{
	public sealed class FL : UserControl
	{
		private MB map;
		private MB.JB tag;
		/// <summary>
		/// Set only by the tag overload. It holds the per-category start (A) and count (B) tables
		/// used for index offsets.
		/// </summary>
		private BF stringIdRanges;
		/// <summary>
		/// The unfiltered set for the current mode and category. The search filters only the list
		/// items, so the export writes this whole set.
		/// </summary>
		private List<string> shownStrings;
		private IContainer components;
		private ListView stringList;
		private ColumnHeader indexColumn;
		private ColumnHeader stringColumn;
		private ComboBox categoryBox;
		private TextBox searchBox;
		private Panel bottomPanel;
		private Label searchLabel;
		private Label categoryLabel;
		private Button exportButton;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem contextMenuItem;

		public FL()
		{
			InitializeComponent();
		}

		public void A(MB mapFile)
		{
			map = mapFile;
			tag = null;
			categoryLabel.Visible = (categoryBox.Visible = false);
			List<string> strings = shownStrings = map.eo;
			stringList.Items.Clear();
			for (int i = 0; i < strings.Count; i++)
			{
				ListViewItem value = stringList.Items.Add(new ListViewItem(new string[2]
				{
					i.ToString(UQ.A(17034)),
					strings[i]
				}));
			}
		}

		public void B(MB mapFile)
		{
			A(mapFile, TN.A);
		}

		public void A(MB mapFile, TN category)
		{
			map = mapFile;
			tag = null;
			categoryLabel.Visible = (categoryBox.Visible = true);
			// Resetting to -1 first makes the change event fire even when the category is already
			// selected. CategoryChanged returns at once for -1.
			categoryBox.SelectedIndex = -1;
			categoryBox.SelectedIndex = (int)category;
		}

		public void A(MB mapFile, MB.JB definition)
		{
			A(mapFile, definition, TN.A);
		}

		public void A(MB mapFile, MB.JB definition, TN category)
		{
			map = mapFile;
			tag = definition;
			categoryLabel.Visible = (categoryBox.Visible = true);
			categoryBox.SelectedIndex = -1;
			// This must be computed before the index is set, because the change event reads
			// stringIdRanges.
			stringIdRanges = DF.cml(mapFile, tag);
			categoryBox.SelectedIndex = (int)category;
		}

		public static List<string> cmq(MB mapFile, MB.JB definition, TN category)
		{
			List<string> strings = VCC.A();
			BF ranges = DF.cml(mapFile, definition);
			int start = RX.A(ranges.A, (int)category);
			int count = RX.A(ranges.B, (int)category);
			// Example: start 10 and count 3 take entries 10, 11 and 12 of the category list.
			for (int i = start; i < start + count; i++)
			{
				strings.Add(UCC.A(mapFile.ep, (int)category)[i]);
			}
			return strings;
		}

		public static void A(string path, MB mapFile, MB.JB definition, TN category)
		{
			List<string> strings = VCC.A();
			BF ranges = DF.cml(mapFile, definition);
			int start = RX.A(ranges.A, (int)category);
			int count = RX.A(ranges.B, (int)category);
			for (int i = start; i < start + count; i++)
			{
				strings.Add(UCC.A(mapFile.ep, (int)category)[i]);
			}
			if (!KFB.A(JFB.A(path)))
			{
				IFB.A(JFB.A(path));
			}
			if (!path.EndsWith(UQ.A(15997)))
			{
				path += UQ.A(15997);
			}
			FileStream fileStream = XYB.A(path, FileMode.Create);
			// The written numbers are category-wide indices, so they match the numbers shown in
			// tag mode.
			int firstIndex = RX.A(ranges.A, (int)category);
			for (int j = 0; j < strings.Count; j++)
			{
				int index = j + firstIndex;
				string line = index.ToString(UQ.A(17034)) + UQ.A(17039) + strings[j].Replace(UQ.A(15956), UQ.A(4685)) + UQ.A(15956);
				byte[] bytes = ZCC.A(ADC.A(), line);
				fileStream.Write(bytes, 0, bytes.Length);
			}
			XCC.A(fileStream);
			WCC.A(fileStream);
		}

		private void CategoryChanged(object sender, EventArgs e)
		{
			// In plain mode the full map.eo list is reloaded, and the category checks are skipped.
			if (!categoryBox.Visible)
			{
				List<string> strings = shownStrings = map.eo;
				stringList.Items.Clear();
				for (int i = 0; i < strings.Count; i++)
				{
					ListViewItem value = stringList.Items.Add(new ListViewItem(new string[2]
					{
					i.ToString(UQ.A(17034)),
					strings[i]
					}));
				}
				return;
			}
			if (categoryBox.SelectedIndex < 0)
			{
				return;
			}
			// Category items in the combo box beyond the count present in map.ep show an empty
			// list.
			if (categoryBox.SelectedIndex >= BDC.A(map.ep))
			{
				stringList.Items.Clear();
				return;
			}
			if (tag != null)
			{
				List<string> tagStrings = shownStrings = cmq(map, tag, (TN)categoryBox.SelectedIndex);
				if (searchBox.Text != "")
				{
					// Delegating keeps the search filter applied after a category change.
					// SearchTextChanged calls back here only for empty text, and empty text does
					// not lead back to it, so the two methods do not loop.
					SearchTextChanged(null, null);
					return;
				}
				stringList.Items.Clear();
				for (int j = 0; j < tagStrings.Count; j++)
				{
					ListViewItem value2 = stringList.Items.Add(new ListViewItem(new string[2]
					{
					(j + RX.A(stringIdRanges.A, categoryBox.SelectedIndex)).ToString(UQ.A(17034)),
					tagStrings[j]
					}));
				}
				return;
			}
			List<string> categoryStrings = shownStrings = UCC.A(map.ep, categoryBox.SelectedIndex);
			if (searchBox.Text != "")
			{
				SearchTextChanged(null, null);
				return;
			}
			stringList.Items.Clear();
			for (int k = 0; k < categoryStrings.Count; k++)
			{
				ListViewItem value3 = stringList.Items.Add(new ListViewItem(new string[2]
				{
				k.ToString(UQ.A(17034)),
				categoryStrings[k]
				}));
			}
		}

		private void SearchTextChanged(object sender, EventArgs e)
		{
			if (searchBox.Text == "")
			{
				CategoryChanged(null, null);
				return;
			}
			int indexOffset = (tag == null) ? 0 : RX.A(stringIdRanges.A, categoryBox.SelectedIndex);
			stringList.Items.Clear();
			for (int i = 0; i < shownStrings.Count; i++)
			{
				bool matches = true;
				// Every non-empty word must occur in the string, ignoring case, so "foo bar"
				// matches "bar_foo" but not "foo". An empty word keeps the previous word's result,
				// so an empty word is skipped.
				string[] words = searchBox.Text.Split(' ');
				foreach (string word in words)
				{
					if (word != "")
					{
						matches = shownStrings[i].ToLower().Contains(word.ToLower());
					}
					if (!matches)
					{
						break;
					}
				}
				if (matches)
				{
					ListViewItem value2 = stringList.Items.Add(new ListViewItem(new string[2]
					{
					(i + indexOffset).ToString(UQ.A(17034)),
					shownStrings[i]
					}));
				}
			}
		}

		private void ExportClick(object sender, EventArgs e) //creates dialog after export button pressed
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.DefaultExt = UQ.A(17042);
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			FileStream fileStream = XYB.A(saveFileDialog.FileName, FileMode.Create);
			// This uses the same numbering as the list and writes shownStrings regardless of the
			// search text.
			int indexOffset = (tag == null) ? 0 : RX.A(stringIdRanges.A, categoryBox.SelectedIndex);
			for (int i = 0; i < shownStrings.Count; i++)
			{
				int index = i + indexOffset;
				string line = index.ToString(UQ.A(17034)) + UQ.A(17039) + shownStrings[i].Replace(UQ.A(15956), UQ.A(4685)) + UQ.A(15956);
				byte[] bytes = ZCC.A(ADC.A(), line);
				fileStream.Write(bytes, 0, bytes.Length);
			}
			XCC.A(fileStream);
			WCC.A(fileStream);
			MessageBox.Show(UQ.A(8462));
		}

		private void ListSizeChanged(object sender, EventArgs e)
		{
			A();
		}

		public void A()
		{
			// 46 is the index column's width, so the string column takes the rest of the list.
			stringList.Columns[1].Width = stringList.Size.Width - 46;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The overloads set SelectedIndex to (int)category, so each TN value must equal the
		/// position of its category item among the twelve added here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			stringList = new ListView();
			indexColumn = new ColumnHeader();
			stringColumn = new ColumnHeader();
			categoryBox = new ComboBox();
			searchBox = new TextBox();
			bottomPanel = new Panel();
			searchLabel = new Label();
			categoryLabel = new Label();
			exportButton = new Button();
			contextMenu = new ContextMenuStrip(components);
			contextMenuItem = new ToolStripMenuItem();
			bottomPanel.SuspendLayout();
			contextMenu.SuspendLayout();
			SuspendLayout();
			stringList.Columns.AddRange(new ColumnHeader[2]
			{
			indexColumn,
			stringColumn
			});
			stringList.Dock = DockStyle.Fill;
			stringList.FullRowSelect = true;
			stringList.GridLines = true;
			stringList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			stringList.HideSelection = false;
			stringList.Location = new Point(0, 0);
			stringList.MultiSelect = false;
			stringList.Name = UQ.A(17103);
			stringList.Size = new Size(925, 519);
			stringList.TabIndex = 2;
			stringList.UseCompatibleStateImageBehavior = false;
			stringList.View = View.Details;
			stringList.SizeChanged += new EventHandler(ListSizeChanged);
			indexColumn.Text = UQ.A(2772);
			indexColumn.Width = 46;
			stringColumn.Text = UQ.A(17124);
			stringColumn.Width = 526;
			categoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
			categoryBox.FormattingEnabled = true;
			categoryBox.Items.AddRange(new object[12]
			{
            UQ.A(10543),
            UQ.A(10558),
            UQ.A(10575),
            UQ.A(10588),
            UQ.A(10601),
            UQ.A(10616),
            UQ.A(10657),
            UQ.A(10672),
            UQ.A(10685),
            UQ.A(10700),
            UQ.A(10717),
            UQ.A(10738)
			});
			categoryBox.Location = new Point(6, 23);
			categoryBox.Name = UQ.A(10755);
			categoryBox.Size = new Size(180, 21);
			categoryBox.TabIndex = 1;
			categoryBox.SelectedIndexChanged += new EventHandler(CategoryChanged);
			searchBox.Location = new Point(224, 23);
			searchBox.Name = UQ.A(95);
			searchBox.Size = new Size(200, 20);
			searchBox.TabIndex = 0;
			searchBox.TextChanged += new EventHandler(SearchTextChanged);
			bottomPanel.Controls.Add(searchLabel);
			bottomPanel.Controls.Add(categoryLabel);
			bottomPanel.Controls.Add(exportButton);
			bottomPanel.Controls.Add(categoryBox);
			bottomPanel.Controls.Add(searchBox);
			bottomPanel.Dock = DockStyle.Bottom;
			bottomPanel.Location = new Point(0, 519);
			bottomPanel.Name = UQ.A(82);
			bottomPanel.Size = new Size(925, 50);
			bottomPanel.TabIndex = 3;
			searchLabel.AutoSize = true;
			searchLabel.Location = new Point(221, 7);
			searchLabel.Name = UQ.A(10195);
			searchLabel.Size = new Size(44, 13);
			searchLabel.TabIndex = 4;
			searchLabel.Text = UQ.A(17133);
			categoryLabel.AutoSize = true;
			categoryLabel.Location = new Point(3, 7);
			categoryLabel.Name = UQ.A(2829);
			categoryLabel.Size = new Size(58, 13);
			categoryLabel.TabIndex = 3;
			categoryLabel.Text = UQ.A(17148);
			exportButton.Location = new Point(446, 21);
			exportButton.Name = UQ.A(12808);
			exportButton.Size = new Size(75, 23);
			exportButton.TabIndex = 2;
			exportButton.Text = UQ.A(17167);
			exportButton.UseVisualStyleBackColor = true;
			exportButton.Click += new EventHandler(ExportClick);
			contextMenu.Items.AddRange(new ToolStripItem[1]
			{
			contextMenuItem
			});
			contextMenu.Name = UQ.A(336);
			contextMenu.Size = new Size(103, 26);
			contextMenuItem.Name = UQ.A(13411);
			contextMenuItem.Size = new Size(102, 22);
			contextMenuItem.Text = UQ.A(13454);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(stringList);
			base.Controls.Add(bottomPanel);
			base.Name = UQ.A(17184);
			base.Size = new Size(925, 569);
			bottomPanel.ResumeLayout(false);
			bottomPanel.PerformLayout();
			contextMenu.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
