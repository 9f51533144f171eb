/*
 * Three button handlers each overwrite one group of fixed memory slots with a 16-byte value chosen
 * by the text of a drop-down, then write the single byte 2 to one shared address. Each handler
 * calls MN, then, inside a try block whose catch shows the message of any exception, checks that
 * labelX2 reads exactly "Forge World" before matching the drop-down text against ten style names. The
 * handlers share no fields and differ only in their drop-down, their slot addresses and how many
 * slots they fill: four, three and two. Every value written begins with the same twelve bytes and
 * differs only in its last four. Apart from "Default", a style writes one identical value into
 * every slot of its group.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using JRPC_Client;
using System;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    public partial class Form1 : Office2007Form
    {
        /// <summary>
        /// Handles the four-slot group driven by comboBoxEx34. The slots are 3204387688,
        /// 3204387776, 3204387820 and 3204387864: the last three are 44 bytes apart, and the first
        /// sits 88 bytes below 3204387776, so the slot at 3204387732 between them is not written by
        /// this handler. Each write covers 16 bytes, which leaves 28 untouched bytes between
        /// neighbouring slots (44 - 16 = 28). The highest byte changed is 3204387864 + 15 =
        /// 3204387879.
        /// </summary>
        private void buttonX78_Click(object sender, EventArgs e)
        {
            // MN runs before the try block, so an exception it raises is not handled by the
            // catch below and leaves this handler before any slot is written.
            MN();
            // From here on, every exception is caught and its message shown. A failed write
            // or a missing selection ends the handler with that message, and any writes that
            // already finished stay in place.
            try
            {
                // The cast to Control reads the label's text through the base Text property.
                // String == compares ordinally and is case-sensitive, so the text must be exactly
                // "Forge World". Any other text skips every write, including the single-byte write
                // at the end of each branch.
                if (((Control)labelX2).Text == "Forge World")
                {
                    // SelectedItem.ToString() is evaluated again by each else-if below, up to ten
                    // times for "UNSC Decals". With nothing selected, SelectedItem is null and
                    // this first call throws NullReferenceException, which the catch reports, so no
                    // slot changes. A selection whose text matches none of the ten names falls
                    // through every branch and also writes nothing.
                    if (comboBoxEx34.SelectedItem.ToString() == "Default")
                    {
                        // Default gives each slot its own last four bytes instead of one shared
                        // value. Here 3204387776 receives 246, 251, 17, 136, and the next two
                        // slots raise the second and fourth of those bytes by one each: 252/137,
                        // then 253/138.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            251,
                            17,
                            136
                        });
                        // Second slot, 3204387776 + 44 = 3204387820. Its tail 246, 252, 17, 137 is
                        // one higher than the previous slot's in the second and last positions.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            252,
                            17,
                            137
                        });
                        // Third slot, 3204387820 + 44 = 3204387864, the highest address this
                        // handler writes. The tail 246, 253, 17, 138 continues the one-step rise.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            253,
                            17,
                            138
                        });
                        // The fourth write goes below the others: 3204387776 - 88 = 3204387688,
                        // two 44-byte steps down. Its tail 246, 246, 17, 132 does not fit the
                        // one-step sequence of the other three slots, so it cannot be derived from
                        // them and must be kept exactly as written.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            246,
                            17,
                            132
                        });
                        // The byte 2 at 2199197082 is the last write of every branch in all three
                        // handlers. An exception jumps straight to the catch, so this byte is
                        // written only when every slot write before it returned normally.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "Spawn Point")
                    {
                        // Spawn Point, like every style after Default, writes one identical value
                        // (tail 226, 240, 1, 114) to all four slots. This replaces the per-slot
                        // differences, and Default is the only branch here that writes distinct
                        // values again.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            226,
                            240,
                            1,
                            114
                        });
                        // The value is the same as the first slot's; within this branch the four
                        // calls differ only in their address.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            226,
                            240,
                            1,
                            114
                        });
                        // Each call builds its own new 16-byte array, so the four calls in a
                        // branch pass four separate but equal arrays. Changing this style means
                        // editing all four of them.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            226,
                            240,
                            1,
                            114
                        });
                        // The lowest slot, 88 bytes below the first write, receives the same Spawn
                        // Point value as the other three.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            226,
                            240,
                            1,
                            114
                        });
                        // This write is identical to the one that ends the Default branch: same
                        // address, same single byte 2.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "Red/Orange")
                    {
                        // The Red/Orange tail 227, 62, 1, 185 is the same four bytes the other two
                        // handlers write for this style. A change to this style's value has to be
                        // repeated in every handler and every slot call.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            62,
                            1,
                            185
                        });
                        // Second slot, 3204387820, with an array identical to the one above.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            62,
                            1,
                            185
                        });
                        // Third slot. No branch in any handler varies the first twelve bytes,
                        // which every array shares; only the last four ever change.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            62,
                            1,
                            185
                        });
                        // The slot with the smallest address, 3204387688, is filled last. In every
                        // branch of this handler the writes go in the order +0, +44, +88, -88 from
                        // 3204387776, not in address order.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            62,
                            1,
                            185
                        });
                        // This write runs only after all four Red/Orange writes above have
                        // returned without throwing.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "Skull")
                    {
                        // The Skull tail is 132, 133, 28, 152. All four of its bytes differ from
                        // the Default tails of this group, which all begin 246 and have 17 in
                        // third place, so choosing Skull changes the whole tail of every slot.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            132,
                            133,
                            28,
                            152
                        });
                        // This call targets the address 44 bytes above the previous call's.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            132,
                            133,
                            28,
                            152
                        });
                        // Each SetMemory call is separate, so the four values arrive one at a time
                        // rather than as one block. Between calls, the slots hold a mix of old and
                        // new values.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            132,
                            133,
                            28,
                            152
                        });
                        // The lowest slot receives the Skull value as well, which completes the
                        // group.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            132,
                            133,
                            28,
                            152
                        });
                        // A second click with the same selection writes the same bytes again, this
                        // one included. The handler keeps no record of what it last wrote.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "Blinking Light")
                    {
                        // The Blinking Light tail is 130, 110, 26, 180. Green Plasma and Blue
                        // Plasma share its 130 and 26 and differ only in the second and fourth
                        // tail bytes (92/165 and 132/196). Grass shares only the leading 130.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            110,
                            26,
                            180
                        });
                        // The second slot gets the same Blinking Light tail.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            110,
                            26,
                            180
                        });
                        // The third slot, at 3204387864, gets the same tail.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            110,
                            26,
                            180
                        });
                        // This write to the lowest slot still sits inside the try. If it throws,
                        // the three higher slots already hold Blinking Light while this one keeps
                        // its earlier value.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            110,
                            26,
                            180
                        });
                        // This write is reached only if none of the four calls above threw.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "Grass")
                    {
                        // The Grass tail is 130, 27, 28, 52. The match above is exact, so an item
                        // text differing even in capitalisation or spacing would not reach this
                        // branch.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            27,
                            28,
                            52
                        });
                        // The second slot gets the same Grass value.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            27,
                            28,
                            52
                        });
                        // The third slot gets the same Grass value.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            27,
                            28,
                            52
                        });
                        // The lowest slot, 3204387688, gets the same Grass value.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            27,
                            28,
                            52
                        });
                        // The same single-byte write closes the Grass branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "Green Plasma")
                    {
                        // The Green Plasma tail is 130, 92, 26, 165. It is checked before "Green",
                        // but == compares whole strings, so "Green" can never match here.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            92,
                            26,
                            165
                        });
                        // The second slot gets the Green Plasma value.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            92,
                            26,
                            165
                        });
                        // The third slot gets the Green Plasma value.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            92,
                            26,
                            165
                        });
                        // The lowest slot gets the Green Plasma value.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            92,
                            26,
                            165
                        });
                        // This ends the Green Plasma branch. Once a branch matches, the remaining
                        // else-if tests are skipped.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "Green")
                    {
                        // The Green tail is 238, 212, 10, 178. No two of the ten names are equal,
                        // so reordering these else-if checks would not change which branch runs.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            238,
                            212,
                            10,
                            178
                        });
                        // The second slot gets the Green value.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            238,
                            212,
                            10,
                            178
                        });
                        // The third slot gets the Green value.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            238,
                            212,
                            10,
                            178
                        });
                        // The lowest slot gets the Green value.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            238,
                            212,
                            10,
                            178
                        });
                        // The same single byte is written to the same address as in every other
                        // branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "Blue Plasma")
                    {
                        // The Blue Plasma tail is 130, 132, 26, 196. It matches Green Plasma
                        // except for the second and fourth tail bytes.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            132,
                            26,
                            196
                        });
                        // The second slot gets the Blue Plasma value.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            132,
                            26,
                            196
                        });
                        // The third slot gets the Blue Plasma value.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            132,
                            26,
                            196
                        });
                        // The lowest slot gets the Blue Plasma value.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            132,
                            26,
                            196
                        });
                        // The single-byte write closes the Blue Plasma branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "White")
                    {
                        // The White tail is 225, 216, 0, 98. Among the ten styles, only White has
                        // 0 in the third tail position.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            225,
                            216,
                            0,
                            98
                        });
                        // The second slot gets the White value.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            225,
                            216,
                            0,
                            98
                        });
                        // The third slot gets the White value.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            225,
                            216,
                            0,
                            98
                        });
                        // The lowest slot gets the White value.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            225,
                            216,
                            0,
                            98
                        });
                        // The single-byte write closes the White branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx34.SelectedItem.ToString() == "UNSC Decals")
                    {
                        // The UNSC Decals tail 246, 254, 17, 139 continues this group's Default
                        // sequence one step past the third slot's 253/138. All three handlers
                        // write the same tail for this style, even though the other two groups use
                        // different Default tails.
                        JRPC.SetMemory(3204387776u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            254,
                            17,
                            139
                        });
                        // The second slot gets the UNSC Decals value.
                        JRPC.SetMemory(3204387820u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            254,
                            17,
                            139
                        });
                        // The third slot gets the UNSC Decals value.
                        JRPC.SetMemory(3204387864u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            254,
                            17,
                            139
                        });
                        // The lowest slot gets the UNSC Decals value.
                        JRPC.SetMemory(3204387688u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            254,
                            17,
                            139
                        });
                        // This is the last branch. If none of the ten names matched, control
                        // reaches the end of the try without writing anything.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the four-slot handler, driven by comboBoxEx38. It writes three slots in
        /// ascending order: 3204641684, 3204641728 and 3204641772, each 44 bytes after the
        /// previous. Together they reach from 3204641684 up to 3204641772 + 15 = 3204641787.
        /// </summary>
        private void buttonX79_Click(object sender, EventArgs e)
        {
            // MN runs on every click, even when the label text or the selection later leads to no
            // writes at all.
            MN();
            // Exceptions raised inside, including the one from a null SelectedItem, are reported by
            // the catch in a message box.
            try
            {
                // The label text is checked the same way as in the other handlers. comboBoxEx38 is
                // not read at all unless this matches.
                if (((Control)labelX2).Text == "Forge World")
                {
                    // The first ToString call is the one that throws when nothing is selected,
                    // which ends the handler before any write.
                    if (comboBoxEx38.SelectedItem.ToString() == "Default")
                    {
                        // Default again gives each slot its own tail. This first one is 248, 31,
                        // 18, 83, and the next two raise the second and fourth bytes by one, as in
                        // the four-slot group, but from different starting numbers.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            248,
                            31,
                            18,
                            83
                        });
                        // 3204641684 + 44 = 3204641728, with tail 248, 32, 18, 84.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            248,
                            32,
                            18,
                            84
                        });
                        // The last Default slot of this group, 3204641772, with tail 248, 33, 18,
                        // 85.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            248,
                            33,
                            18,
                            85
                        });
                        // In this handler only three slot writes come before the single byte, one
                        // fewer than for comboBoxEx34.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "Spawn Point")
                    {
                        // The Spawn Point value 226, 240, 1, 114 matches the four-slot handler's.
                        // When both drop-downs pick this style, both groups end up holding the
                        // same bytes.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            226,
                            240,
                            1,
                            114
                        });
                        // The second slot gets the Spawn Point value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            226,
                            240,
                            1,
                            114
                        });
                        // The third and highest slot gets the Spawn Point value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            226,
                            240,
                            1,
                            114
                        });
                        // This write comes after the three Spawn Point writes.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "Red/Orange")
                    {
                        // Red/Orange uses the same 227, 62, 1, 185 tail as the other handlers.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            62,
                            1,
                            185
                        });
                        // The second slot gets the Red/Orange value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            62,
                            1,
                            185
                        });
                        // The third slot gets the Red/Orange value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            62,
                            1,
                            185
                        });
                        // This write is reached only when all three Red/Orange writes returned
                        // normally.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "Skull")
                    {
                        // The Skull tail 132, 133, 28, 152 is shared with the other two handlers.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            132,
                            133,
                            28,
                            152
                        });
                        // The second slot gets the Skull value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            132,
                            133,
                            28,
                            152
                        });
                        // The third slot gets the Skull value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            132,
                            133,
                            28,
                            152
                        });
                        // The single-byte write closes the Skull branch for this group.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "Blinking Light")
                    {
                        // The Blinking Light tail is 130, 110, 26, 180, the same as in the other
                        // groups.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            110,
                            26,
                            180
                        });
                        // The second slot gets the Blinking Light value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            110,
                            26,
                            180
                        });
                        // The third slot gets the Blinking Light value. If this call throws, the
                        // first two slots keep the new value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            110,
                            26,
                            180
                        });
                        // The single-byte write closes the Blinking Light branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "Grass")
                    {
                        // The Grass tail is 130, 27, 28, 52.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            27,
                            28,
                            52
                        });
                        // The second slot gets the Grass value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            27,
                            28,
                            52
                        });
                        // The third slot gets the Grass value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            27,
                            28,
                            52
                        });
                        // The single-byte write closes the Grass branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "Green Plasma")
                    {
                        // The Green Plasma tail is 130, 92, 26, 165.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            92,
                            26,
                            165
                        });
                        // The second slot gets the Green Plasma value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            92,
                            26,
                            165
                        });
                        // The third slot gets the Green Plasma value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            92,
                            26,
                            165
                        });
                        // The single-byte write closes the Green Plasma branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "Green")
                    {
                        // The Green tail is 238, 212, 10, 178. It is the only style whose tail
                        // starts with 238.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            238,
                            212,
                            10,
                            178
                        });
                        // The second slot gets the Green value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            238,
                            212,
                            10,
                            178
                        });
                        // The third slot gets the Green value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            238,
                            212,
                            10,
                            178
                        });
                        // The single-byte write closes the Green branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "Blue Plasma")
                    {
                        // The Blue Plasma tail is 130, 132, 26, 196.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            132,
                            26,
                            196
                        });
                        // The second slot gets the Blue Plasma value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            132,
                            26,
                            196
                        });
                        // The third slot gets the Blue Plasma value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            132,
                            26,
                            196
                        });
                        // The single-byte write closes the Blue Plasma branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "White")
                    {
                        // The White tail is 225, 216, 0, 98.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            225,
                            216,
                            0,
                            98
                        });
                        // The second slot gets the White value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            225,
                            216,
                            0,
                            98
                        });
                        // The third slot gets the White value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            225,
                            216,
                            0,
                            98
                        });
                        // The single-byte write closes the White branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx38.SelectedItem.ToString() == "UNSC Decals")
                    {
                        // UNSC Decals writes 246, 254, 17, 139 here too, although this group's
                        // Default tails start with 248 rather than 246.
                        JRPC.SetMemory(3204641684u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            254,
                            17,
                            139
                        });
                        // The second slot gets the UNSC Decals value.
                        JRPC.SetMemory(3204641728u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            254,
                            17,
                            139
                        });
                        // The third slot gets the UNSC Decals value.
                        JRPC.SetMemory(3204641772u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            254,
                            17,
                            139
                        });
                        // This is the last branch; an unmatched selection reaches the end of the
                        // try with nothing written.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Two-slot variant driven by comboBoxEx45, writing 3209113168 and 3209113212, which are 44
        /// apart. Its Default tails are 227, 7, 1, 128 and 227, 11, 1, 136: the second byte rises
        /// by 4 and the fourth by 8, rather than by one as in the other two groups.
        /// </summary>
        private void buttonX89_Click(object sender, EventArgs e)
        {
            // MN is the only call made on every click; everything after it depends on the label
            // and the drop-down.
            MN();
            // As in the other handlers, the catch covers everything inside, so a failure
            // here shows its message to the user.
            try
            {
                // Without the exact "Forge World" text, comboBoxEx45 is never read and nothing is
                // written.
                if (((Control)labelX2).Text == "Forge World")
                {
                    // A null SelectedItem throws on this first ToString call, before any write.
                    if (comboBoxEx45.SelectedItem.ToString() == "Default")
                    {
                        // The first Default slot's tail is 227, 7, 1, 128.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            7,
                            1,
                            128
                        });
                        // 3209113168 + 44 = 3209113212, with tail 227, 11, 1, 136: second byte 7 +
                        // 4 = 11, last byte 128 + 8 = 136.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            11,
                            1,
                            136
                        });
                        // Two slot writes come before the single byte in this handler.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "Spawn Point")
                    {
                        // Spawn Point writes 226, 240, 1, 114 into both slots, the same value used
                        // in the other groups.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            226,
                            240,
                            1,
                            114
                        });
                        // The second slot gets the Spawn Point value.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            226,
                            240,
                            1,
                            114
                        });
                        // The single-byte write closes the Spawn Point branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "Red/Orange")
                    {
                        // The Red/Orange tail is 227, 62, 1, 185. It shares its first and third
                        // bytes (227 and 1) with this group's Default tails.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            62,
                            1,
                            185
                        });
                        // The second slot gets the Red/Orange value.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            227,
                            62,
                            1,
                            185
                        });
                        // The single-byte write closes the Red/Orange branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "Skull")
                    {
                        // The Skull tail is 132, 133, 28, 152.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            132,
                            133,
                            28,
                            152
                        });
                        // The second slot gets the Skull value.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            132,
                            133,
                            28,
                            152
                        });
                        // The single-byte write closes the Skull branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "Blinking Light")
                    {
                        // The Blinking Light tail is 130, 110, 26, 180.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            110,
                            26,
                            180
                        });
                        // The second slot gets the Blinking Light value.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            110,
                            26,
                            180
                        });
                        // The single-byte write closes the Blinking Light branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "Grass")
                    {
                        // The Grass tail is 130, 27, 28, 52.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            27,
                            28,
                            52
                        });
                        // The second slot gets the Grass value.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            27,
                            28,
                            52
                        });
                        // The single-byte write closes the Grass branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "Green Plasma")
                    {
                        // The Green Plasma tail is 130, 92, 26, 165.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            92,
                            26,
                            165
                        });
                        // The second slot gets the Green Plasma value.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            92,
                            26,
                            165
                        });
                        // The single-byte write closes the Green Plasma branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "Green")
                    {
                        // The Green tail is 238, 212, 10, 178.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            238,
                            212,
                            10,
                            178
                        });
                        // The second slot gets the Green value.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            238,
                            212,
                            10,
                            178
                        });
                        // The single-byte write closes the Green branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "Blue Plasma")
                    {
                        // The Blue Plasma tail is 130, 132, 26, 196.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            132,
                            26,
                            196
                        });
                        // The second slot gets the Blue Plasma value.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            130,
                            132,
                            26,
                            196
                        });
                        // The single-byte write closes the Blue Plasma branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "White")
                    {
                        // The White tail is 225, 216, 0, 98.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            225,
                            216,
                            0,
                            98
                        });
                        // The second slot gets the White value.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            225,
                            216,
                            0,
                            98
                        });
                        // The single-byte write closes the White branch.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                    else if (comboBoxEx45.SelectedItem.ToString() == "UNSC Decals")
                    {
                        // The UNSC Decals tail 246, 254, 17, 139 is the same in all three
                        // handlers.
                        JRPC.SetMemory(3209113168u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            254,
                            17,
                            139
                        });
                        // The second slot gets the UNSC Decals value; this is the last slot write
                        // in the handler.
                        JRPC.SetMemory(3209113212u, new byte[16]
                        {
                            114,
                            109,
                            115,
                            104,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            246,
                            254,
                            17,
                            139
                        });
                        // This is the last branch. An unmatched selection, a null selection or a
                        // failed write all end in the catch or at the end of the try without
                        // reaching this line.
                        JRPC.SetMemory(2199197082u, new byte[1]
                        {
                            2
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
