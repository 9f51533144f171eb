/*
 * Three button handlers each retexture one group of objects by writing fixed 16-byte records to
 * three addresses in the connected console's memory through JRPC.SetMemory. Each then writes the
 * single byte 0x02 to one address that all three handlers share. Every handler first calls MN,
 * then, inside a try block, acts only when labelX2 shows "Forge World", and picks the records from
 * the text of its own combo box's selected item. The handlers share the look names, the
 * non-default record tails and the final one-byte write; they differ only in combo box, target
 * addresses and "Default" records. Any exception inside the try is caught and its message is
 * shown to the user.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using JRPC_Client;
namespace WindowsFormsApp2
{
    public partial class Form1 : Office2007Form
    {
        /// <summary>
        /// Applies the look chosen in comboBoxEx27 to the group whose records sit at 3205575324,
        /// 3205575368, 44 bytes on, and 3205575456, 88 bytes past that, so the slot between them is
        /// not written, as in buttonX78's group; they are written out of ascending order, the
        /// middle address first. A click writes nothing when the label shows any other
        /// map name, or when the selected text matches none of the eleven listed names.
        /// </summary>
        private void buttonX75_Click(object sender, EventArgs e)
        {
            // MN runs before the try block and before the map check, so it runs on every click,
            // and an exception it throws is not caught by this handler's catch.
            MN();
            // A null SelectedItem makes ToString throw NullReferenceException, which lands here
            // and ends the click with its message shown, as does a failing JRPC call. Records
            // already written earlier in the chosen branch stay in game memory; nothing undoes them.
            try
            {
                // String == is an ordinal, case-sensitive comparison, so the label must read
                // exactly "Forge World"; this label text is the only gate on whether any memory is
                // written.
                if (labelX2.Text == "Forge World")
                {
                    // Every record is 16 bytes: the same four leading bytes, eight zero bytes,
                    // then four trailing bytes that differ between looks. For "Default" the first
                    // address gets a tail ending 0x4c, 0x15, 0xc4 while the other two share a
                    // different tail; every other look writes one identical record to all three
                    // slots. Each branch writes the 0x02 byte at 2199197082 only after all three
                    // records. The else-if chain calls SelectedItem.ToString once per tested name,
                    // so "UNSC Decals" matches on the eleventh comparison.
                    if (comboBoxEx27.SelectedItem.ToString() == "Default") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xfc, 0x4c, 0x15, 0xc4 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xfc, 0x49, 0x15, 0xc1 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xfc, 0x49, 0x15, 0xc1 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "Spawn Point") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe2, 0xf0, 0x01, 0x72 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe2, 0xf0, 0x01, 0x72 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe2, 0xf0, 0x01, 0x72 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "Red/Orange") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3e, 0x01, 0xb9 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3e, 0x01, 0xb9 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3e, 0x01, 0xb9 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "Skull") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x84, 0x85, 0x1c, 0x98 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x84, 0x85, 0x1c, 0x98 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x84, 0x85, 0x1c, 0x98 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "Blinking Light") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x6E, 0x1a, 0xb4 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x6E, 0x1a, 0xb4 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x6E, 0x1a, 0xb4 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "Grass") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x1b, 0x1c, 0x34 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x1b, 0x1c, 0x34 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x1b, 0x1c, 0x34 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "Green Plasma") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x5c, 0x1a, 0xa5 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x5c, 0x1a, 0xa5 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x5c, 0x1a, 0xa5 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "Green") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xee, 0xd4, 0x0a, 0xb2 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xee, 0xd4, 0x0a, 0xb2 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xee, 0xd4, 0x0a, 0xb2 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "Blue Plasma") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x84, 0x1a, 0xc4 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x84, 0x1a, 0xc4 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x84, 0x1a, 0xc4 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "White") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe1, 0xd8, 0x00, 0x62 }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe1, 0xd8, 0x00, 0x62 }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe1, 0xd8, 0x00, 0x62 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx27.SelectedItem.ToString() == "UNSC Decals") { JRPC.SetMemory(3205575368, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xf6, 0xfe, 0x11, 0x8b }); JRPC.SetMemory(3205575324, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xf6, 0xfe, 0x11, 0x8b }); JRPC.SetMemory(3205575456, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xf6, 0xfe, 0x11, 0x8b }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                }
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Same flow as buttonX75_Click, but it reads comboBoxEx28 and targets 3198392156,
        /// 3198392200 and 3198392244, written in ascending order 44 bytes apart. The final one-byte
        /// write goes to the same 2199197082 address the other handlers use, so every group's
        /// change ends by setting that byte.
        /// </summary>
        private void buttonX76_Click(object sender, EventArgs e)
        {
            // As in the other handlers, MN is called outside the try, on every click, whatever map
            // the label names.
            MN();
            // A missing selection or a failed write ends the click with a message, and writes
            // already made by the chosen branch are not undone.
            try
            {
                // Same exact-text gate as the other handlers; any other label text skips all four
                // writes.
                if (labelX2.Text == "Forge World")
                {
                    // Here "Default" writes three distinct tails, one per address, each starting
                    // 0xe3. The other ten looks reuse the same four-byte tails as the other two
                    // handlers. To add a look, add a matching branch to all three handlers, and
                    // give each combo box an item whose ToString returns exactly that name.
                    if (comboBoxEx28.SelectedItem.ToString() == "Default") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x33, 0x01, 0xae }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x36, 0x01, 0xb1 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3a, 0x01, 0xb5 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "Spawn Point") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe2, 0xf0, 0x01, 0x72 }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe2, 0xf0, 0x01, 0x72 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe2, 0xf0, 0x01, 0x72 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "Red/Orange") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3e, 0x01, 0xb9 }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3e, 0x01, 0xb9 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3e, 0x01, 0xb9 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "Skull") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x84, 0x85, 0x1c, 0x98 }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x84, 0x85, 0x1c, 0x98 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x84, 0x85, 0x1c, 0x98 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "Blinking Light") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x6E, 0x1a, 0xb4 }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x6E, 0x1a, 0xb4 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x6E, 0x1a, 0xb4 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "Grass") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x1b, 0x1c, 0x34 }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x1b, 0x1c, 0x34 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x1b, 0x1c, 0x34 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "Green Plasma") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x5c, 0x1a, 0xa5 }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x5c, 0x1a, 0xa5 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x5c, 0x1a, 0xa5 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "Green") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xee, 0xd4, 0x0a, 0xb2 }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xee, 0xd4, 0x0a, 0xb2 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xee, 0xd4, 0x0a, 0xb2 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "Blue Plasma") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x84, 0x1a, 0xc4 }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x84, 0x1a, 0xc4 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x84, 0x1a, 0xc4 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "White") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe1, 0xd8, 0x00, 0x62 }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe1, 0xd8, 0x00, 0x62 }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe1, 0xd8, 0x00, 0x62 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx28.SelectedItem.ToString() == "UNSC Decals") { JRPC.SetMemory(3198392156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xf6, 0xfe, 0x11, 0x8b }); JRPC.SetMemory(3198392200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xf6, 0xfe, 0x11, 0x8b }); JRPC.SetMemory(3198392244, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xf6, 0xfe, 0x11, 0x8b }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                }
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Same flow again, this time for comboBoxEx29 and the group at 3205906112, 3205906156 and
        /// 3205906200, which are written in ascending order 44 bytes apart.
        /// </summary>
        private void buttonX77_Click(object sender, EventArgs e)
        {
            // MN is called outside the try here as well, so it runs even when the map check later
            // fails.
            MN();
            // Exceptions from ToString on a null selection, or from any JRPC call, are caught
            // here too and their message shown, leaving earlier writes of the branch in place.
            try
            {
                // Only the exact label text "Forge World" lets writes through; a mismatch returns
                // without touching memory.
                if (labelX2.Text == "Forge World")
                {
                    // "Default" gives each of the three addresses its own tail, each starting
                    // 0xfd, so the three slots get different records. Any other listed look writes
                    // one shared record to all three, followed by the 0x02 byte at 2199197082. For
                    // example, choosing "Grass" writes the record whose tail is 0x82, 0x1b, 0x1c,
                    // 0x34 to 3205906112, then 3205906156, then 3205906200, and only then writes
                    // the single byte.
                    if (comboBoxEx29.SelectedItem.ToString() == "Default") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xfd, 0xc7, 0x16, 0xe2 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xfd, 0xca, 0x16, 0xe5 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xfd, 0xcb, 0x16, 0xe6 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "Spawn Point") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe2, 0xf0, 0x01, 0x72 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe2, 0xf0, 0x01, 0x72 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe2, 0xf0, 0x01, 0x72 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "Red/Orange") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3e, 0x01, 0xb9 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3e, 0x01, 0xb9 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe3, 0x3e, 0x01, 0xb9 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "Skull") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x84, 0x85, 0x1c, 0x98 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x84, 0x85, 0x1c, 0x98 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x84, 0x85, 0x1c, 0x98 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "Blinking Light") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x6E, 0x1a, 0xb4 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x6E, 0x1a, 0xb4 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x6E, 0x1a, 0xb4 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "Grass") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x1b, 0x1c, 0x34 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x1b, 0x1c, 0x34 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x1b, 0x1c, 0x34 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "Green Plasma") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x5c, 0x1a, 0xa5 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x5c, 0x1a, 0xa5 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x5c, 0x1a, 0xa5 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "Green") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xee, 0xd4, 0x0a, 0xb2 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xee, 0xd4, 0x0a, 0xb2 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xee, 0xd4, 0x0a, 0xb2 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "Blue Plasma") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x84, 0x1a, 0xc4 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x84, 0x1a, 0xc4 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x84, 0x1a, 0xc4 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "White") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe1, 0xd8, 0x00, 0x62 }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe1, 0xd8, 0x00, 0x62 }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xe1, 0xd8, 0x00, 0x62 }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                    else if (comboBoxEx29.SelectedItem.ToString() == "UNSC Decals") { JRPC.SetMemory(3205906112, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xf6, 0xfe, 0x11, 0x8b }); JRPC.SetMemory(3205906156, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xf6, 0xfe, 0x11, 0x8b }); JRPC.SetMemory(3205906200, new byte[] { 0x72, 0x6D, 0x73, 0x68, 0, 0, 0, 0, 0, 0, 0, 0, 0xf6, 0xfe, 0x11, 0x8b }); JRPC.SetMemory(2199197082, new byte[] { 0x02 }); }
                }
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }
    }
}
