/*
 * Toggles visual and gameplay patches in a running game by writing fixed byte patterns into its
 * memory over a JRPC connection, with one Windows Forms switch per feature. Each ValueChanged
 * handler keeps its own bool field and uses it to pick between two patterns. It writes the chosen
 * pattern and then inverts the field, so the field decides what is written and the switch's value
 * is never read. The map-dependent handlers first call MN(), then choose addresses by comparing
 * labelX2.Text against nine map names; a name that matches none writes nothing and leaves the flag
 * as it was. Those handlers catch every exception and show its message, while the three handlers
 * with fixed addresses let exceptions reach the form's event dispatch.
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
        /// Toggles the map overview patch for the map named in labelX2. Each map writes to three
        /// places: a shared address (2186262660) used by all nine maps, a 16-byte block at a
        /// map-specific address, and a 4-byte word at a second map-specific address. The flag is
        /// flipped only after all three writes return. A failing write therefore leaves the flag
        /// unchanged, and the next change repeats the same branch. Writes that already went through
        /// are not rolled back.
        /// </summary>
        private void switchButton23_ValueChanged(object sender, EventArgs e)
        {
            // MN() is called outside the try block, so an exception from it is not caught below,
            // and none of the writes happen.
            MN();
            // The catch shows every exception, including JRPC connection failures, in a message
            // box, and the switch keeps its new position.
            try
            {
                // Map names are compared with ordinal, case-sensitive string equality. A label
                // with different spacing or case, or an empty label, falls through every branch
                // and nothing is written.
                if (labelX2.Text == "Forge World")
                {
                    // When ViewMap is true, the next change writes the overview patterns; the else
                    // branch writes the other set. Because only this flag decides, a flag that
                    // starts out of step with the switch stays swapped for every later change.
                    if (ViewMap == true)
                    {
                        // MessageBox.Show is modal and blocks the UI thread until it is dismissed,
                        // so the three writes below only run after the user clicks OK.
                        MessageBox.Show("Make Sure You're Not Inside Somewhere, Go Outside And Just Look Around!");
                        // Only one byte is written here, while the else branch writes four bytes
                        // to this same address, so the three bytes after it keep their current
                        // values.
                        JRPC.SetMemory(2186262660u, new byte[] { 0x21 });
                        // In both branches the first 12 bytes of this block are identical and only
                        // the last four differ, so toggling really changes just those four bytes.
                        // Each map has its own pair of trailing values.
                        JRPC.SetMemory(3213971204u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x8A, 0xBB, 0x22, 0x26 });
                        // Forge World writes a different 4-byte value here than the other eight
                        // maps, while the value written by the else branch is the same for all
                        // nine.
                        JRPC.SetMemory(3210624408u, new byte[] { 0x4B, 0x21, 0x6B, 0x91 });
                        // Flipped last, so the flag changes only if every write above returned
                        // without throwing.
                        ViewMap = false;
                    }
                    else
                    {
                        // Writes to the same three addresses as the branch above, each with its
                        // other pattern. The shared address gets a full four bytes here.
                        JRPC.SetMemory(2186262660u, new byte[] { 0x4B, 0xCE, 0x3A, 0x15 });
                        JRPC.SetMemory(3213971204u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x91, 0x30, 0x27, 0xA1 });
                        JRPC.SetMemory(3210624408u, new byte[] { 0xBB, 0xBD, 0xAC, 0x07 });
                        ViewMap = true;
                    }
                }
                else if (labelX2.Text == "Boardwalk")
                {
                    // Each remaining map repeats the Forge World structure with its own two
                    // addresses. Supporting another map means adding a branch with the exact label
                    // text here and in the helmet and bottomless handlers.
                    if (ViewMap == true)
                    {
                        MessageBox.Show("Make Sure You're Not Inside Somewhere, Go Outside And Just Look Around!");
                        JRPC.SetMemory(2186262660u, new byte[] { 0x21 });
                        JRPC.SetMemory(3208829716u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x52, 0x1B, 0x37 });
                        JRPC.SetMemory(3206384252u, new byte[] { 0xC9, 0x0D, 0x51, 0x10 });
                        ViewMap = false;
                    }
                    else
                    {
                        JRPC.SetMemory(2186262660u, new byte[] { 0x4B, 0xCE, 0x3A, 0x15 });
                        JRPC.SetMemory(3208829716u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x88, 0xCC, 0x20, 0xB7 });
                        JRPC.SetMemory(3206384252u, new byte[] { 0xBB, 0xBD, 0xAC, 0x07 });
                        ViewMap = true;
                    }
                }
                else if (labelX2.Text == "Countdown")
                {
                    if (ViewMap == true)
                    {
                        MessageBox.Show("Make Sure You're Not Inside Somewhere, Go Outside And Just Look Around!");
                        JRPC.SetMemory(2186262660u, new byte[] { 0x21 });
                        JRPC.SetMemory(3213195668u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0xFE, 0xB9, 0x17, 0xF9 });
                        JRPC.SetMemory(3211132380u, new byte[] { 0xC9, 0x0D, 0x51, 0x10 });
                        ViewMap = false;
                    }
                    else
                    {
                        JRPC.SetMemory(2186262660u, new byte[] { 0x4B, 0xCE, 0x3A, 0x15 });
                        JRPC.SetMemory(3213195668u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x85, 0x36, 0x1D, 0x7B });
                        JRPC.SetMemory(3211132380u, new byte[] { 0xBB, 0xBD, 0xAC, 0x07 });
                        ViewMap = true;
                    }
                }
                else if (labelX2.Text == "Powerhouse")
                {
                    if (ViewMap == true)
                    {
                        MessageBox.Show("Make Sure You're Not Inside Somewhere, Go Outside And Just Look Around!");
                        JRPC.SetMemory(2186262660u, new byte[] { 0x21 });
                        JRPC.SetMemory(3213953316u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x83, 0xDD, 0x1C, 0x93 });
                        JRPC.SetMemory(3211284716u, new byte[] { 0xC9, 0x0D, 0x51, 0x10 });
                        ViewMap = false;
                    }
                    else
                    {
                        JRPC.SetMemory(2186262660u, new byte[] { 0x4B, 0xCE, 0x3A, 0x15 });
                        JRPC.SetMemory(3213953316u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0X8A, 0x4F, 0x22, 0x0C });
                        JRPC.SetMemory(3211284716u, new byte[] { 0xBB, 0xBD, 0xAC, 0x07 });
                        ViewMap = true;
                    }
                }
                else if (labelX2.Text == "Reflection")
                {
                    if (ViewMap == true)
                    {
                        MessageBox.Show("Make Sure You're Not Inside Somewhere, Go Outside And Just Look Around!");
                        JRPC.SetMemory(2186262660u, new byte[] { 0x21 });
                        JRPC.SetMemory(3213533444u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0xFE, 0x47, 0x17, 0xAA });
                        JRPC.SetMemory(3212233388u, new byte[] { 0xC9, 0x0D, 0x51, 0x10 });
                        ViewMap = false;
                    }
                    else
                    {
                        JRPC.SetMemory(2186262660u, new byte[] { 0x4B, 0xCE, 0x3A, 0x15 });
                        JRPC.SetMemory(3213533444u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0X84, 0xC4, 0x1D, 0x2C });
                        JRPC.SetMemory(3212233388u, new byte[] { 0xBB, 0xBD, 0xAC, 0x07 });
                        ViewMap = true;
                    }
                }
                else if (labelX2.Text == "Spire")
                {
                    if (ViewMap == true)
                    {
                        MessageBox.Show("Make Sure You're Not Inside Somewhere, Go Outside And Just Look Around!");
                        JRPC.SetMemory(2186262660u, new byte[] { 0x21 });
                        JRPC.SetMemory(3213730596u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x87, 0x4F, 0x1E, 0xFC });
                        JRPC.SetMemory(3211559220u, new byte[] { 0xC9, 0x0D, 0x51, 0x10 });
                        ViewMap = false;
                    }
                    else
                    {
                        JRPC.SetMemory(2186262660u, new byte[] { 0x4B, 0xCE, 0x3A, 0x15 });
                        JRPC.SetMemory(3213730596u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0X8D, 0xC0, 0x24, 0x73 });
                        JRPC.SetMemory(3211559220u, new byte[] { 0xBB, 0xBD, 0xAC, 0x07 });
                        ViewMap = true;
                    }
                }
                else if (labelX2.Text == "Sword Base")
                {
                    if (ViewMap == true)
                    {
                        MessageBox.Show("Make Sure You're Not Inside Somewhere, Go Outside And Just Look Around!");
                        JRPC.SetMemory(2186262660u, new byte[] { 0x21 });
                        JRPC.SetMemory(3214138228u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x80, 0x9C, 0x19, 0xBB });
                        JRPC.SetMemory(3212447692u, new byte[] { 0xC9, 0x0D, 0x51, 0x10 });
                        ViewMap = false;
                    }
                    else
                    {
                        JRPC.SetMemory(2186262660u, new byte[] { 0x4B, 0xCE, 0x3A, 0x15 });
                        JRPC.SetMemory(3214138228u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x87, 0x11, 0x1F, 0x37 });
                        JRPC.SetMemory(3212447692u, new byte[] { 0xBB, 0xBD, 0xAC, 0x07 });
                        ViewMap = true;
                    }
                }
                else if (labelX2.Text == "Zealot")
                {
                    if (ViewMap == true)
                    {
                        MessageBox.Show("Make Sure You're Not Inside Somewhere, Go Outside And Just Look Around!");
                        JRPC.SetMemory(2186262660u, new byte[] { 0x21 });
                        JRPC.SetMemory(3212204580u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0xFC, 0x16, 0x15, 0x9C });
                        JRPC.SetMemory(3210855516u, new byte[] { 0xC9, 0x0D, 0x51, 0x10 });
                        ViewMap = false;
                    }
                    else
                    {
                        JRPC.SetMemory(2186262660u, new byte[] { 0x4B, 0xCE, 0x3A, 0x15 });
                        JRPC.SetMemory(3212204580u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x82, 0x8F, 0x1B, 0x1B });
                        JRPC.SetMemory(3210855516u, new byte[] { 0xBB, 0xBD, 0xAC, 0x07 });
                        ViewMap = true;
                    }
                }
                else if (labelX2.Text == "Boneyard")
                {
                    if (ViewMap == true)
                    {
                        MessageBox.Show("Make Sure You're Not Inside Somewhere, Go Outside And Just Look Around!");
                        JRPC.SetMemory(2186262660u, new byte[] { 0x21 });
                        JRPC.SetMemory(3213798964u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x87, 0xF0, 0x1F, 0xB6 });
                        JRPC.SetMemory(3211212748u, new byte[] { 0xC9, 0x0D, 0x51, 0x10 });
                        ViewMap = false;
                    }
                    else
                    {
                        JRPC.SetMemory(2186262660u, new byte[] { 0x4B, 0xCE, 0x3A, 0x15 });
                        JRPC.SetMemory(3213798964u, new byte[] { 0x74, 0x72, 0x61, 0x6B, 0, 0, 0, 0, 0, 0, 0, 0, 0x8e, 0x61, 0x25, 0x2D });
                        JRPC.SetMemory(3211212748u, new byte[] { 0xBB, 0xBD, 0xAC, 0x07 });
                        ViewMap = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Toggles two fixed addresses that are the same on every map, without calling MN() or
        /// checking labelX2. There is no try block, so a JRPC failure propagates to the form's
        /// event dispatch. If the first write throws, neither the second write nor the flag flip
        /// happens; if the second throws, the first stays applied and nite is not flipped.
        /// </summary>
        private void switchButton22_ValueChanged(object sender, EventArgs e)
        {
            if (nite == true)
            {
                // When nite is true, these two 2-byte values are written and the flag becomes
                // false. The else branch writes the other pair to the same two addresses.
                JRPC.SetMemory(2192113748u, new byte[] { 0x40, 0x00 });
                JRPC.SetMemory(2199197188u, new byte[] { 0xc0, 0x80 });
                nite = false;
            }
            else
            {
                JRPC.SetMemory(2192113748u, new byte[] { 0x3f, 0x80 });
                JRPC.SetMemory(2199197188u, new byte[] { 0x00, 0x00 });
                nite = true;
            }
        }
        /// <summary>
        /// Uses the same flag-then-flip shape on one fixed address. The true branch writes two
        /// bytes (0x3f, 0x00), but the false branch writes only one (0x00). The false branch
        /// therefore leaves the second byte at whatever it held, which is 0x00 if the true branch
        /// ran earlier and nothing else wrote there.
        /// </summary>
        private void switchButton28_ValueChanged(object sender, EventArgs e)
        {
            if (removefog == true)
            {
                JRPC.SetMemory(2191808296u, new byte[] { 0x3f, 0x00 });
                removefog = false;
            }
            else
            {
                JRPC.SetMemory(2191808296u, new byte[] { 0x00});
                removefog = true;
            }
        }

        /// <summary>
        /// Writes one fixed address regardless of the map. The true branch writes two bytes and the
        /// false branch four, so switching back from the false branch's state overwrites only the
        /// first two of the four bytes written earlier.
        /// </summary>
        private void switchButton30_ValueChanged(object sender, EventArgs e)
        {
            if (addfog == true)
            {
                JRPC.SetMemory(2181171012u, new byte[] { 0x3B, 0x03 });
                addfog = false;
            }
            else
            {
                JRPC.SetMemory(2181171012u, new byte[] { 0x38, 0xD1, 0xB7, 0x17 });
                addfog = true;
            }
        }
        /// <summary>
        /// Toggles one 2-byte value at a map-specific address, chosen from labelX2 after MN() runs,
        /// with the same catch-all as the overview handler. On every map the first byte written is
        /// 0x00 and only the second differs: 0x2A when MovingHelmet is true, 0x26 otherwise.
        /// MovingHelmet is independent of ViewMap, so the two patches can be toggled in any order.
        /// </summary>
        private void switchButton31_ValueChanged(object sender, EventArgs e)
        {
            // Called outside the try block, as in the overview handler, so an exception from it is
            // not swallowed and nothing is written.
            MN();
            try
            {
                if (labelX2.Text == "Forge World")
                {
                    if (MovingHelmet == true)
                    {
                        JRPC.SetMemory(3214014812u, new byte[] { 0x00, 0x2A });
                        MovingHelmet = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3214014812u, new byte[] { 0x00, 0x26 });
                        MovingHelmet = true;
                    }
                }
                else if (labelX2.Text == "Boardwalk")
                {
                    if (MovingHelmet == true)
                    {
                        JRPC.SetMemory(3208873368u, new byte[] { 0x00, 0x2A });
                        MovingHelmet = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3208873368u, new byte[] { 0x00, 0x26 });
                        MovingHelmet = true;
                    }
                }
                else if (labelX2.Text == "Countdown")
                {
                    if (MovingHelmet == true)
                    {
                        JRPC.SetMemory(3213239372u, new byte[] { 0x00, 0x2A });
                        MovingHelmet = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3213239372u, new byte[] { 0x00, 0x26 });
                        MovingHelmet = true;
                    }
                }
                else if (labelX2.Text == "Powerhouse")
                {
                    if (MovingHelmet == true)
                    {
                        JRPC.SetMemory(3213996748u, new byte[] { 0x00, 0x2A });
                        MovingHelmet = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3213996748u, new byte[] { 0x00, 0x26 });
                        MovingHelmet = true;
                    }
                }
                else if (labelX2.Text == "Reflection")
                {
                    if (MovingHelmet == true)
                    {
                        JRPC.SetMemory(3213577104u, new byte[] { 0x00, 0x2A });
                        MovingHelmet = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3213577104u, new byte[] { 0x00, 0x26 });
                        MovingHelmet = true;
                    }
                }
                else if (labelX2.Text == "Spire")
                {
                    if (MovingHelmet == true)
                    {
                        JRPC.SetMemory(3213774204u, new byte[] { 0x00, 0x2A });
                        MovingHelmet = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3213774204u, new byte[] { 0x00, 0x26 });
                        MovingHelmet = true;
                    }
                }
                else if (labelX2.Text == "Sword Base")
                {
                    if (MovingHelmet == true)
                    {
                        JRPC.SetMemory(3214181888u, new byte[] { 0x00, 0x2A });
                        MovingHelmet = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3214181888u, new byte[] { 0x00, 0x26 });
                        MovingHelmet = true;
                    }
                }
                else if (labelX2.Text == "Zealot")
                {
                    if (MovingHelmet == true)
                    {
                        JRPC.SetMemory(3212248284u, new byte[] { 0x00, 0x2A });
                        MovingHelmet = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3212248284u, new byte[] { 0x00, 0x26 });
                        MovingHelmet = true;
                    }
                }
                else if (labelX2.Text == "Boneyard")
                {
                    // If the label matches none of the nine names, nothing is written and
                    // MovingHelmet keeps its value. The next change on a recognised map still
                    // writes the pattern the flag selects.
                    if (MovingHelmet == true)
                    {
                        JRPC.SetMemory(3213842572u, new byte[] { 0x00, 0x2A });
                        MovingHelmet = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3213842572u, new byte[] { 0x00, 0x26 });
                        MovingHelmet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Toggles the Bottomless patch for the current map. Forge World is handled differently
        /// from the other eight: it rewrites twelve 16-bit values, while every other map writes a
        /// single byte at one map-specific address. The catch and the MN() call behave as in the
        /// other map-dependent handlers.
        /// </summary>
        private void switchButton40_ValueChanged(object sender, EventArgs e)
        {
            MN();
            try
            {
                if (labelX2.Text == "Forge World")
                {
                    // The twelve addresses are written one call at a time. A failure midway leaves
                    // the earlier ones changed, the later ones untouched, and Bottomless
                    // unflipped, and the catch below only reports the error.
                    if (Bottomless == true)
                    {
                        // new byte[2] is zero-filled by the runtime, so each of these calls writes
                        // two zero bytes.
                        JRPC.SetMemory(3205571158u, new byte[2]);
                        JRPC.SetMemory(3198388194u, new byte[2]);
                        JRPC.SetMemory(3206042318u, new byte[2]);
                        JRPC.SetMemory(3205802842u, new byte[2]);
                        JRPC.SetMemory(3204383822u, new byte[2]);
                        JRPC.SetMemory(3205730954u, new byte[2]);
                        JRPC.SetMemory(3205312358u, new byte[2]);
                        JRPC.SetMemory(3204477498u, new byte[2]);
                        JRPC.SetMemory(3205901926u, new byte[2]);
                        JRPC.SetMemory(3206512282u, new byte[2]);
                        JRPC.SetMemory(3206243086u, new byte[2]);
                        JRPC.SetMemory(3204815578u, new byte[2]);

                        Bottomless = false;
                    }
                    else
                    {
                        // The other state writes the 16-bit value 1 to the same twelve addresses,
                        // in the same order as the zeroing branch. Any address edited in one list
                        // must be edited in the other.
                        JRPC.WriteInt16(3205571158u, 1);
                        JRPC.WriteInt16(3198388194u, 1);
                        JRPC.WriteInt16(3206042318u, 1);
                        JRPC.WriteInt16(3205802842u, 1);
                        JRPC.WriteInt16(3204383822u, 1);
                        JRPC.WriteInt16(3205730954u, 1);
                        JRPC.WriteInt16(3205312358u, 1);
                        JRPC.WriteInt16(3204477498u, 1);
                        JRPC.WriteInt16(3205901926u, 1);
                        JRPC.WriteInt16(3206512282u, 1);
                        JRPC.WriteInt16(3206243086u, 1);
                        JRPC.WriteInt16(3204815578u, 1);
                        Bottomless = true;
                    }
                }
                else if (labelX2.Text == "Boardwalk")
                {
                    // For the single-byte maps, the true branch writes 0x03 and the false branch
                    // 0x01 at the map's address. The same pair of values is used for all eight of
                    // these maps; only the address changes.
                    if (Bottomless == true)
                    {
                        JRPC.SetMemory(3188828489u, new byte[] { 0x03 });
                        Bottomless = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3188828489u, new byte[] { 0x01 });
                        Bottomless = true;
                    }
                }
                else if (labelX2.Text == "Countdown")
                {
                    if (Bottomless == true)
                    {
                        JRPC.SetMemory(3195622021u, new byte[] { 0x03 });
                        Bottomless = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3195622021u, new byte[] { 0x01 });
                        Bottomless = true;
                    }
                }
                else if (labelX2.Text == "Powerhouse")
                {
                    if (Bottomless == true)
                    {
                        JRPC.SetMemory(3195252769u, new byte[] { 0x03 });
                        Bottomless = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3195252769u, new byte[] { 0x01 });
                        Bottomless = true;
                    }
                }
                else if (labelX2.Text == "Reflection")
                {
                    if (Bottomless == true)
                    {
                        JRPC.SetMemory(3198557685u, new byte[] { 0x03 });
                        Bottomless = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3198557685u, new byte[] { 0x01 });
                        Bottomless = true;
                    }
                }
                else if (labelX2.Text == "Spire")
                {
                    if (Bottomless == true)
                    {
                        JRPC.SetMemory(3193452197u, new byte[] { 0x03 });
                        Bottomless = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3193452197u, new byte[] { 0x01 });
                        Bottomless = true;
                    }
                }
                else if (labelX2.Text == "Sword Base")
                {
                    if (Bottomless == true)
                    {
                        JRPC.SetMemory(3198239481u, new byte[] { 0x03 });
                        Bottomless = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3198239481u, new byte[] { 0x01 });
                        Bottomless = true;
                    }
                }
                else if (labelX2.Text == "Zealot")
                {
                    if (Bottomless == true)
                    {
                        JRPC.SetMemory(3199579137u, new byte[] { 0x03 });
                        Bottomless = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3199579137u, new byte[] { 0x01 });
                        Bottomless = true;
                    }
                }
                else if (labelX2.Text == "Boneyard")
                {
                    if (Bottomless == true)
                    {
                        JRPC.SetMemory(3191416721u, new byte[] { 0x03 });
                        Bottomless = false;
                    }
                    else
                    {
                        JRPC.SetMemory(3191416721u, new byte[] { 0x01 });
                        Bottomless = true;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
