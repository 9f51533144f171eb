/*
 * Writes one colour code to the running game when the button is clicked. The user's choices come
 * from two combo boxes. comboBoxEx7 names the target: All, Armor Primary, Armor Secondary, Emblem
 * Primary, Emblem Secondary or Emblem Toggle. comboBoxEx6 names the colour. Each colour name maps
 * to a single byte from 0 to 30, and that one-byte array is passed to JRPC.SetMemory together with
 * the field that stands for the chosen slot. The same name-to-code table is repeated in full under
 * every target section, so any change to a colour's code has to be made once per section.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JRPC_Client;

namespace WindowsFormsApp2
{
    public partial class Form1 : Office2007Form
    {
/// <summary>
/// Click handler that reads both combo boxes' Text and writes the matching colour byte, with no
/// state kept between clicks. Every test is a plain if with no else, so all comparisons run on
/// every click. The target strings are distinct, so at most one target section does any writing. A
/// target or colour string that matches none of the listed names, including an empty one, sends
/// nothing and gives no message. The handler returns only after every SetMemory call it made has
/// returned.
/// </summary>
private void buttonX21_Click(object sender, EventArgs e)
{
	// The "All" target sends the chosen code to all five slots, in the order primarycolor,
	// secondarycolor, emblemprimary, emblemtogglecolor, emblemsecondary. There is no try/catch, so
	// if one SetMemory call throws, the later writes in that block are skipped. Writes already
	// sent stay in place, which can leave the slots holding different colours.
	if (this.comboBoxEx7.Text == "All")
	{
		// The colour comparison uses the string == operator, which is ordinal and case-sensitive.
		// So "ultra white" or a value with a trailing space matches nothing. Ultra White has the
		// highest code in the table, 30.
		if (this.comboBoxEx6.Text == "Ultra White")
		{
			// A new single-element array is built before every write rather than shared between
			// the five calls. So no call can see a buffer that an earlier call received.
			byte[] array = new byte[]
			{
				30
			};
			// Each write sends exactly one byte, so every slot's colour is a single byte whose
			// value is the index listed for the chosen name.
			JRPC.SetMemory(primarycolor, array);
			byte[] array2 = new byte[]
			{
				30
			};
			// Second of the five All writes: the armour secondary slot gets the same code as the
			// primary.
			JRPC.SetMemory(secondarycolor, array2);
			byte[] array3 = new byte[]
			{
				30
			};
			// Third write, the emblem primary slot, still using the value 30 chosen for Ultra
			// White.
			JRPC.SetMemory(emblemprimary, array3);
			byte[] array4 = new byte[]
			{
				30
			};
			// In All, the toggle slot is written before emblem secondary, which is the reverse of
			// the order the single-target sections use further down.
			JRPC.SetMemory(emblemtogglecolor, array4);
			byte[] array5 = new byte[]
			{
				30
			};
			// Last of the five Ultra White writes. After it, all five slots hold 30 unless an
			// earlier call threw.
			JRPC.SetMemory(emblemsecondary, array5);
		}
		// Steel is the one colour whose code is 0. It is written as new byte[1], which C# fills
		// with zero, so each slot receives the single byte 0.
		if (this.comboBoxEx6.Text == "Steel")
		{
			// The zero-filled one-byte array: the write is the same as sending a byte with value 0
			// to primarycolor.
			JRPC.SetMemory(primarycolor, new byte[1]);
			JRPC.SetMemory(secondarycolor, new byte[1]);
			JRPC.SetMemory(emblemprimary, new byte[1]);
			JRPC.SetMemory(emblemtogglecolor, new byte[1]);
			JRPC.SetMemory(emblemsecondary, new byte[1]);
		}
		// Rose is 23. The codes are not in the order the names are tested: Rose, Rust and Brick
		// (23, 24, 22) are checked before Silver (1).
		if (this.comboBoxEx6.Text == "Rose")
		{
			byte[] array6 = new byte[]
			{
				23
			};
			JRPC.SetMemory(primarycolor, array6);
			byte[] array7 = new byte[]
			{
				23
			};
			JRPC.SetMemory(secondarycolor, array7);
			byte[] array8 = new byte[]
			{
				23
			};
			JRPC.SetMemory(emblemprimary, array8);
			byte[] array9 = new byte[]
			{
				23
			};
			JRPC.SetMemory(emblemtogglecolor, array9);
			byte[] array10 = new byte[]
			{
				23
			};
			JRPC.SetMemory(emblemsecondary, array10);
		}
		// Rust is 24, the code just after Rose. Together the two sit between Brick (22) and Coral
		// (25).
		if (this.comboBoxEx6.Text == "Rust")
		{
			byte[] array11 = new byte[]
			{
				24
			};
			JRPC.SetMemory(primarycolor, array11);
			byte[] array12 = new byte[]
			{
				24
			};
			JRPC.SetMemory(secondarycolor, array12);
			byte[] array13 = new byte[]
			{
				24
			};
			JRPC.SetMemory(emblemprimary, array13);
			byte[] array14 = new byte[]
			{
				24
			};
			JRPC.SetMemory(emblemtogglecolor, array14);
			byte[] array15 = new byte[]
			{
				24
			};
			JRPC.SetMemory(emblemsecondary, array15);
		}
		// Brick (22) is tested here and again later in this same section. Both blocks send 22 to
		// the same five slots, so a change to Brick's code has to be made in both places in every
		// section.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array16 = new byte[]
			{
				22
			};
			JRPC.SetMemory(primarycolor, array16);
			byte[] array17 = new byte[]
			{
				22
			};
			JRPC.SetMemory(secondarycolor, array17);
			byte[] array18 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemprimary, array18);
			byte[] array19 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemtogglecolor, array19);
			byte[] array20 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemsecondary, array20);
		}
		// Silver is 1, and it starts a run in which the code rises by one with each test: Silver
		// 1, White 2, Brown 3 and so on up to Maroon at 21.
		if (this.comboBoxEx6.Text == "Silver")
		{
			byte[] array21 = new byte[]
			{
				1
			};
			JRPC.SetMemory(primarycolor, array21);
			byte[] array22 = new byte[]
			{
				1
			};
			JRPC.SetMemory(secondarycolor, array22);
			byte[] array23 = new byte[]
			{
				1
			};
			JRPC.SetMemory(emblemprimary, array23);
			byte[] array24 = new byte[]
			{
				1
			};
			JRPC.SetMemory(emblemtogglecolor, array24);
			byte[] array25 = new byte[]
			{
				1
			};
			JRPC.SetMemory(emblemsecondary, array25);
		}
		// White is 2, next in the run after Silver. It is a separate entry from Ultra White, which
		// is 30.
		if (this.comboBoxEx6.Text == "White")
		{
			byte[] array26 = new byte[]
			{
				2
			};
			JRPC.SetMemory(primarycolor, array26);
			byte[] array27 = new byte[]
			{
				2
			};
			JRPC.SetMemory(secondarycolor, array27);
			byte[] array28 = new byte[]
			{
				2
			};
			JRPC.SetMemory(emblemprimary, array28);
			byte[] array29 = new byte[]
			{
				2
			};
			JRPC.SetMemory(emblemtogglecolor, array29);
			byte[] array30 = new byte[]
			{
				2
			};
			JRPC.SetMemory(emblemsecondary, array30);
		}
		// Brown is 3. Each block in this section repeats the same five writes and differs only in
		// the byte value.
		if (this.comboBoxEx6.Text == "Brown")
		{
			byte[] array31 = new byte[]
			{
				3
			};
			JRPC.SetMemory(primarycolor, array31);
			byte[] array32 = new byte[]
			{
				3
			};
			JRPC.SetMemory(secondarycolor, array32);
			byte[] array33 = new byte[]
			{
				3
			};
			JRPC.SetMemory(emblemprimary, array33);
			byte[] array34 = new byte[]
			{
				3
			};
			JRPC.SetMemory(emblemtogglecolor, array34);
			byte[] array35 = new byte[]
			{
				3
			};
			JRPC.SetMemory(emblemsecondary, array35);
		}
		// Tan is 4. Because every block is a separate if, a name that matched earlier does not
		// stop the later tests from running.
		if (this.comboBoxEx6.Text == "Tan")
		{
			byte[] array36 = new byte[]
			{
				4
			};
			JRPC.SetMemory(primarycolor, array36);
			byte[] array37 = new byte[]
			{
				4
			};
			JRPC.SetMemory(secondarycolor, array37);
			byte[] array38 = new byte[]
			{
				4
			};
			JRPC.SetMemory(emblemprimary, array38);
			byte[] array39 = new byte[]
			{
				4
			};
			JRPC.SetMemory(emblemtogglecolor, array39);
			byte[] array40 = new byte[]
			{
				4
			};
			JRPC.SetMemory(emblemsecondary, array40);
		}
		// Khaki is 5, the next code after Tan.
		if (this.comboBoxEx6.Text == "Khaki")
		{
			byte[] array41 = new byte[]
			{
				5
			};
			JRPC.SetMemory(primarycolor, array41);
			byte[] array42 = new byte[]
			{
				5
			};
			JRPC.SetMemory(secondarycolor, array42);
			byte[] array43 = new byte[]
			{
				5
			};
			JRPC.SetMemory(emblemprimary, array43);
			byte[] array44 = new byte[]
			{
				5
			};
			JRPC.SetMemory(emblemtogglecolor, array44);
			byte[] array45 = new byte[]
			{
				5
			};
			JRPC.SetMemory(emblemsecondary, array45);
		}
		// Sage is 6. Counting from Silver, the n-th colour in this run has code n, so Sage, the
		// sixth, is 6.
		if (this.comboBoxEx6.Text == "Sage")
		{
			byte[] array46 = new byte[]
			{
				6
			};
			JRPC.SetMemory(primarycolor, array46);
			byte[] array47 = new byte[]
			{
				6
			};
			JRPC.SetMemory(secondarycolor, array47);
			byte[] array48 = new byte[]
			{
				6
			};
			JRPC.SetMemory(emblemprimary, array48);
			byte[] array49 = new byte[]
			{
				6
			};
			JRPC.SetMemory(emblemtogglecolor, array49);
			byte[] array50 = new byte[]
			{
				6
			};
			JRPC.SetMemory(emblemsecondary, array50);
		}
		// Olive is 7.
		if (this.comboBoxEx6.Text == "Olive")
		{
			byte[] array51 = new byte[]
			{
				7
			};
			JRPC.SetMemory(primarycolor, array51);
			byte[] array52 = new byte[]
			{
				7
			};
			JRPC.SetMemory(secondarycolor, array52);
			byte[] array53 = new byte[]
			{
				7
			};
			JRPC.SetMemory(emblemprimary, array53);
			byte[] array54 = new byte[]
			{
				7
			};
			JRPC.SetMemory(emblemtogglecolor, array54);
			byte[] array55 = new byte[]
			{
				7
			};
			JRPC.SetMemory(emblemsecondary, array55);
		}
		// Drab is 8.
		if (this.comboBoxEx6.Text == "Drab")
		{
			byte[] array56 = new byte[]
			{
				8
			};
			JRPC.SetMemory(primarycolor, array56);
			byte[] array57 = new byte[]
			{
				8
			};
			JRPC.SetMemory(secondarycolor, array57);
			byte[] array58 = new byte[]
			{
				8
			};
			JRPC.SetMemory(emblemprimary, array58);
			byte[] array59 = new byte[]
			{
				8
			};
			JRPC.SetMemory(emblemtogglecolor, array59);
			byte[] array60 = new byte[]
			{
				8
			};
			JRPC.SetMemory(emblemsecondary, array60);
		}
		// Forest is 9.
		if (this.comboBoxEx6.Text == "Forest")
		{
			byte[] array61 = new byte[]
			{
				9
			};
			JRPC.SetMemory(primarycolor, array61);
			byte[] array62 = new byte[]
			{
				9
			};
			JRPC.SetMemory(secondarycolor, array62);
			byte[] array63 = new byte[]
			{
				9
			};
			JRPC.SetMemory(emblemprimary, array63);
			byte[] array64 = new byte[]
			{
				9
			};
			JRPC.SetMemory(emblemtogglecolor, array64);
			byte[] array65 = new byte[]
			{
				9
			};
			JRPC.SetMemory(emblemsecondary, array65);
		}
		// Green is 10. From here the codes need two decimal digits but still fit in the one byte
		// that is sent.
		if (this.comboBoxEx6.Text == "Green")
		{
			byte[] array66 = new byte[]
			{
				10
			};
			JRPC.SetMemory(primarycolor, array66);
			byte[] array67 = new byte[]
			{
				10
			};
			JRPC.SetMemory(secondarycolor, array67);
			byte[] array68 = new byte[]
			{
				10
			};
			JRPC.SetMemory(emblemprimary, array68);
			byte[] array69 = new byte[]
			{
				10
			};
			JRPC.SetMemory(emblemtogglecolor, array69);
			byte[] array70 = new byte[]
			{
				10
			};
			JRPC.SetMemory(emblemsecondary, array70);
		}
		// "Sea Foam" is the only two-word name in the run after Silver; the match needs the single
		// space exactly as written.
		if (this.comboBoxEx6.Text == "Sea Foam")
		{
			byte[] array71 = new byte[]
			{
				11
			};
			JRPC.SetMemory(primarycolor, array71);
			byte[] array72 = new byte[]
			{
				11
			};
			JRPC.SetMemory(secondarycolor, array72);
			byte[] array73 = new byte[]
			{
				11
			};
			JRPC.SetMemory(emblemprimary, array73);
			byte[] array74 = new byte[]
			{
				11
			};
			JRPC.SetMemory(emblemtogglecolor, array74);
			byte[] array75 = new byte[]
			{
				11
			};
			JRPC.SetMemory(emblemsecondary, array75);
		}
		// Teal is 12.
		if (this.comboBoxEx6.Text == "Teal")
		{
			byte[] array76 = new byte[]
			{
				12
			};
			JRPC.SetMemory(primarycolor, array76);
			byte[] array77 = new byte[]
			{
				12
			};
			JRPC.SetMemory(secondarycolor, array77);
			byte[] array78 = new byte[]
			{
				12
			};
			JRPC.SetMemory(emblemprimary, array78);
			byte[] array79 = new byte[]
			{
				12
			};
			JRPC.SetMemory(emblemtogglecolor, array79);
			byte[] array80 = new byte[]
			{
				12
			};
			JRPC.SetMemory(emblemsecondary, array80);
		}
		// Aqua is 13.
		if (this.comboBoxEx6.Text == "Aqua")
		{
			byte[] array81 = new byte[]
			{
				13
			};
			JRPC.SetMemory(primarycolor, array81);
			byte[] array82 = new byte[]
			{
				13
			};
			JRPC.SetMemory(secondarycolor, array82);
			byte[] array83 = new byte[]
			{
				13
			};
			JRPC.SetMemory(emblemprimary, array83);
			byte[] array84 = new byte[]
			{
				13
			};
			JRPC.SetMemory(emblemtogglecolor, array84);
			byte[] array85 = new byte[]
			{
				13
			};
			JRPC.SetMemory(emblemsecondary, array85);
		}
		// Cyan is 14.
		if (this.comboBoxEx6.Text == "Cyan")
		{
			byte[] array86 = new byte[]
			{
				14
			};
			JRPC.SetMemory(primarycolor, array86);
			byte[] array87 = new byte[]
			{
				14
			};
			JRPC.SetMemory(secondarycolor, array87);
			byte[] array88 = new byte[]
			{
				14
			};
			JRPC.SetMemory(emblemprimary, array88);
			byte[] array89 = new byte[]
			{
				14
			};
			JRPC.SetMemory(emblemtogglecolor, array89);
			byte[] array90 = new byte[]
			{
				14
			};
			JRPC.SetMemory(emblemsecondary, array90);
		}
		// Blue is 15.
		if (this.comboBoxEx6.Text == "Blue")
		{
			byte[] array91 = new byte[]
			{
				15
			};
			JRPC.SetMemory(primarycolor, array91);
			byte[] array92 = new byte[]
			{
				15
			};
			JRPC.SetMemory(secondarycolor, array92);
			byte[] array93 = new byte[]
			{
				15
			};
			JRPC.SetMemory(emblemprimary, array93);
			byte[] array94 = new byte[]
			{
				15
			};
			JRPC.SetMemory(emblemtogglecolor, array94);
			byte[] array95 = new byte[]
			{
				15
			};
			JRPC.SetMemory(emblemsecondary, array95);
		}
		// Cobalt is 16, one above Blue.
		if (this.comboBoxEx6.Text == "Cobalt")
		{
			byte[] array96 = new byte[]
			{
				16
			};
			JRPC.SetMemory(primarycolor, array96);
			byte[] array97 = new byte[]
			{
				16
			};
			JRPC.SetMemory(secondarycolor, array97);
			byte[] array98 = new byte[]
			{
				16
			};
			JRPC.SetMemory(emblemprimary, array98);
			byte[] array99 = new byte[]
			{
				16
			};
			JRPC.SetMemory(emblemtogglecolor, array99);
			byte[] array100 = new byte[]
			{
				16
			};
			JRPC.SetMemory(emblemsecondary, array100);
		}
		// Ice is 17.
		if (this.comboBoxEx6.Text == "Ice")
		{
			byte[] array101 = new byte[]
			{
				17
			};
			JRPC.SetMemory(primarycolor, array101);
			byte[] array102 = new byte[]
			{
				17
			};
			JRPC.SetMemory(secondarycolor, array102);
			byte[] array103 = new byte[]
			{
				17
			};
			JRPC.SetMemory(emblemprimary, array103);
			byte[] array104 = new byte[]
			{
				17
			};
			JRPC.SetMemory(emblemtogglecolor, array104);
			byte[] array105 = new byte[]
			{
				17
			};
			JRPC.SetMemory(emblemsecondary, array105);
		}
		// Violet is 18.
		if (this.comboBoxEx6.Text == "Violet")
		{
			byte[] array106 = new byte[]
			{
				18
			};
			JRPC.SetMemory(primarycolor, array106);
			byte[] array107 = new byte[]
			{
				18
			};
			JRPC.SetMemory(secondarycolor, array107);
			byte[] array108 = new byte[]
			{
				18
			};
			JRPC.SetMemory(emblemprimary, array108);
			byte[] array109 = new byte[]
			{
				18
			};
			JRPC.SetMemory(emblemtogglecolor, array109);
			byte[] array110 = new byte[]
			{
				18
			};
			JRPC.SetMemory(emblemsecondary, array110);
		}
		// Orchid is 19.
		if (this.comboBoxEx6.Text == "Orchid")
		{
			byte[] array111 = new byte[]
			{
				19
			};
			JRPC.SetMemory(primarycolor, array111);
			byte[] array112 = new byte[]
			{
				19
			};
			JRPC.SetMemory(secondarycolor, array112);
			byte[] array113 = new byte[]
			{
				19
			};
			JRPC.SetMemory(emblemprimary, array113);
			byte[] array114 = new byte[]
			{
				19
			};
			JRPC.SetMemory(emblemtogglecolor, array114);
			byte[] array115 = new byte[]
			{
				19
			};
			JRPC.SetMemory(emblemsecondary, array115);
		}
		// Lavender is 20.
		if (this.comboBoxEx6.Text == "Lavender")
		{
			byte[] array116 = new byte[]
			{
				20
			};
			JRPC.SetMemory(primarycolor, array116);
			byte[] array117 = new byte[]
			{
				20
			};
			JRPC.SetMemory(secondarycolor, array117);
			byte[] array118 = new byte[]
			{
				20
			};
			JRPC.SetMemory(emblemprimary, array118);
			byte[] array119 = new byte[]
			{
				20
			};
			JRPC.SetMemory(emblemtogglecolor, array119);
			byte[] array120 = new byte[]
			{
				20
			};
			JRPC.SetMemory(emblemsecondary, array120);
		}
		// Maroon is 21, the last step of the rising run that began at Silver 1. The next code, 22,
		// belongs to Brick.
		if (this.comboBoxEx6.Text == "Maroon")
		{
			byte[] array121 = new byte[]
			{
				21
			};
			JRPC.SetMemory(primarycolor, array121);
			byte[] array122 = new byte[]
			{
				21
			};
			JRPC.SetMemory(secondarycolor, array122);
			byte[] array123 = new byte[]
			{
				21
			};
			JRPC.SetMemory(emblemprimary, array123);
			byte[] array124 = new byte[]
			{
				21
			};
			JRPC.SetMemory(emblemtogglecolor, array124);
			byte[] array125 = new byte[]
			{
				21
			};
			JRPC.SetMemory(emblemsecondary, array125);
		}
		// This is the second Brick test in the All section. When Brick is chosen, the five slots
		// are written with 22 twice, ten calls in all, and they end holding 22 as before.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array126 = new byte[]
			{
				22
			};
			JRPC.SetMemory(primarycolor, array126);
			byte[] array127 = new byte[]
			{
				22
			};
			JRPC.SetMemory(secondarycolor, array127);
			byte[] array128 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemprimary, array128);
			byte[] array129 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemtogglecolor, array129);
			byte[] array130 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemsecondary, array130);
		}
		// Coral is 25, the code right after Rust (24). Coral to Pale then run 25 to 29, so with
		// Steel 0 and Ultra White 30 the table covers every value from 0 to 30.
		if (this.comboBoxEx6.Text == "Coral")
		{
			byte[] array131 = new byte[]
			{
				25
			};
			JRPC.SetMemory(primarycolor, array131);
			byte[] array132 = new byte[]
			{
				25
			};
			JRPC.SetMemory(secondarycolor, array132);
			byte[] array133 = new byte[]
			{
				25
			};
			JRPC.SetMemory(emblemprimary, array133);
			byte[] array134 = new byte[]
			{
				25
			};
			JRPC.SetMemory(emblemtogglecolor, array134);
			byte[] array135 = new byte[]
			{
				25
			};
			JRPC.SetMemory(emblemsecondary, array135);
		}
		// Peach is 26.
		if (this.comboBoxEx6.Text == "Peach")
		{
			byte[] array136 = new byte[]
			{
				26
			};
			JRPC.SetMemory(primarycolor, array136);
			byte[] array137 = new byte[]
			{
				26
			};
			JRPC.SetMemory(secondarycolor, array137);
			byte[] array138 = new byte[]
			{
				26
			};
			JRPC.SetMemory(emblemprimary, array138);
			byte[] array139 = new byte[]
			{
				26
			};
			JRPC.SetMemory(emblemtogglecolor, array139);
			byte[] array140 = new byte[]
			{
				26
			};
			JRPC.SetMemory(emblemsecondary, array140);
		}
		// Gold is 27.
		if (this.comboBoxEx6.Text == "Gold")
		{
			byte[] array141 = new byte[]
			{
				27
			};
			JRPC.SetMemory(primarycolor, array141);
			byte[] array142 = new byte[]
			{
				27
			};
			JRPC.SetMemory(secondarycolor, array142);
			byte[] array143 = new byte[]
			{
				27
			};
			JRPC.SetMemory(emblemprimary, array143);
			byte[] array144 = new byte[]
			{
				27
			};
			JRPC.SetMemory(emblemtogglecolor, array144);
			byte[] array145 = new byte[]
			{
				27
			};
			JRPC.SetMemory(emblemsecondary, array145);
		}
		// Yellow is 28.
		if (this.comboBoxEx6.Text == "Yellow")
		{
			byte[] array146 = new byte[]
			{
				28
			};
			JRPC.SetMemory(primarycolor, array146);
			byte[] array147 = new byte[]
			{
				28
			};
			JRPC.SetMemory(secondarycolor, array147);
			byte[] array148 = new byte[]
			{
				28
			};
			JRPC.SetMemory(emblemprimary, array148);
			byte[] array149 = new byte[]
			{
				28
			};
			JRPC.SetMemory(emblemtogglecolor, array149);
			byte[] array150 = new byte[]
			{
				28
			};
			JRPC.SetMemory(emblemsecondary, array150);
		}
		// Pale is 29, one below Ultra White. This is the last colour tested in the All section.
		if (this.comboBoxEx6.Text == "Pale")
		{
			byte[] array151 = new byte[]
			{
				29
			};
			JRPC.SetMemory(primarycolor, array151);
			byte[] array152 = new byte[]
			{
				29
			};
			JRPC.SetMemory(secondarycolor, array152);
			byte[] array153 = new byte[]
			{
				29
			};
			JRPC.SetMemory(emblemprimary, array153);
			byte[] array154 = new byte[]
			{
				29
			};
			JRPC.SetMemory(emblemtogglecolor, array154);
			byte[] array155 = new byte[]
			{
				29
			};
			JRPC.SetMemory(emblemsecondary, array155);
		}
	}
	// The "Armor Primary" section writes only primarycolor and leaves the other four slots as they
	// were. The colour list and codes are the same as in All.
	if (this.comboBoxEx7.Text == "Armor Primary")
	{
		// Ultra White here sends 30, as in All, but only to the primary slot.
		if (this.comboBoxEx6.Text == "Ultra White")
		{
			byte[] array156 = new byte[]
			{
				30
			};
			JRPC.SetMemory(primarycolor, array156);
		}
		if (this.comboBoxEx6.Text == "Steel")
		{
			// Steel again writes a single zero byte, here only to primarycolor.
			JRPC.SetMemory(primarycolor, new byte[1]);
		}
		if (this.comboBoxEx6.Text == "Rose")
		{
			// Rose is 23 in every section; only the target slot differs.
			byte[] array157 = new byte[]
			{
				23
			};
			JRPC.SetMemory(primarycolor, array157);
		}
		if (this.comboBoxEx6.Text == "Rust")
		{
			byte[] array158 = new byte[]
			{
				24
			};
			JRPC.SetMemory(primarycolor, array158);
		}
		// First of two Brick tests in this section; both send 22 to primarycolor.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array159 = new byte[]
			{
				22
			};
			JRPC.SetMemory(primarycolor, array159);
		}
		if (this.comboBoxEx6.Text == "Silver")
		{
			// Silver 1 starts the same rising run as in All, so a code traced for one section
			// holds in all of them.
			byte[] array160 = new byte[]
			{
				1
			};
			JRPC.SetMemory(primarycolor, array160);
		}
		if (this.comboBoxEx6.Text == "White")
		{
			byte[] array161 = new byte[]
			{
				2
			};
			JRPC.SetMemory(primarycolor, array161);
		}
		if (this.comboBoxEx6.Text == "Brown")
		{
			byte[] array162 = new byte[]
			{
				3
			};
			JRPC.SetMemory(primarycolor, array162);
		}
		if (this.comboBoxEx6.Text == "Tan")
		{
			byte[] array163 = new byte[]
			{
				4
			};
			JRPC.SetMemory(primarycolor, array163);
		}
		if (this.comboBoxEx6.Text == "Khaki")
		{
			byte[] array164 = new byte[]
			{
				5
			};
			JRPC.SetMemory(primarycolor, array164);
		}
		if (this.comboBoxEx6.Text == "Sage")
		{
			byte[] array165 = new byte[]
			{
				6
			};
			JRPC.SetMemory(primarycolor, array165);
		}
		if (this.comboBoxEx6.Text == "Olive")
		{
			byte[] array166 = new byte[]
			{
				7
			};
			JRPC.SetMemory(primarycolor, array166);
		}
		if (this.comboBoxEx6.Text == "Drab")
		{
			byte[] array167 = new byte[]
			{
				8
			};
			JRPC.SetMemory(primarycolor, array167);
		}
		if (this.comboBoxEx6.Text == "Forest")
		{
			byte[] array168 = new byte[]
			{
				9
			};
			JRPC.SetMemory(primarycolor, array168);
		}
		if (this.comboBoxEx6.Text == "Green")
		{
			byte[] array169 = new byte[]
			{
				10
			};
			JRPC.SetMemory(primarycolor, array169);
		}
		// "Sea Foam" needs exact case and the single space here too.
		if (this.comboBoxEx6.Text == "Sea Foam")
		{
			byte[] array170 = new byte[]
			{
				11
			};
			JRPC.SetMemory(primarycolor, array170);
		}
		if (this.comboBoxEx6.Text == "Teal")
		{
			byte[] array171 = new byte[]
			{
				12
			};
			JRPC.SetMemory(primarycolor, array171);
		}
		if (this.comboBoxEx6.Text == "Aqua")
		{
			byte[] array172 = new byte[]
			{
				13
			};
			JRPC.SetMemory(primarycolor, array172);
		}
		if (this.comboBoxEx6.Text == "Cyan")
		{
			byte[] array173 = new byte[]
			{
				14
			};
			JRPC.SetMemory(primarycolor, array173);
		}
		if (this.comboBoxEx6.Text == "Blue")
		{
			byte[] array174 = new byte[]
			{
				15
			};
			JRPC.SetMemory(primarycolor, array174);
		}
		if (this.comboBoxEx6.Text == "Cobalt")
		{
			byte[] array175 = new byte[]
			{
				16
			};
			JRPC.SetMemory(primarycolor, array175);
		}
		if (this.comboBoxEx6.Text == "Ice")
		{
			byte[] array176 = new byte[]
			{
				17
			};
			JRPC.SetMemory(primarycolor, array176);
		}
		if (this.comboBoxEx6.Text == "Violet")
		{
			byte[] array177 = new byte[]
			{
				18
			};
			JRPC.SetMemory(primarycolor, array177);
		}
		if (this.comboBoxEx6.Text == "Orchid")
		{
			byte[] array178 = new byte[]
			{
				19
			};
			JRPC.SetMemory(primarycolor, array178);
		}
		if (this.comboBoxEx6.Text == "Lavender")
		{
			byte[] array179 = new byte[]
			{
				20
			};
			JRPC.SetMemory(primarycolor, array179);
		}
		if (this.comboBoxEx6.Text == "Maroon")
		{
			byte[] array180 = new byte[]
			{
				21
			};
			JRPC.SetMemory(primarycolor, array180);
		}
		// The second Brick test in Armor Primary. Choosing Brick writes 22 to primarycolor twice.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array181 = new byte[]
			{
				22
			};
			JRPC.SetMemory(primarycolor, array181);
		}
		if (this.comboBoxEx6.Text == "Coral")
		{
			byte[] array182 = new byte[]
			{
				25
			};
			JRPC.SetMemory(primarycolor, array182);
		}
		if (this.comboBoxEx6.Text == "Peach")
		{
			byte[] array183 = new byte[]
			{
				26
			};
			JRPC.SetMemory(primarycolor, array183);
		}
		if (this.comboBoxEx6.Text == "Gold")
		{
			byte[] array184 = new byte[]
			{
				27
			};
			JRPC.SetMemory(primarycolor, array184);
		}
		if (this.comboBoxEx6.Text == "Yellow")
		{
			byte[] array185 = new byte[]
			{
				28
			};
			JRPC.SetMemory(primarycolor, array185);
		}
		// Pale (29) is the last test in Armor Primary; a name not matched by this point writes
		// nothing.
		if (this.comboBoxEx6.Text == "Pale")
		{
			byte[] array186 = new byte[]
			{
				29
			};
			JRPC.SetMemory(primarycolor, array186);
		}
	}
	// The "Armor Secondary" section writes only secondarycolor, with the same name-to-code table.
	if (this.comboBoxEx7.Text == "Armor Secondary")
	{
		if (this.comboBoxEx6.Text == "Ultra White")
		{
			byte[] array187 = new byte[]
			{
				30
			};
			JRPC.SetMemory(secondarycolor, array187);
		}
		if (this.comboBoxEx6.Text == "Steel")
		{
			// Steel sends one zero byte to secondarycolor.
			JRPC.SetMemory(secondarycolor, new byte[1]);
		}
		if (this.comboBoxEx6.Text == "Rose")
		{
			byte[] array188 = new byte[]
			{
				23
			};
			JRPC.SetMemory(secondarycolor, array188);
		}
		if (this.comboBoxEx6.Text == "Rust")
		{
			byte[] array189 = new byte[]
			{
				24
			};
			JRPC.SetMemory(secondarycolor, array189);
		}
		// Brick is tested here and again at the end of this section; keep both at 22 when editing.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array190 = new byte[]
			{
				22
			};
			JRPC.SetMemory(secondarycolor, array190);
		}
		if (this.comboBoxEx6.Text == "Silver")
		{
			byte[] array191 = new byte[]
			{
				1
			};
			JRPC.SetMemory(secondarycolor, array191);
		}
		if (this.comboBoxEx6.Text == "White")
		{
			byte[] array192 = new byte[]
			{
				2
			};
			JRPC.SetMemory(secondarycolor, array192);
		}
		if (this.comboBoxEx6.Text == "Brown")
		{
			byte[] array193 = new byte[]
			{
				3
			};
			JRPC.SetMemory(secondarycolor, array193);
		}
		if (this.comboBoxEx6.Text == "Tan")
		{
			byte[] array194 = new byte[]
			{
				4
			};
			JRPC.SetMemory(secondarycolor, array194);
		}
		if (this.comboBoxEx6.Text == "Khaki")
		{
			byte[] array195 = new byte[]
			{
				5
			};
			JRPC.SetMemory(secondarycolor, array195);
		}
		if (this.comboBoxEx6.Text == "Sage")
		{
			byte[] array196 = new byte[]
			{
				6
			};
			JRPC.SetMemory(secondarycolor, array196);
		}
		if (this.comboBoxEx6.Text == "Olive")
		{
			byte[] array197 = new byte[]
			{
				7
			};
			JRPC.SetMemory(secondarycolor, array197);
		}
		if (this.comboBoxEx6.Text == "Drab")
		{
			byte[] array198 = new byte[]
			{
				8
			};
			JRPC.SetMemory(secondarycolor, array198);
		}
		if (this.comboBoxEx6.Text == "Forest")
		{
			byte[] array199 = new byte[]
			{
				9
			};
			JRPC.SetMemory(secondarycolor, array199);
		}
		if (this.comboBoxEx6.Text == "Green")
		{
			byte[] array200 = new byte[]
			{
				10
			};
			JRPC.SetMemory(secondarycolor, array200);
		}
		// Sea Foam sends 11 to secondarycolor.
		if (this.comboBoxEx6.Text == "Sea Foam")
		{
			byte[] array201 = new byte[]
			{
				11
			};
			JRPC.SetMemory(secondarycolor, array201);
		}
		if (this.comboBoxEx6.Text == "Teal")
		{
			byte[] array202 = new byte[]
			{
				12
			};
			JRPC.SetMemory(secondarycolor, array202);
		}
		if (this.comboBoxEx6.Text == "Aqua")
		{
			byte[] array203 = new byte[]
			{
				13
			};
			JRPC.SetMemory(secondarycolor, array203);
		}
		if (this.comboBoxEx6.Text == "Cyan")
		{
			byte[] array204 = new byte[]
			{
				14
			};
			JRPC.SetMemory(secondarycolor, array204);
		}
		if (this.comboBoxEx6.Text == "Blue")
		{
			byte[] array205 = new byte[]
			{
				15
			};
			JRPC.SetMemory(secondarycolor, array205);
		}
		if (this.comboBoxEx6.Text == "Cobalt")
		{
			byte[] array206 = new byte[]
			{
				16
			};
			JRPC.SetMemory(secondarycolor, array206);
		}
		if (this.comboBoxEx6.Text == "Ice")
		{
			byte[] array207 = new byte[]
			{
				17
			};
			JRPC.SetMemory(secondarycolor, array207);
		}
		if (this.comboBoxEx6.Text == "Violet")
		{
			byte[] array208 = new byte[]
			{
				18
			};
			JRPC.SetMemory(secondarycolor, array208);
		}
		if (this.comboBoxEx6.Text == "Orchid")
		{
			byte[] array209 = new byte[]
			{
				19
			};
			JRPC.SetMemory(secondarycolor, array209);
		}
		if (this.comboBoxEx6.Text == "Lavender")
		{
			byte[] array210 = new byte[]
			{
				20
			};
			JRPC.SetMemory(secondarycolor, array210);
		}
		if (this.comboBoxEx6.Text == "Maroon")
		{
			byte[] array211 = new byte[]
			{
				21
			};
			JRPC.SetMemory(secondarycolor, array211);
		}
		// The second Brick block for the secondary slot.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array212 = new byte[]
			{
				22
			};
			JRPC.SetMemory(secondarycolor, array212);
		}
		if (this.comboBoxEx6.Text == "Coral")
		{
			byte[] array213 = new byte[]
			{
				25
			};
			JRPC.SetMemory(secondarycolor, array213);
		}
		if (this.comboBoxEx6.Text == "Peach")
		{
			byte[] array214 = new byte[]
			{
				26
			};
			JRPC.SetMemory(secondarycolor, array214);
		}
		if (this.comboBoxEx6.Text == "Gold")
		{
			byte[] array215 = new byte[]
			{
				27
			};
			JRPC.SetMemory(secondarycolor, array215);
		}
		if (this.comboBoxEx6.Text == "Yellow")
		{
			byte[] array216 = new byte[]
			{
				28
			};
			JRPC.SetMemory(secondarycolor, array216);
		}
		// Pale sends 29 to secondarycolor. After this the section ends, and the remaining target
		// tests fail for this target string.
		if (this.comboBoxEx6.Text == "Pale")
		{
			byte[] array217 = new byte[]
			{
				29
			};
			JRPC.SetMemory(secondarycolor, array217);
		}
	}
	// The "Emblem Primary" section writes only emblemprimary, one byte per click.
	if (this.comboBoxEx7.Text == "Emblem Primary")
	{
		if (this.comboBoxEx6.Text == "Ultra White")
		{
			byte[] array218 = new byte[]
			{
				30
			};
			JRPC.SetMemory(emblemprimary, array218);
		}
		if (this.comboBoxEx6.Text == "Steel")
		{
			// Steel's zero byte goes to emblemprimary.
			JRPC.SetMemory(emblemprimary, new byte[1]);
		}
		if (this.comboBoxEx6.Text == "Rose")
		{
			byte[] array219 = new byte[]
			{
				23
			};
			JRPC.SetMemory(emblemprimary, array219);
		}
		if (this.comboBoxEx6.Text == "Rust")
		{
			byte[] array220 = new byte[]
			{
				24
			};
			JRPC.SetMemory(emblemprimary, array220);
		}
		// First Brick test for emblemprimary; the second comes near the end of this section.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array221 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemprimary, array221);
		}
		if (this.comboBoxEx6.Text == "Silver")
		{
			byte[] array222 = new byte[]
			{
				1
			};
			JRPC.SetMemory(emblemprimary, array222);
		}
		if (this.comboBoxEx6.Text == "White")
		{
			byte[] array223 = new byte[]
			{
				2
			};
			JRPC.SetMemory(emblemprimary, array223);
		}
		if (this.comboBoxEx6.Text == "Brown")
		{
			byte[] array224 = new byte[]
			{
				3
			};
			JRPC.SetMemory(emblemprimary, array224);
		}
		if (this.comboBoxEx6.Text == "Tan")
		{
			byte[] array225 = new byte[]
			{
				4
			};
			JRPC.SetMemory(emblemprimary, array225);
		}
		if (this.comboBoxEx6.Text == "Khaki")
		{
			byte[] array226 = new byte[]
			{
				5
			};
			JRPC.SetMemory(emblemprimary, array226);
		}
		if (this.comboBoxEx6.Text == "Sage")
		{
			byte[] array227 = new byte[]
			{
				6
			};
			JRPC.SetMemory(emblemprimary, array227);
		}
		if (this.comboBoxEx6.Text == "Olive")
		{
			byte[] array228 = new byte[]
			{
				7
			};
			JRPC.SetMemory(emblemprimary, array228);
		}
		if (this.comboBoxEx6.Text == "Drab")
		{
			byte[] array229 = new byte[]
			{
				8
			};
			JRPC.SetMemory(emblemprimary, array229);
		}
		if (this.comboBoxEx6.Text == "Forest")
		{
			byte[] array230 = new byte[]
			{
				9
			};
			JRPC.SetMemory(emblemprimary, array230);
		}
		if (this.comboBoxEx6.Text == "Green")
		{
			byte[] array231 = new byte[]
			{
				10
			};
			JRPC.SetMemory(emblemprimary, array231);
		}
		// Sea Foam is 11 for the emblem primary slot as well.
		if (this.comboBoxEx6.Text == "Sea Foam")
		{
			byte[] array232 = new byte[]
			{
				11
			};
			JRPC.SetMemory(emblemprimary, array232);
		}
		if (this.comboBoxEx6.Text == "Teal")
		{
			byte[] array233 = new byte[]
			{
				12
			};
			JRPC.SetMemory(emblemprimary, array233);
		}
		if (this.comboBoxEx6.Text == "Aqua")
		{
			byte[] array234 = new byte[]
			{
				13
			};
			JRPC.SetMemory(emblemprimary, array234);
		}
		if (this.comboBoxEx6.Text == "Cyan")
		{
			byte[] array235 = new byte[]
			{
				14
			};
			JRPC.SetMemory(emblemprimary, array235);
		}
		if (this.comboBoxEx6.Text == "Blue")
		{
			byte[] array236 = new byte[]
			{
				15
			};
			JRPC.SetMemory(emblemprimary, array236);
		}
		if (this.comboBoxEx6.Text == "Cobalt")
		{
			byte[] array237 = new byte[]
			{
				16
			};
			JRPC.SetMemory(emblemprimary, array237);
		}
		if (this.comboBoxEx6.Text == "Ice")
		{
			byte[] array238 = new byte[]
			{
				17
			};
			JRPC.SetMemory(emblemprimary, array238);
		}
		if (this.comboBoxEx6.Text == "Violet")
		{
			byte[] array239 = new byte[]
			{
				18
			};
			JRPC.SetMemory(emblemprimary, array239);
		}
		if (this.comboBoxEx6.Text == "Orchid")
		{
			byte[] array240 = new byte[]
			{
				19
			};
			JRPC.SetMemory(emblemprimary, array240);
		}
		if (this.comboBoxEx6.Text == "Lavender")
		{
			byte[] array241 = new byte[]
			{
				20
			};
			JRPC.SetMemory(emblemprimary, array241);
		}
		if (this.comboBoxEx6.Text == "Maroon")
		{
			byte[] array242 = new byte[]
			{
				21
			};
			JRPC.SetMemory(emblemprimary, array242);
		}
		// The repeated Brick test, writing 22 to emblemprimary a second time.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array243 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemprimary, array243);
		}
		if (this.comboBoxEx6.Text == "Coral")
		{
			byte[] array244 = new byte[]
			{
				25
			};
			JRPC.SetMemory(emblemprimary, array244);
		}
		if (this.comboBoxEx6.Text == "Peach")
		{
			byte[] array245 = new byte[]
			{
				26
			};
			JRPC.SetMemory(emblemprimary, array245);
		}
		if (this.comboBoxEx6.Text == "Gold")
		{
			byte[] array246 = new byte[]
			{
				27
			};
			JRPC.SetMemory(emblemprimary, array246);
		}
		if (this.comboBoxEx6.Text == "Yellow")
		{
			byte[] array247 = new byte[]
			{
				28
			};
			JRPC.SetMemory(emblemprimary, array247);
		}
		// Pale (29) is the final entry for emblemprimary.
		if (this.comboBoxEx6.Text == "Pale")
		{
			byte[] array248 = new byte[]
			{
				29
			};
			JRPC.SetMemory(emblemprimary, array248);
		}
	}
	// The "Emblem Secondary" section writes only emblemsecondary. The combo box string is "Emblem
	// Secondary", while the field name is lower case with no space; only the string has to match.
	if (this.comboBoxEx7.Text == "Emblem Secondary")
	{
		if (this.comboBoxEx6.Text == "Ultra White")
		{
			byte[] array249 = new byte[]
			{
				30
			};
			JRPC.SetMemory(emblemsecondary, array249);
		}
		if (this.comboBoxEx6.Text == "Steel")
		{
			// Steel's zero byte goes to emblemsecondary.
			JRPC.SetMemory(emblemsecondary, new byte[1]);
		}
		if (this.comboBoxEx6.Text == "Rose")
		{
			byte[] array250 = new byte[]
			{
				23
			};
			JRPC.SetMemory(emblemsecondary, array250);
		}
		if (this.comboBoxEx6.Text == "Rust")
		{
			byte[] array251 = new byte[]
			{
				24
			};
			JRPC.SetMemory(emblemsecondary, array251);
		}
		// First of the two Brick tests writing 22 to emblemsecondary.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array252 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemsecondary, array252);
		}
		if (this.comboBoxEx6.Text == "Silver")
		{
			byte[] array253 = new byte[]
			{
				1
			};
			JRPC.SetMemory(emblemsecondary, array253);
		}
		if (this.comboBoxEx6.Text == "White")
		{
			byte[] array254 = new byte[]
			{
				2
			};
			JRPC.SetMemory(emblemsecondary, array254);
		}
		if (this.comboBoxEx6.Text == "Brown")
		{
			byte[] array255 = new byte[]
			{
				3
			};
			JRPC.SetMemory(emblemsecondary, array255);
		}
		if (this.comboBoxEx6.Text == "Tan")
		{
			byte[] array256 = new byte[]
			{
				4
			};
			JRPC.SetMemory(emblemsecondary, array256);
		}
		if (this.comboBoxEx6.Text == "Khaki")
		{
			byte[] array257 = new byte[]
			{
				5
			};
			JRPC.SetMemory(emblemsecondary, array257);
		}
		if (this.comboBoxEx6.Text == "Sage")
		{
			byte[] array258 = new byte[]
			{
				6
			};
			JRPC.SetMemory(emblemsecondary, array258);
		}
		if (this.comboBoxEx6.Text == "Olive")
		{
			byte[] array259 = new byte[]
			{
				7
			};
			JRPC.SetMemory(emblemsecondary, array259);
		}
		if (this.comboBoxEx6.Text == "Drab")
		{
			byte[] array260 = new byte[]
			{
				8
			};
			JRPC.SetMemory(emblemsecondary, array260);
		}
		if (this.comboBoxEx6.Text == "Forest")
		{
			byte[] array261 = new byte[]
			{
				9
			};
			JRPC.SetMemory(emblemsecondary, array261);
		}
		if (this.comboBoxEx6.Text == "Green")
		{
			byte[] array262 = new byte[]
			{
				10
			};
			JRPC.SetMemory(emblemsecondary, array262);
		}
		// Sea Foam is 11 for emblemsecondary.
		if (this.comboBoxEx6.Text == "Sea Foam")
		{
			byte[] array263 = new byte[]
			{
				11
			};
			JRPC.SetMemory(emblemsecondary, array263);
		}
		if (this.comboBoxEx6.Text == "Teal")
		{
			byte[] array264 = new byte[]
			{
				12
			};
			JRPC.SetMemory(emblemsecondary, array264);
		}
		if (this.comboBoxEx6.Text == "Aqua")
		{
			byte[] array265 = new byte[]
			{
				13
			};
			JRPC.SetMemory(emblemsecondary, array265);
		}
		if (this.comboBoxEx6.Text == "Cyan")
		{
			byte[] array266 = new byte[]
			{
				14
			};
			JRPC.SetMemory(emblemsecondary, array266);
		}
		if (this.comboBoxEx6.Text == "Blue")
		{
			byte[] array267 = new byte[]
			{
				15
			};
			JRPC.SetMemory(emblemsecondary, array267);
		}
		if (this.comboBoxEx6.Text == "Cobalt")
		{
			byte[] array268 = new byte[]
			{
				16
			};
			JRPC.SetMemory(emblemsecondary, array268);
		}
		if (this.comboBoxEx6.Text == "Ice")
		{
			byte[] array269 = new byte[]
			{
				17
			};
			JRPC.SetMemory(emblemsecondary, array269);
		}
		if (this.comboBoxEx6.Text == "Violet")
		{
			byte[] array270 = new byte[]
			{
				18
			};
			JRPC.SetMemory(emblemsecondary, array270);
		}
		if (this.comboBoxEx6.Text == "Orchid")
		{
			byte[] array271 = new byte[]
			{
				19
			};
			JRPC.SetMemory(emblemsecondary, array271);
		}
		if (this.comboBoxEx6.Text == "Lavender")
		{
			byte[] array272 = new byte[]
			{
				20
			};
			JRPC.SetMemory(emblemsecondary, array272);
		}
		if (this.comboBoxEx6.Text == "Maroon")
		{
			byte[] array273 = new byte[]
			{
				21
			};
			JRPC.SetMemory(emblemsecondary, array273);
		}
		// The second Brick test for emblemsecondary.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array274 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemsecondary, array274);
		}
		if (this.comboBoxEx6.Text == "Coral")
		{
			byte[] array275 = new byte[]
			{
				25
			};
			JRPC.SetMemory(emblemsecondary, array275);
		}
		if (this.comboBoxEx6.Text == "Peach")
		{
			byte[] array276 = new byte[]
			{
				26
			};
			JRPC.SetMemory(emblemsecondary, array276);
		}
		if (this.comboBoxEx6.Text == "Gold")
		{
			byte[] array277 = new byte[]
			{
				27
			};
			JRPC.SetMemory(emblemsecondary, array277);
		}
		if (this.comboBoxEx6.Text == "Yellow")
		{
			byte[] array278 = new byte[]
			{
				28
			};
			JRPC.SetMemory(emblemsecondary, array278);
		}
		if (this.comboBoxEx6.Text == "Pale")
		{
			byte[] array279 = new byte[]
			{
				29
			};
			JRPC.SetMemory(emblemsecondary, array279);
		}
	}
	// The "Emblem Toggle" target writes emblemtogglecolor. It is tested last here, while in All
	// that slot is written fourth, before emblem secondary.
	if (this.comboBoxEx7.Text == "Emblem Toggle")
	{
		// Ultra White, 30, goes to the toggle slot alone.
		if (this.comboBoxEx6.Text == "Ultra White")
		{
			byte[] array280 = new byte[]
			{
				30
			};
			JRPC.SetMemory(emblemtogglecolor, array280);
		}
		if (this.comboBoxEx6.Text == "Steel")
		{
			// Steel's zero byte goes to emblemtogglecolor.
			JRPC.SetMemory(emblemtogglecolor, new byte[1]);
		}
		if (this.comboBoxEx6.Text == "Rose")
		{
			byte[] array281 = new byte[]
			{
				23
			};
			JRPC.SetMemory(emblemtogglecolor, array281);
		}
		if (this.comboBoxEx6.Text == "Rust")
		{
			byte[] array282 = new byte[]
			{
				24
			};
			JRPC.SetMemory(emblemtogglecolor, array282);
		}
		// Brick, 22, is tested twice in this section as in the others.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array283 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemtogglecolor, array283);
		}
		if (this.comboBoxEx6.Text == "Silver")
		{
			byte[] array284 = new byte[]
			{
				1
			};
			JRPC.SetMemory(emblemtogglecolor, array284);
		}
		if (this.comboBoxEx6.Text == "White")
		{
			byte[] array285 = new byte[]
			{
				2
			};
			JRPC.SetMemory(emblemtogglecolor, array285);
		}
		if (this.comboBoxEx6.Text == "Brown")
		{
			byte[] array286 = new byte[]
			{
				3
			};
			JRPC.SetMemory(emblemtogglecolor, array286);
		}
		if (this.comboBoxEx6.Text == "Tan")
		{
			byte[] array287 = new byte[]
			{
				4
			};
			JRPC.SetMemory(emblemtogglecolor, array287);
		}
		if (this.comboBoxEx6.Text == "Khaki")
		{
			byte[] array288 = new byte[]
			{
				5
			};
			JRPC.SetMemory(emblemtogglecolor, array288);
		}
		if (this.comboBoxEx6.Text == "Sage")
		{
			byte[] array289 = new byte[]
			{
				6
			};
			JRPC.SetMemory(emblemtogglecolor, array289);
		}
		if (this.comboBoxEx6.Text == "Olive")
		{
			byte[] array290 = new byte[]
			{
				7
			};
			JRPC.SetMemory(emblemtogglecolor, array290);
		}
		if (this.comboBoxEx6.Text == "Drab")
		{
			byte[] array291 = new byte[]
			{
				8
			};
			JRPC.SetMemory(emblemtogglecolor, array291);
		}
		if (this.comboBoxEx6.Text == "Forest")
		{
			byte[] array292 = new byte[]
			{
				9
			};
			JRPC.SetMemory(emblemtogglecolor, array292);
		}
		if (this.comboBoxEx6.Text == "Green")
		{
			byte[] array293 = new byte[]
			{
				10
			};
			JRPC.SetMemory(emblemtogglecolor, array293);
		}
		// Sea Foam is 11 for the toggle slot.
		if (this.comboBoxEx6.Text == "Sea Foam")
		{
			byte[] array294 = new byte[]
			{
				11
			};
			JRPC.SetMemory(emblemtogglecolor, array294);
		}
		if (this.comboBoxEx6.Text == "Teal")
		{
			byte[] array295 = new byte[]
			{
				12
			};
			JRPC.SetMemory(emblemtogglecolor, array295);
		}
		if (this.comboBoxEx6.Text == "Aqua")
		{
			byte[] array296 = new byte[]
			{
				13
			};
			JRPC.SetMemory(emblemtogglecolor, array296);
		}
		if (this.comboBoxEx6.Text == "Cyan")
		{
			byte[] array297 = new byte[]
			{
				14
			};
			JRPC.SetMemory(emblemtogglecolor, array297);
		}
		if (this.comboBoxEx6.Text == "Blue")
		{
			byte[] array298 = new byte[]
			{
				15
			};
			JRPC.SetMemory(emblemtogglecolor, array298);
		}
		if (this.comboBoxEx6.Text == "Cobalt")
		{
			byte[] array299 = new byte[]
			{
				16
			};
			JRPC.SetMemory(emblemtogglecolor, array299);
		}
		if (this.comboBoxEx6.Text == "Ice")
		{
			byte[] array300 = new byte[]
			{
				17
			};
			JRPC.SetMemory(emblemtogglecolor, array300);
		}
		if (this.comboBoxEx6.Text == "Violet")
		{
			byte[] array301 = new byte[]
			{
				18
			};
			JRPC.SetMemory(emblemtogglecolor, array301);
		}
		if (this.comboBoxEx6.Text == "Orchid")
		{
			byte[] array302 = new byte[]
			{
				19
			};
			JRPC.SetMemory(emblemtogglecolor, array302);
		}
		if (this.comboBoxEx6.Text == "Lavender")
		{
			byte[] array303 = new byte[]
			{
				20
			};
			JRPC.SetMemory(emblemtogglecolor, array303);
		}
		if (this.comboBoxEx6.Text == "Maroon")
		{
			byte[] array304 = new byte[]
			{
				21
			};
			JRPC.SetMemory(emblemtogglecolor, array304);
		}
		// The second Brick test, sending 22 to emblemtogglecolor again.
		if (this.comboBoxEx6.Text == "Brick")
		{
			byte[] array305 = new byte[]
			{
				22
			};
			JRPC.SetMemory(emblemtogglecolor, array305);
		}
		if (this.comboBoxEx6.Text == "Coral")
		{
			byte[] array306 = new byte[]
			{
				25
			};
			JRPC.SetMemory(emblemtogglecolor, array306);
		}
		if (this.comboBoxEx6.Text == "Peach")
		{
			byte[] array307 = new byte[]
			{
				26
			};
			JRPC.SetMemory(emblemtogglecolor, array307);
		}
		if (this.comboBoxEx6.Text == "Gold")
		{
			byte[] array308 = new byte[]
			{
				27
			};
			JRPC.SetMemory(emblemtogglecolor, array308);
		}
		if (this.comboBoxEx6.Text == "Yellow")
		{
			byte[] array309 = new byte[]
			{
				28
			};
			JRPC.SetMemory(emblemtogglecolor, array309);
		}
		// Pale (29) is the last test in the handler. If no name matched in any section, the click
		// changed nothing on the console.
		if (this.comboBoxEx6.Text == "Pale")
		{
			byte[] array310 = new byte[]
			{
				29
			};
			JRPC.SetMemory(emblemtogglecolor, array310);
		}
	}
}
    }
}
