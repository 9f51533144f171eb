/*
 * Toggles effects in a game on a development console for whichever map name labelX2 shows, by
 * sending raw byte writes through JRPC. Each of the five switch handlers follows the same path:
 * call MN, compare labelX2.Text with a fixed list of eight map names, pick one of two byte sets
 * from a boolean field, write those bytes to that map's addresses, then flip the field. The fields
 * terminator, matrixvision, SprintLaunch, underwater and bobble are the only state, and each one
 * is shared by all maps for its effect. As a result, the branch taken depends on earlier toggles
 * made on any map. All writes run on the UI thread inside a try whose catch shows the message of
 * every exception.
 */
using DevComponents.DotNetBar;
using System;
using System.Threading;
using System.Windows.Forms;
using JRPC_Client;
using XDevkit;

namespace WindowsFormsApp2
{
    public partial class Form1 : Office2007Form
    {
        /// <summary>
        /// Switches two shared addresses and five 12-byte blocks per map between two fixed byte
        /// sets. The switch's own value is never read: the branch depends only on terminator, so
        /// each call alternates between the two sets.
        /// </summary>
        private void switchButton32_ValueChanged(object sender, EventArgs e)
        {
            // MN runs before the try, so an exception it throws reaches the caller instead of the
            // catch below.
            MN();
            // An exception from any write ends up in the catch. Writes made before it stay
            // in place, and the flag assignment after them is skipped, so the next toggle runs the
            // same branch again.
            try
            {
                // The comparison is exact and case-sensitive. A label that matches none of the
                // eight names falls through every branch, writes nothing and leaves terminator
                // unchanged.
                if (labelX2.Text == "Forge World")
                {
                    //BGGY

                    if (terminator == true)
                    {
                        // These two addresses starting with 0x82 are the same in all eight map
                        // branches. In the true branch they always get 0x40,0x15 and 0x94, and in
                        // the false branch 0x40,0x00 and 0x44, whatever the map.
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x15 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x94 });
                        // Forge World's five blocks sit at 0xBF6A3800 plus 0x00, 0x10, 0x20, 0x30
                        // and 0x40. Each write covers 12 bytes, so the last four bytes of every
                        // 16-byte slot are left as they are. In this branch all five blocks
                        // receive the same 12 bytes.
                        JRPC.SetMemory(0xBF6A3800, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF6A3810, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF6A3820, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF6A3830, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF6A3840, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });

                        // The flag changes only after all seven writes have returned, so it
                        // records which byte set was last written in full.
                        terminator = false;
                    }
                    else
                    {
                        // The false branch uses the same seven addresses as the true branch, so
                        // the two sets always overwrite each other completely.
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x00 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x44 });
                        // In this set each block gets its own bytes, except that the +0x20 and
                        // +0x40 blocks share one pattern. The 0x3F,0x70 pattern lands at +0x30
                        // here, while every other map puts it at +0x70.
                        JRPC.SetMemory(0xBF6A3800, new byte[] { 0x3C, 0x9E, 0xC7, 0xC1, 0x3D, 0xBE, 0x95, 0xB4, 0x3E, 0x7C, 0x1C, 0x32 });
                        JRPC.SetMemory(0xBF6A3810, new byte[] { 0x3D, 0x09, 0x9A, 0x58, 0x3E, 0x55, 0x7E, 0xD2, 0x3E, 0xF3, 0xAB, 0xFF });
                        JRPC.SetMemory(0xBF6A3820, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF6A3830, new byte[] { 0x3F, 0x70, 0xF0, 0xFA, 0x3E, 0x14, 0x94, 0x92, 0x3E, 0x14, 0x94, 0x92 });
                        JRPC.SetMemory(0xBF6A3840, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        // After this assignment, the next call on any map takes the true branch.
                        terminator = true;
                    }
                }
                else if (labelX2.Text == "Boardwalk")
                {
                    if (terminator == true)
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x15 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x94 });
                        // Boardwalk and the six maps after it share one layout that differs from
                        // Forge World's: +0x00, +0x10, +0x20, +0x70 and +0x40 from the first
                        // address, written in that order. For example, 0xBF2984E0 + 0x70 =
                        // 0xBF298550 and 0xBF2984E0 + 0x40 = 0xBF298520.
                        JRPC.SetMemory(0xBF2984E0, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF2984F0, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF298500, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF298550, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF298520, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });

                        // Boardwalk shares terminator with every other map, so toggling here also
                        // decides which branch the next Forge World toggle takes.
                        terminator = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x00 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x44 });
                        JRPC.SetMemory(0xBF2984E0, new byte[] { 0x3C, 0x9E, 0xC7, 0xC1, 0x3D, 0xBE, 0x95, 0xB4, 0x3E, 0x7C, 0x1C, 0x32 });
                        JRPC.SetMemory(0xBF2984F0, new byte[] { 0x3D, 0x09, 0x9A, 0x58, 0x3E, 0x55, 0x7E, 0xD2, 0x3E, 0xF3, 0xAB, 0xFF });
                        JRPC.SetMemory(0xBF298500, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        // As on every map except Forge World, the 0x3F,0x70 pattern goes to the
                        // +0x70 block. The +0x40 block written next gets the same bytes as the
                        // +0x20 block.
                        JRPC.SetMemory(0xBF298550, new byte[] { 0x3F, 0x70, 0xF0, 0xFA, 0x3E, 0x14, 0x94, 0x92, 0x3E, 0x14, 0x94, 0x92 });
                        JRPC.SetMemory(0xBF298520, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });

                        terminator = true;
                    }
                }
                else if (labelX2.Text == "Countdown")
                {
                    //BGG

                    if (terminator == true)
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x15 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x94 });
                        // Countdown's first address, 0xBF71F844, ends in 4 rather than 0, yet the
                        // same offsets apply: +0x40 is 0xBF71F884 and +0x70 is 0xBF71F8B4. In this
                        // branch the +0x40 block is written before the +0x70 block.
                        JRPC.SetMemory(0xBF71F844, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF71F854, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF71F864, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF71F884, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF71F8B4, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });

                        terminator = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x00 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x44 });
                        JRPC.SetMemory(0xBF71F844, new byte[] { 0x3C, 0x9E, 0xC7, 0xC1, 0x3D, 0xBE, 0x95, 0xB4, 0x3E, 0x7C, 0x1C, 0x32 });
                        JRPC.SetMemory(0xBF71F854, new byte[] { 0x3D, 0x09, 0x9A, 0x58, 0x3E, 0x55, 0x7E, 0xD2, 0x3E, 0xF3, 0xAB, 0xFF });
                        JRPC.SetMemory(0xBF71F864, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        // The write order of the last two blocks is the reverse of the true branch
                        // above. Each address still gets the pattern that the same offset gets on
                        // the other maps: 0x3F,0x70 at +0x70 and the +0x20 pattern at +0x40.
                        JRPC.SetMemory(0xBF71F8B4, new byte[] { 0x3F, 0x70, 0xF0, 0xFA, 0x3E, 0x14, 0x94, 0x92, 0x3E, 0x14, 0x94, 0x92 });
                        JRPC.SetMemory(0xBF71F884, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });

                        terminator = true;
                    }
                }
                else if (labelX2.Text == "Powerhouse")
                {
                    //BGT

                    if (terminator == true)
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x15 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x94 });
                        // Powerhouse: 0xBF744B50 + 0x70 gives 0xBF744BC0, and 0xBF744B50 + 0x40
                        // gives 0xBF744B90.
                        JRPC.SetMemory(0xBF744B50, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF744B60, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF744B70, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF744BC0, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF744B90, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });

                        // An exception in any of the seven writes above skips this line, leaving
                        // terminator true.
                        terminator = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x00 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x44 });
                        JRPC.SetMemory(0xBF744B50, new byte[] { 0x3C, 0x9E, 0xC7, 0xC1, 0x3D, 0xBE, 0x95, 0xB4, 0x3E, 0x7C, 0x1C, 0x32 });
                        JRPC.SetMemory(0xBF744B60, new byte[] { 0x3D, 0x09, 0x9A, 0x58, 0x3E, 0x55, 0x7E, 0xD2, 0x3E, 0xF3, 0xAB, 0xFF });
                        JRPC.SetMemory(0xBF744B70, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        // 0xBF744BC0 is the +0x70 block, so it receives the 0x3F,0x70 pattern,
                        // matching the other maps' layout.
                        JRPC.SetMemory(0xBF744BC0, new byte[] { 0x3F, 0x70, 0xF0, 0xFA, 0x3E, 0x14, 0x94, 0x92, 0x3E, 0x14, 0x94, 0x92 });
                        JRPC.SetMemory(0xBF744B90, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });

                        terminator = true;
                    }
                }
                else if (labelX2.Text == "Reflection")
                {
                    //BGR

                    if (terminator == true)
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x15 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x94 });
                        // Reflection: 0xBF82C510 + 0x70 is 0xBF82C580, and 0xBF82C510 + 0x40 is
                        // 0xBF82C550.
                        JRPC.SetMemory(0xBF82C510, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF82C520, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF82C530, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF82C580, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF82C550, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });

                        terminator = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x00 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x44 }); 
                        JRPC.SetMemory(0xBF82C510, new byte[] { 0x3C, 0x9E, 0xC7, 0xC1, 0x3D, 0xBE, 0x95, 0xB4, 0x3E, 0x7C, 0x1C, 0x32 });
                        JRPC.SetMemory(0xBF82C520, new byte[] { 0x3D, 0x09, 0x9A, 0x58, 0x3E, 0x55, 0x7E, 0xD2, 0x3E, 0xF3, 0xAB, 0xFF });
                        JRPC.SetMemory(0xBF82C530, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        // The +0x70 block again gets the 0x3F,0x70 pattern, and the +0x40 block on
                        // the next line repeats the +0x20 bytes.
                        JRPC.SetMemory(0xBF82C580, new byte[] { 0x3F, 0x70, 0xF0, 0xFA, 0x3E, 0x14, 0x94, 0x92, 0x3E, 0x14, 0x94, 0x92 });
                        JRPC.SetMemory(0xBF82C550, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });

                        terminator = true;
                    }
                }
                else if (labelX2.Text == "Spire")
                {
                    //BGS

                    if (terminator == true)
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x15 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x94 });
                        // Spire: 0xBF787B90 + 0x70 = 0xBF787C00, and 0xBF787B90 + 0x40 =
                        // 0xBF787BD0.
                        JRPC.SetMemory(0xBF787B90, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF787BA0, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF787BB0, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF787C00, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF787BD0, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });

                        terminator = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x00 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x44 });
                        JRPC.SetMemory(0xBF787B90, new byte[] { 0x3C, 0x9E, 0xC7, 0xC1, 0x3D, 0xBE, 0x95, 0xB4, 0x3E, 0x7C, 0x1C, 0x32 });
                        JRPC.SetMemory(0xBF787BA0, new byte[] { 0x3D, 0x09, 0x9A, 0x58, 0x3E, 0x55, 0x7E, 0xD2, 0x3E, 0xF3, 0xAB, 0xFF });
                        JRPC.SetMemory(0xBF787BB0, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        // 0xBF787C00 is Spire's +0x70 block; like every non-Forge map, it receives
                        // the fourth pattern of the set.
                        JRPC.SetMemory(0xBF787C00, new byte[] { 0x3F, 0x70, 0xF0, 0xFA, 0x3E, 0x14, 0x94, 0x92, 0x3E, 0x14, 0x94, 0x92 });
                        JRPC.SetMemory(0xBF787BD0, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });

                        terminator = true;
                    }
                }
                else if (labelX2.Text == "Sword Base")
                {
                    //BGSB

                    if (terminator == true)
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x15 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x94 });
                        // Sword Base: 0xBF860A30 + 0x70 = 0xBF860AA0, and 0xBF860A30 + 0x40 =
                        // 0xBF860A70.
                        JRPC.SetMemory(0xBF860A30, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF860A40, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF860A50, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF860AA0, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF860A70, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });

                        terminator = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x00 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x44 });
                        JRPC.SetMemory(0xBF860A30, new byte[] { 0x3C, 0x9E, 0xC7, 0xC1, 0x3D, 0xBE, 0x95, 0xB4, 0x3E, 0x7C, 0x1C, 0x32 });
                        JRPC.SetMemory(0xBF860A40, new byte[] { 0x3D, 0x09, 0x9A, 0x58, 0x3E, 0x55, 0x7E, 0xD2, 0x3E, 0xF3, 0xAB, 0xFF });
                        JRPC.SetMemory(0xBF860A50, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF860AA0, new byte[] { 0x3F, 0x70, 0xF0, 0xFA, 0x3E, 0x14, 0x94, 0x92, 0x3E, 0x14, 0x94, 0x92 });
                        JRPC.SetMemory(0xBF860A70, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });

                        // This is reached only if all seven writes of this branch completed
                        // without throwing.
                        terminator = true;

                    }
                }
                else if (labelX2.Text == "Zealot")
                {
                    //BGZ

                    if (terminator == true)
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x15 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x94 });
                        // Zealot: 0xBF6DBEC4 + 0x70 = 0xBF6DBF34, and 0xBF6DBEC4 + 0x40 =
                        // 0xBF6DBF04. As with Countdown, the first address is not on a 0x10
                        // boundary, so the offsets are counted from it, not from a rounded base.
                        JRPC.SetMemory(0xBF6DBEC4, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF6DBED4, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF6DBEE4, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF6DBF34, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF6DBF04, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });

                        terminator = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x00 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x44 });
                        JRPC.SetMemory(0xBF6DBEC4, new byte[] { 0x3C, 0x9E, 0xC7, 0xC1, 0x3D, 0xBE, 0x95, 0xB4, 0x3E, 0x7C, 0x1C, 0x32 });
                        JRPC.SetMemory(0xBF6DBED4, new byte[] { 0x3D, 0x09, 0x9A, 0x58, 0x3E, 0x55, 0x7E, 0xD2, 0x3E, 0xF3, 0xAB, 0xFF });
                        JRPC.SetMemory(0xBF6DBEE4, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        // 0xBF6DBF34 is Zealot's +0x70 block and gets the fourth pattern of this
                        // set.
                        JRPC.SetMemory(0xBF6DBF34, new byte[] { 0x3F, 0x70, 0xF0, 0xFA, 0x3E, 0x14, 0x94, 0x92, 0x3E, 0x14, 0x94, 0x92 });
                        JRPC.SetMemory(0xBF6DBF04, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });

                        terminator = true;
                    }
                }
                else if (labelX2.Text == "Boneyard")
                {
                    //BGB

                    if (terminator == true)
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x15 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x94 });
                        // Boneyard: 0xBF733230 + 0x70 = 0xBF7332A0, and 0xBF733230 + 0x40 =
                        // 0xBF733270.
                        JRPC.SetMemory(0xBF733230, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF733240, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF733250, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF7332A0, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });
                        JRPC.SetMemory(0xBF733270, new byte[] { 0x3F, 0x7A, 0xFA, 0xFB, 0x3B, 0x80, 0x80, 0x81, 0x3C, 0xA0, 0xA0, 0xA1 });

                        terminator = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0x82047FE0, new byte[] { 0x40, 0x00 });
                        JRPC.SetMemory(0x82041944, new byte[] { 0x44 });
                        JRPC.SetMemory(0xBF733230, new byte[] { 0x3C, 0x9E, 0xC7, 0xC1, 0x3D, 0xBE, 0x95, 0xB4, 0x3E, 0x7C, 0x1C, 0x32 });
                        JRPC.SetMemory(0xBF733240, new byte[] { 0x3D, 0x09, 0x9A, 0x58, 0x3E, 0x55, 0x7E, 0xD2, 0x3E, 0xF3, 0xAB, 0xFF });
                        JRPC.SetMemory(0xBF733250, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF7332A0, new byte[] { 0x3F, 0x70, 0xF0, 0xFA, 0x3E, 0x14, 0x94, 0x92, 0x3E, 0x14, 0x94, 0x92 });
                        JRPC.SetMemory(0xBF733270, new byte[] { 0x3E, 0x10, 0xA7, 0x54, 0x3F, 0x15, 0x86, 0x29, 0x3F, 0x80, 0x00, 0x00 });

                        // As in every branch, only terminator changes here; the other four flags
                        // are untouched.
                        terminator = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Write to console failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Flips matrixvision and, for each map, writes two 2-byte values to addresses 0x1C apart.
        /// Forge World alone also writes 16-byte regions, with a pause between them. As in the
        /// other handlers, the switch's value is ignored and only the flag picks the branch.
        /// </summary>
        private void switchButton33_ValueChanged(object sender, EventArgs e)
        {
            MN();
            try
            {
                // Forge World's true branch writes 16 bytes at 0xBEAE1234, waits, and then writes
                // at 0xBE9B492C before the 2-byte pair. Its false branch writes the pair first and
                // the 16 bytes at 0xBEAE1234 last, with no pause and no write at 0xBE9B492C.
                if (labelX2.Text == "Forge World") //matrix_vision_enabled [4] and  matrix_vision_max_intensity [6]
                {
                    if (matrixvision == true)
                    {
                        JRPC.SetMemory(0xBEAE1234, new byte[] { 0x72, 0x61, 0x69, 0x6E, 0x00, 0x00, 0x00, 0x08, 0x00, 0x00, 0x00, 0x00, 0x97, 0xCD, 0x2D, 0x84 });
                        // Thread.Sleep blocks the UI thread for 1000 ms, so the form neither
                        // repaints nor handles input meanwhile. It puts at least that gap between
                        // the write above and the writes that follow.
                        System.Threading.Thread.Sleep(1000);
                        JRPC.SetMemory(0xBE9B492C, new byte[] { 0x00, 0x00, 0x00, 0x01, 0xBE, 0xAE, 0x12, 0x30, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x02 });
                        JRPC.SetMemory(0xBE9B492C, new byte[] { 0x00, 0x00, 0x00, 0x01, 0xBE, 0xAE, 0x12, 0x30, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x02 });
                        // 0xBF5AA0DC minus 0x1C is 0xBF5AA0C0. Every map in this handler pairs two
                        // addresses with the same 0x1C spacing and writes the higher one first.
                        JRPC.SetMemory(0xBF5AA0DC, new byte[] { 0x41, 0x70 });
                        JRPC.SetMemory(0xBF5AA0C0, new byte[] { 0x41, 0x20 });
                        // If any write above throws, this line is skipped; the 16-byte write at
                        // 0xBEAE1234 may already be in place while matrixvision stays true.
                        matrixvision = false;
                    }
                    else
                    {
                        //INT
                        JRPC.SetMemory(0xBF5AA0DC, new byte[] { 0x3F, 0x02 });
                        JRPC.SetMemory(0xBF5AA0C0, new byte[] { 0xC2, 0x48 });
                        // The first 12 bytes equal those of the true branch's write at this
                        // address; only the last four bytes differ between the two states.
                        JRPC.SetMemory(0xBEAE1234, new byte[] { 0x72, 0x61, 0x69, 0x6E, 0x00, 0x00, 0x00, 0x08, 0x00, 0x00, 0x00, 0x00, 0xFF, 0xFF, 0xFF, 0xFF });

                        matrixvision = true;
                    }
                }
                else if (labelX2.Text == "Boardwalk")
                {
                    if (matrixvision == true)
                    {
                        // Boardwalk: 0xBF0D279C - 0x1C = 0xBF0D2780, keeping the 0x1C spacing used
                        // on every map.
                        JRPC.SetMemory(0xBF0D279C, new byte[] { 0x43, 0xFA });
                        JRPC.SetMemory(0xBF0D2780, new byte[] { 0x40, 0xA0 });

                        matrixvision = false;
                    }
                    else
                    {
                        // The false branch writes the same two addresses as the true branch, so
                        // each toggle overwrites both values.
                        JRPC.SetMemory(0xBF0D279C, new byte[] { 0x3E, 0x7B });
                        JRPC.SetMemory(0xBF0D2780, new byte[] { 0xC1, 0xF8 });

                        matrixvision = true;
                    }
                }
                else if (labelX2.Text == "Countdown")
                {
                    if (matrixvision == true)
                    {
                        //BGG NO
                        JRPC.SetMemory(0xBF5B5DFC, new byte[] { 0x41, 0x20 });
                        JRPC.SetMemory(0xBF5B5DE0, new byte[] { 0x40, 0xA0 });

                        matrixvision = false;
                    }
                    else
                    {
                        // Countdown pair: 0xBF5B5DFC and 0xBF5B5DE0, again 0x1C apart. The bytes
                        // here are specific to this map.
                        JRPC.SetMemory(0xBF5B5DFC, new byte[] { 0x3E, 0x18 });
                        JRPC.SetMemory(0xBF5B5DE0, new byte[] { 0xC1, 0xA0 });

                        matrixvision = true;
                    }
                }
                else if (labelX2.Text == "Powerhouse")
                {
                    if (matrixvision == true)
                    {
                        //BGT NO
                        JRPC.SetMemory(0xBF623FC8, new byte[] { 0x41, 0x20 });
                        JRPC.SetMemory(0xBF623FAC, new byte[] { 0x41, 0x20 });

                        matrixvision = false;
                    }
                    else
                    {
                        // Powerhouse uses 0xBF623FC8 and 0xBF623FAC. Its true branch writes
                        // 0x41,0x20 to both, while most maps give the lower address different
                        // bytes.
                        JRPC.SetMemory(0xBF623FC8, new byte[] { 0x3F, 0x01 });
                        JRPC.SetMemory(0xBF623FAC, new byte[] { 0xC1, 0x20 });

                        matrixvision = true;
                    }
                }

                else if (labelX2.Text == "Reflection")
                {
                    if (matrixvision == true)
                    {
                        //BGR NO
                        JRPC.SetMemory(0xBF7102D8, new byte[] { 0x41, 0x20 });
                        JRPC.SetMemory(0xBF7102BC, new byte[] { 0x40, 0x40 });

                        matrixvision = false;
                    }
                    else
                    {
                        // Reflection: 0xBF7102D8 - 0x1C = 0xBF7102BC.
                        JRPC.SetMemory(0xBF7102D8, new byte[] { 0x3E, 0x9A });
                        JRPC.SetMemory(0xBF7102BC, new byte[] { 0xC2, 0x48 });

                        matrixvision = true;
                    }
                }
                else if (labelX2.Text == "Spire")
                {
                    if (matrixvision == true)
                    {
                        //BGS NO
                        JRPC.SetMemory(0xBF683C30, new byte[] { 0x41, 0x20 });
                        JRPC.SetMemory(0xBF683C14, new byte[] { 0x41, 0x20 });

                        matrixvision = false;
                    }
                    else
                    {
                        // Spire: 0xBF683C30 - 0x1C = 0xBF683C14.
                        JRPC.SetMemory(0xBF683C30, new byte[] { 0x3E, 0x74 });
                        JRPC.SetMemory(0xBF683C14, new byte[] { 0xC1, 0x70 });

                        matrixvision = true;
                    }
                }
                else if (labelX2.Text == "Sword Base")
                {
                    if (matrixvision == true)
                    {
                        //BGSB NO
                        JRPC.SetMemory(0xBF737524, new byte[] { 0x41, 0x20 });
                        JRPC.SetMemory(0xBF737508, new byte[] { 0x41, 0x20 });


                        matrixvision = false;
                    }
                    else
                    {
                        // Sword Base: 0xBF737524 - 0x1C = 0xBF737508.
                        JRPC.SetMemory(0xBF737524, new byte[] { 0x3E, 0xAA });
                        JRPC.SetMemory(0xBF737508, new byte[] { 0xC1, 0x70 });

                        matrixvision = true;
                    }
                }
                else if (labelX2.Text == "Zealot")
                {
                    if (matrixvision == true)
                    {
                        //BGZ NO
                        JRPC.SetMemory(0xBF5E5774, new byte[] { 0x41, 0x20 });
                        // Zealot's lower address gets 0x43,0x5C here. The values in both branches
                        // differ from map to map, so each pair belongs to its own map.
                        JRPC.SetMemory(0xBF5E5758, new byte[] { 0x43, 0x5C });

                        matrixvision = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF5E5774, new byte[] { 0x3C, 0xF1 });
                        JRPC.SetMemory(0xBF5E5758, new byte[] { 0xC0, 0xA0 });

                        matrixvision = true;
                    }
                }
                else if (labelX2.Text == "Boneyard")
                {
                    if (matrixvision == true)
                    {
                        // Boneyard's true branch puts 0x3F,0x00 at the higher address, where most
                        // maps use 0x41,0x20. The lower address is 0xBF5784A4 - 0x1C = 0xBF578488.
                        JRPC.SetMemory(0xBF5784A4, new byte[] { 0x3F, 0x00 });
                        JRPC.SetMemory(0xBF578488, new byte[] { 0x41, 0x20 });

                        matrixvision = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF5784A4, new byte[] { 0x3C, 0xF9 });
                        JRPC.SetMemory(0xBF578488, new byte[] { 0xC1, 0xC8 });

                        matrixvision = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Write to console failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Only Forge World has a write. Every other listed map shows a notice and leaves
        /// SprintLaunch unchanged, so the next Forge World toggle still takes the branch the flag
        /// last recorded.
        /// </summary>
        private void switchButton24_ValueChanged(object sender, EventArgs e)
        {
            MN();
            try
            {
                if (labelX2.Text == "Forge World") //Launch
                {
                    if (SprintLaunch == true)
                    {
                        // Both states write the same 16-byte region at 0xBF247D20. The first 12
                        // bytes are identical, and only the last four bytes switch.
                        JRPC.SetMemory(0xBF247D20, new byte[] { 0x65, 0x66, 0x66, 0x65, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xF2, 0x43, 0x0D, 0x9D });
                        SprintLaunch = false;
                    }
                    else
                    {
                        // After this branch completes, SprintLaunch is true exactly when these
                        // last four bytes were the ones most recently written.
                        JRPC.SetMemory(0xBF247D20, new byte[] { 0x65, 0x66, 0x66, 0x65, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x82, 0x51, 0x1A, 0x9B });
                        SprintLaunch = true;
                    }
                }
                else if (labelX2.Text == "Boardwalk")
                {
                    // MessageBox.Show is modal, so the handler waits here until the user closes
                    // it. A label not in the list shows nothing at all.
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Countdown")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Powerhouse")
                {
                    MessageBox.Show("Not on This Map!");
                }

                else if (labelX2.Text == "Reflection")
                {
                    // Like every notice branch, this one neither writes nor touches the flag.
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Spire")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Sword Base")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Zealot")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Boneyard")
                {
                    MessageBox.Show("Not on This Map!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Write to console failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Only Forge World changes anything: a 32-bit integer at 0xBE9A0AE0 alternates between 0
        /// and 1. The other seven maps show the notice.
        /// </summary>
        private void switchButton26_ValueChanged(object sender, EventArgs e) //underwater
        {
            MN();
            try
            {
                if (labelX2.Text == "Forge World")
                {
                    if (underwater == true) //splashiness_modifier
                    {
                        // XNotify is called before the write, so if it throws, the write and the
                        // flag change are both skipped. The message appears only on the branch
                        // that writes 0.
                        JRPC.XNotify("Got your Goggles on!");
                        // After either branch completes, underwater is true exactly when the last
                        // write here was 1, and false when it was 0.
                        JRPC.WriteInt32(0xBE9A0AE0, 0x00000000);
                        underwater = false;
                    }
                    else
                    {
                        // No notification is shown in this direction; only the value and the flag
                        // change.
                        JRPC.WriteInt32(0xBE9A0AE0, 0x00000001);
                        underwater = true;
                    }
                }
                else if (labelX2.Text == "Boardwalk")
                {
                    // Maps other than Forge World only get this notice, and underwater keeps its
                    // value.
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Countdown")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Powerhouse")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Reflection")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Spire")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Sword Base")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Zealot")
                {
                    MessageBox.Show("Not on This Map!");
                }
                else if (labelX2.Text == "Boneyard")
                {
                    MessageBox.Show("Not on This Map!");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Write to console failed: " + ex.Message);
            }

        }
        /// <summary>
        /// Flips bobble and writes two values per map, at a first address and at a second one 0x28
        /// above it. The byte sets are the same on all eight maps; only the addresses change.
        /// </summary>
        private void switchButton25_ValueChanged(object sender, EventArgs e)
        {
            MN();
            try
            {
                if (labelX2.Text == "Forge World")
                {
                    // ANTIGRAV
                    if (bobble == true) //bobble_physics_gravity_z_scale
                    {
                        // Forge World: 0xBF91F980 + 0x28 = 0xBF91F9A8, the pattern every map
                        // follows.
                        JRPC.SetMemory(0xBF91F980, new byte[] { 0x40, 0x40, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF91F9A8, new byte[] { 0xBF, 0xE8, 0xF5, 0xC3 });
                        bobble = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF91F980, new byte[] { 0x3F, 0x80 });
                        // The second address gets four bytes in both branches, and the first byte,
                        // 0xBF, is the same in both.
                        JRPC.SetMemory(0xBF91F9A8, new byte[] { 0xBF, 0x1F, 0x3D, 0x87 });
                        bobble = true;
                    }
                }
                else if (labelX2.Text == "Boardwalk")
                {
                    if (bobble == true)
                    {
                        // Boardwalk: 0xBF4385BC + 0x28 = 0xBF4385E4.
                        JRPC.SetMemory(0xBF4385BC, new byte[] { 0x40, 0x40, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF4385E4, new byte[] { 0xBF, 0xE8, 0xF5, 0xC3 });
                        bobble = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF4385BC, new byte[] { 0x3F, 0x80 });
                        JRPC.SetMemory(0xBF4385E4, new byte[] { 0xBF, 0x1F, 0x3D, 0x87 });
                        bobble = true;
                    }
                }
                else if (labelX2.Text == "Countdown")
                {
                    if (bobble == true)
                    {
                        // Countdown: 0xBF862470 + 0x28 = 0xBF862498.
                        JRPC.SetMemory(0xBF862470, new byte[] { 0x40, 0x40, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF862498, new byte[] { 0xBF, 0xE8, 0xF5, 0xC3 });
                        bobble = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF862470, new byte[] { 0x3F, 0x80 });
                        JRPC.SetMemory(0xBF862498, new byte[] { 0xBF, 0x1F, 0x3D, 0x87 });
                        bobble = true;
                    }
                }
                else if (labelX2.Text == "Powerhouse")
                {
                    if (bobble == true)
                    {
                        // Powerhouse: 0xBF91B2F0 + 0x28 = 0xBF91B318.
                        JRPC.SetMemory(0xBF91B2F0, new byte[] { 0x40, 0x40, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF91B318, new byte[] { 0xBF, 0xE8, 0xF5, 0xC3 });
                        bobble = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF91B2F0, new byte[] { 0x3F, 0x80 });
                        JRPC.SetMemory(0xBF91B318, new byte[] { 0xBF, 0x1F, 0x3D, 0x87 });
                        bobble = true;
                    }
                }

                else if (labelX2.Text == "Reflection")
                {
                    if (bobble == true)
                    {
                        // Reflection: 0xBF8B4BB4 + 0x28 = 0xBF8B4BDC.
                        JRPC.SetMemory(0xBF8B4BB4, new byte[] { 0x40, 0x40, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF8B4BDC, new byte[] { 0xBF, 0xE8, 0xF5, 0xC3 });
                        bobble = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF8B4BB4, new byte[] { 0x3F, 0x80 });
                        JRPC.SetMemory(0xBF8B4BDC, new byte[] { 0xBF, 0x1F, 0x3D, 0x87 });
                        bobble = true;
                    }
                }
                else if (labelX2.Text == "Spire")
                {
                    if (bobble == true)
                    {
                        // Spire: 0xBF8E4DA0 + 0x28 = 0xBF8E4DC8.
                        JRPC.SetMemory(0xBF8E4DA0, new byte[] { 0x40, 0x40, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF8E4DC8, new byte[] { 0xBF, 0xE8, 0xF5, 0xC3 });
                        bobble = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF8E4DA0, new byte[] { 0x3F, 0x80 });
                        JRPC.SetMemory(0xBF8E4DC8, new byte[] { 0xBF, 0x1F, 0x3D, 0x87 });
                        bobble = true;
                    }
                }
                else if (labelX2.Text == "Sword Base")
                {
                    if (bobble == true)
                    {
                        // Sword Base: 0xBF948624 + 0x28 = 0xBF94864C.
                        JRPC.SetMemory(0xBF948624, new byte[] { 0x40, 0x40, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF94864C, new byte[] { 0xBF, 0xE8, 0xF5, 0xC3 });
                        bobble = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF948624, new byte[] { 0x3F, 0x80 });
                        JRPC.SetMemory(0xBF94864C, new byte[] { 0xBF, 0x1F, 0x3D, 0x87 });
                        bobble = true;
                    }
                }
                else if (labelX2.Text == "Zealot")
                {
                    if (bobble == true)
                    {
                        // Zealot: 0xBF770500 + 0x28 = 0xBF770528.
                        JRPC.SetMemory(0xBF770500, new byte[] { 0x40, 0x40, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF770528, new byte[] { 0xBF, 0xE8, 0xF5, 0xC3 });
                        bobble = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF770500, new byte[] { 0x3F, 0x80 });
                        JRPC.SetMemory(0xBF770528, new byte[] { 0xBF, 0x1F, 0x3D, 0x87 });
                        bobble = true;
                    }
                }
                else if (labelX2.Text == "Boneyard")
                {
                    if (bobble == true)
                    {
                        // Boneyard: 0xBF8F58B0 + 0x28 = 0xBF8F58D8.
                        JRPC.SetMemory(0xBF8F58B0, new byte[] { 0x40, 0x40, 0x00, 0x00 });
                        JRPC.SetMemory(0xBF8F58D8, new byte[] { 0xBF, 0xE8, 0xF5, 0xC3 });
                        bobble = false;
                    }
                    else
                    {
                        JRPC.SetMemory(0xBF8F58B0, new byte[] { 0x3F, 0x80 });
                        JRPC.SetMemory(0xBF8F58D8, new byte[] { 0xBF, 0x1F, 0x3D, 0x87 });
                        // Because bobble is shared, this value decides the branch for the next
                        // toggle on whichever map the label then shows.
                        bobble = true;
                    }

                }

            }


            catch (Exception ex)
            {
                MessageBox.Show("Write to console failed: " + ex.Message);
            }
        }
    }
}
