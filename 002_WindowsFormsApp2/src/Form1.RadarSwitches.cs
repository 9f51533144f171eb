/*
 * Flipping one of three switches writes fixed byte sequences to a connected console through JRPC.
 * Two switches shift the radar right or up, and the third toggles a HUD element. Each handler
 * reads the map name shown in labelX2 and picks that map's memory address. It then writes one of
 * two byte arrays, chosen by a bool field that flips after every successful write. Each handler
 * calls MN() first. Each keeps its own flag (Rightradar, Topradar or monitorhud), and that flag is
 * shared by all maps.
 */
using System;
using System.Windows.Forms;
using JRPC_Client;
using DevComponents.DotNetBar;

namespace WindowsFormsApp2
{
    public partial class Form1 : Office2007Form
    {
        /// <summary>
        /// Moves the radar right on the current map. It writes three bytes to that map's address,
        /// and Rightradar decides which of the two arrays goes out. The switch's own Value is never
        /// read, so the flag alone decides whether this call applies or reverts the change.
        /// </summary>
        private void switchButton143_ValueChanged(object sender, EventArgs e)
        {
            // This call sits outside the try block, so anything it throws is not swallowed by the
            // catch below and leaves this handler before any write.
            MN();
            // Any exception from a write lands in the empty catch. The flag assignment after that
            // write is then skipped, so the next toggle sends the same bytes again.
            try
            {

                // The map is matched by exact, case-sensitive text. If the label shows any other
                // name, no branch runs and Rightradar keeps its value.
                if (labelX2.Text == "Forge World")
                {
                    // When Rightradar is true, the first array is written and the flag is cleared;
                    // otherwise the second array is written and the flag is set. Repeated toggles
                    // on one map therefore alternate between the two arrays.
                    if (Rightradar == true)
                    {
                        JRPC.SetMemory(3211402744u, new byte[] { 0x44, 0x79, 0xC0 });
                        // The flag changes only after SetMemory returns, so a failed write never
                        // flips it.
                        Rightradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3211402744u, new byte[] { 0x42, 0xB0, 0x00 });
                        Rightradar = true;
                    }

                }
                else if (labelX2.Text == "Boardwalk")
                {
                    // Every map branch follows the same pattern as Forge World and differs only in
                    // the address. Adding a map means adding a branch here and in the two handlers
                    // below, with matching addresses.
                    if (Rightradar == true)
                    {
                        JRPC.SetMemory(3207162584u, new byte[] { 0x44, 0x79, 0xC0 });
                        Rightradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3207162584u, new byte[] { 0x42, 0xB0, 0x00 });
                        Rightradar = true;
                    }
                }
                else if (labelX2.Text == "Countdown")
                {
                    // Rightradar is one field for all maps. If the label changes between toggles,
                    // the next write on the new map picks its array from the state left by the
                    // previous map.
                    if (Rightradar == true)
                    {
                        JRPC.SetMemory(3211910716u, new byte[] { 0x44, 0x79, 0xC0 });
                        Rightradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3211910716u, new byte[] { 0x42, 0xB0, 0x00 });
                        Rightradar = true;
                    }

                }
                else if (labelX2.Text == "Powerhouse")
                {
                    if (Rightradar == true)
                    {
                        JRPC.SetMemory(3212063048u, new byte[] { 0x44, 0x79, 0xC0 });
                        Rightradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3212063048u, new byte[] { 0x42, 0xB0, 0x00 });
                        Rightradar = true;
                    }
                }
                else if (labelX2.Text == "Reflection")
                {
                    if (Rightradar == true)
                    {
                        JRPC.SetMemory(3213011720u, new byte[] { 0x44, 0x79, 0xC0 });
                        Rightradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3213011720u, new byte[] { 0x42, 0xB0, 0x00 });
                        Rightradar = true;
                    }
                }
                else if (labelX2.Text == "Spire")
                {
                    if (Rightradar == true)
                    {
                        JRPC.SetMemory(3212337544u, new byte[] { 0x44, 0x79, 0xC0 });
                        Rightradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3212337544u, new byte[] { 0x42, 0xB0, 0x00 });
                        Rightradar = true;
                    }
                }
                else if (labelX2.Text == "Sword Base")
                {
                    if (Rightradar == true)
                    {
                        JRPC.SetMemory(3213226024u, new byte[] { 0x44, 0x79, 0xC0 });
                        Rightradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3213226024u, new byte[] { 0x42, 0xB0, 0x00 });
                        Rightradar = true;
                    }
                }
                else if (labelX2.Text == "Zealot")
                {
                    if (Rightradar == true)
                    {
                        JRPC.SetMemory(3211633852u, new byte[] { 0x44, 0x79, 0xC0 });
                        Rightradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3211633852u, new byte[] { 0x42, 0xB0, 0x00 });
                        Rightradar = true;
                    }
                }
                else if (labelX2.Text == "Boneyard")
                {
                    if (Rightradar == true)
                    {
                        JRPC.SetMemory(3211991080u, new byte[] { 0x44, 0x79, 0xC0 });
                        Rightradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3211991080u, new byte[] { 0x42, 0xB0, 0x00 });
                        Rightradar = true;
                    }
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Moves the radar up. It writes two bytes to an address exactly 4 above the one used by
        /// switchButton143 for the same map. For example, Forge World uses 3211402744 for the right
        /// shift and 3211402744 + 4 = 3211402748 here. Both handlers must be kept in step if a
        /// map's base address changes.
        /// </summary>
        private void switchButton142_ValueChanged(object sender, EventArgs e)
        {
            // MN() runs before the try block, as in the right-radar handler, so its exceptions are
            // not caught here.
            MN();
            // Errors during the write are discarded and Topradar stays as it was.
            try
            {
                if (labelX2.Text == "Forge World")
                {
                    // Topradar works like Rightradar. A true value sends 0x43, 0x1B and clears the
                    // flag; a false value sends 0x44, 0x24 and sets it.
                    if (Topradar == true)
                    {
                        JRPC.SetMemory(3211402748u, new byte[] { 0x43, 0x1B });
                        Topradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3211402748u, new byte[] { 0x44, 0x24 });
                        Topradar = true;
                    }
                }
                else if (labelX2.Text == "Boardwalk")
                {
                    // The Boardwalk address 3207162588 is its right-radar address 3207162584 plus
                    // 4, and the same offset holds for every map below.
                    if (Topradar == true)
                    {
                        JRPC.SetMemory(3207162588u, new byte[] { 0x43, 0x1B });
                        Topradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3207162588u, new byte[] { 0x44, 0x24 });
                        Topradar = true;
                    }
                }
                else if (labelX2.Text == "Countdown")
                {
                    if (Topradar == true)
                    {
                        JRPC.SetMemory(3211910720u, new byte[] { 0x43, 0x1B });
                        Topradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3211910720u, new byte[] { 0x44, 0x24 });
                        Topradar = true;
                    }
                }
                else if (labelX2.Text == "Powerhouse")
                {
                    if (Topradar == true)
                    {
                        JRPC.SetMemory(3212063052u, new byte[] { 0x43, 0x1B });
                        Topradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3212063052u, new byte[] { 0x44, 0x24 });
                        Topradar = true;
                    }

                }
                else if (labelX2.Text == "Reflection")
                {
                    if (Topradar == true)
                    {
                        JRPC.SetMemory(3213011724u, new byte[] { 0x43, 0x1B });
                        Topradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3213011724u, new byte[] { 0x44, 0x24 });
                        Topradar = true;
                    }
                }
                else if (labelX2.Text == "Spire")
                {
                    if (Topradar == true)
                    {
                        JRPC.SetMemory(3212337548u, new byte[] { 0x43, 0x1B });
                        Topradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3212337548u, new byte[] { 0x44, 0x24 });
                        Topradar = true;
                    }
                }
                else if (labelX2.Text == "Sword Base")
                {
                    if (Topradar == true)
                    {
                        JRPC.SetMemory(3213226028u, new byte[] { 0x43, 0x1B });
                        Topradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3213226028u, new byte[] { 0x44, 0x24 });
                        Topradar = true;
                    }
                }
                else if (labelX2.Text == "Zealot")
                {
                    if (Topradar == true)
                    {
                        JRPC.SetMemory(3211633856u, new byte[] { 0x43, 0x1B });
                        Topradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3211633856u, new byte[] { 0x44, 0x24 });
                        Topradar = true;
                    }
                }
                else if (labelX2.Text == "Boneyard")
                {
                    // Boneyard is the last name checked. Any unmatched label text writes nothing
                    // and leaves Topradar unchanged.
                    if (Topradar == true)
                    {
                        JRPC.SetMemory(3211991084u, new byte[] { 0x43, 0x1B });
                        Topradar = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3211991084u, new byte[] { 0x44, 0x24 });
                        Topradar = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        
        }

        /// <summary>
        /// Toggles a HUD element by writing four bytes per map. These addresses lie apart from the
        /// radar addresses, and unlike the radar handlers, every map has its own pair of byte
        /// arrays.
        /// </summary>
        private void switchButton144_ValueChanged(object sender, EventArgs e)
        {
            // MN() is called before the try block here too, so it runs even when the label names
            // no known map.
            MN();
            // As in the radar handlers, a failed write is silently ignored and monitorhud is left
            // unchanged.
            try
            {

            
            if (labelX2.Text == "Forge World")
            {
                // A true monitorhud writes the first array and clears the flag; false writes the
                // second and sets it. Both arrays for a map go to the same address.
                if (monitorhud == true)
                {
                    JRPC.SetMemory(3190405448u, new byte[] { 0x94, 0x1E, 0x29, 0xF9 });
                    monitorhud = false;
                }
                else
                {
                    JRPC.SetMemory(3190405448u, new byte[] { 0x8C, 0x50, 0x23, 0xB8 });
                    monitorhud = true;
                }


            }
            else if (labelX2.Text == "Boardwalk")
            {
                if (monitorhud == true)
                {
                    // The bytes differ from map to map, so the arrays for one map can't be reused
                    // for another. Each branch's two arrays must stay paired with its own address.
                    JRPC.SetMemory(3188830388u, new byte[] { 0x8b, 0xba, 0x23, 0x0F });
                    monitorhud = false;
                }
                else
                {
                    JRPC.SetMemory(3188830388u, new byte[] { 0x83, 0xe8, 0x1C, 0xCA });
                    monitorhud = true;
                }
            }
            else if (labelX2.Text == "Countdown")
            {
                if (monitorhud == true)
                {
                    JRPC.SetMemory(3195623920u, new byte[] { 0x88, 0x26, 0x1f, 0xD5 });
                    monitorhud = false;
                }
                else
                {
                    JRPC.SetMemory(3195623920u, new byte[] { 0x80, 0x50, 0x19, 0x8C });
                    monitorhud = true;
                }

            }
            else if (labelX2.Text == "Powerhouse")
            {
                if (monitorhud == true)
                {
                    JRPC.SetMemory(3195254668u, new byte[] { 0x8d, 0x3d, 0x24, 0x64 });
                    monitorhud = false;
                }
                else
                {
                    JRPC.SetMemory(3195254668u, new byte[] { 0x85, 0x73, 0x1e, 0x26 });
                    monitorhud = true;
                }
            }
            else if (labelX2.Text == "Reflection")
            {
                // The flag is shared across maps here as well. Toggling on Countdown and then on
                // Reflection sends Reflection's second array only if the Countdown write had left
                // monitorhud false.
                if (monitorhud == true)
                {
                    JRPC.SetMemory(3198559584u, new byte[] { 0x87, 0xb2, 0x1f, 0x84 });
                    monitorhud = false;
                }
                else
                {
                    JRPC.SetMemory(3198559584u, new byte[] { 0xff, 0xdd, 0x19, 0x3D });
                    monitorhud = true;
                }
            }
            else if (labelX2.Text == "Spire")
            {
                if (monitorhud == true)
                {
                    JRPC.SetMemory(3193454096u, new byte[] { 0x90, 0xB0, 0x26, 0xCD });
                    monitorhud = false;
                }
                else
                {
                    JRPC.SetMemory(3193454096u, new byte[] { 0x88, 0xE4, 0x20, 0x8E });
                    monitorhud = true;
                }
            }
            else if (labelX2.Text == "Sword Base")
            {
                if (monitorhud == true)
                {
                    JRPC.SetMemory(3198241380u, new byte[] { 0x89, 0xFF, 0x21, 0x8F });
                    monitorhud = false;
                }
                else
                {
                    JRPC.SetMemory(3198241380u, new byte[] { 0x82, 0x32, 0x1B, 0x4E });
                    monitorhud = true;
                }
            }
            else if (labelX2.Text == "Zealot")
            {
                if (monitorhud == true)
                {
                    JRPC.SetMemory(3199581036u, new byte[] { 0x85, 0x7d, 0x1d, 0x73 });
                    monitorhud = false;
                }
                else
                {
                    JRPC.SetMemory(3199581036u, new byte[] { 0xfd, 0xAC, 0x17, 0x2f });
                    monitorhud = true;
                }
            }
            else if (labelX2.Text == "Boneyard")
            {
                // This is the last branch. Label text matching none of these names leaves both the
                // console memory and monitorhud untouched.
                if (monitorhud == true)
                {
                    JRPC.SetMemory(3191418608u, new byte[] { 0x91, 0x51, 0x27, 0x87 });
                    monitorhud = false;
                }
                else
                {
                    JRPC.SetMemory(3191418608u, new byte[] { 0x89, 0x86, 0x21, 0x49 });
                    monitorhud = true;
                }
            }
            }
            catch (Exception)
            {
            }
        }
    }
}
