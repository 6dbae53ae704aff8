using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace PIC_USB_Control.Tests
{
	/// <summary>The jobs that talk to the board, with the board stand-in plugged in.</summary>
	public class BoardTests : FormTest
	{
		/// <summary>
		/// Takes the last two characters of a label such as "T0CON: 0x84" and parses them as hex,
		/// giving 0x84, so it relies on the label ending in two hex digits.
		/// </summary>
		byte Header()
		{
			string text = Get<Label>("labelRegister").Text;
			return Convert.ToByte(text.Substring(text.Length - 2), 16);
		}

		[Fact]
		public void ConnectsAndFollowsUnplugAndPlug()
		{
			Assert.Equal("connected", Status);
			// Slot 6 holds the 0x0A/0x15 pattern that the form sends once it connects, and it is
			// checked again after replugging.
			Assert.Equal(new byte[] { 0x0A, 0x15, 0x0A, 0x15, 0x0A, 0x15, 0x0A, 0x15 }, board.CustomChars[6]);

			list.unplug();
			Assert.True(WaitFor(() => Status == "disconnected"));

			board.Lines[1] = "stale";
			board.CustomChars.Clear();
			TextWriter stdout = Console.Out;
			StringWriter printed = new StringWriter();
			Console.SetOut(printed);
			try
			{
				list.plug();
				Assert.True(WaitFor(() => Status == "connected"));
			}
			finally
			{
				Console.SetOut(stdout);
			}
			// The board printed the cleared line before anything else wrote it.
			Assert.Contains("LCD 1: " + Environment.NewLine, printed.ToString());
			Assert.True(board.CustomChars.ContainsKey(6));
		}

		/// <summary>
		/// Pairs each menu with the code at the same index; both arrays have 22 entries. Toggling
		/// bit 0 and comparing the label byte with the board's stored byte shows that each page
		/// wrote under its own code.
		/// </summary>
		[Fact]
		public void EveryRegisterPageSendsUnderItsCode()
		{
			string[] menus = { "menuT0", "menuT1", "menuT2", "menuT3", "menuCCP1", "menuCCP2",
				"menuADC0", "menuADC1", "menuADC2", "menuINT1", "menuINT2", "menuINT3",
				"menuTrisA", "menuTrisB", "menuTrisC", "menuTrisD", "menuTrisE",
				"menuPortA", "menuPortB", "menuPortC", "menuPortD", "menuPortE" };
			byte[] codes = { 0x30, 0x31, 0x32, 0x33, 0x41, 0x42, 0x50, 0x51, 0x52, 0x61, 0x62, 0x63,
				0x20, 0x21, 0x22, 0x23, 0x24, 0x25, 0x26, 0x27, 0x28, 0x29 };
			for (int i = 0; i < menus.Length; i++)
			{
				Menu(menus[i]);
				// Inverting the bit, rather than setting it, makes a change whatever state the bit
				// was left in.
				Bit(0).Checked = !Bit(0).Checked;
				Assert.Equal(Bit(0).Checked, (Header() & 1) == 1);
				Assert.Equal(Header(), board.Value(codes[i]));
			}
		}

		[Theory]
		[InlineData("menuT0", 0x34)]
		[InlineData("menuT1", 0x35)]
		[InlineData("menuT2", 0x36)]
		[InlineData("menuT3", 0x37)]
		public void TimerPreloadReachesTheBoard(string menu, byte code)
		{
			Menu(menu);
			Get<ComboBox>("comboCalc").SelectedIndex = 0;
			// Timer2 has only PR2; its high byte box is locked at 0.
			bool high = Get<TextBox>("textTimerHighByte").Enabled;
			if (high) Get<TextBox>("textTimerHighByte").Text = "11";
			Get<TextBox>("textTimerLowByte").Text = "220";
			Enter("textTimerLowByte");
			// Timer2's locked high box sends 0, so its expected pair is {0, 220}.
			Assert.Equal(new byte[] { (byte)(high ? 11 : 0), 220 }, board.Values[code]);
		}

		/// <summary>
		/// The 10-bit duty goes out as CCPRxL = duty &gt;&gt; 2 followed by its two low bits, high
		/// bit first. 1023 gives 255, 1, 1 and 514 gives 128, 1, 0.
		/// </summary>
		[Theory]
		[InlineData("menuCCP1", 0x43, 1023, new byte[] { 255, 1, 1 })]
		[InlineData("menuCCP2", 0x44, 514, new byte[] { 128, 1, 0 })]
		public void DutyCycleReachesTheBoard(string menu, byte code, int duty, byte[] sent)
		{
			Menu(menu);
			Get<HScrollBar>("scrollDutyCycle").Value = duty;
			Assert.Equal(sent, board.Values[code]);
		}

		[Fact]
		public void AdcShowsTheSelectedChannelsLevel()
		{
			board.Analog[0] = 512;
			board.Analog[1] = 100;
			Menu("menuADC0");
			Assert.True(WaitFor(() => Get<TextBox>("textADCValue").Text == "512"));
			Assert.Equal("2", Get<TextBox>("textADCHighByte").Text);
			Assert.Equal("0", Get<TextBox>("textADCLowByte").Text);

			Bit(2).Checked = true;
			Assert.True(WaitFor(() => Get<TextBox>("textADCValue").Text == "100"));
			Assert.Equal("0", Get<TextBox>("textADCHighByte").Text);
			Assert.Equal("100", Get<TextBox>("textADCLowByte").Text);
		}

		[Fact]
		public void PortPageShowsInputPinsAndKeepsOutputs()
		{
			board.Pins[1] = 0x0F;
			Menu("menuTrisA");
			Bit(0).Checked = true;
			Menu("menuTrisB");
			for (int bit = 0; bit < 4; bit++)
				Bit(bit).Checked = true;
			Menu("menuPortB");
			Assert.True(WaitFor(() => Get<Label>("labelRegister").Text == "PORTB: 0x0F"));
			for (int bit = 0; bit < 8; bit++)
				Assert.Equal(bit >= 4, Bit(bit).Enabled);

			// Setting output bit 7 stores 0x80 under 0x26, which merges as (0x80 & ~0x0F) | 0x0F =
			// 0x8F.
			Bit(7).Checked = true;
			Assert.True(WaitFor(() => Get<TextBox>("textPortB").Text == "8F"));
			Assert.True(Bit(7).Checked);
			Assert.Equal("PORTB: 0x8F", Get<Label>("labelRegister").Text);

			// A change on another port redraws its column and leaves this page shown.
			board.Pins[0] = 0x01;
			// RA0 counts because TRISA bit 0 was made an input above, and the RA column starts at
			// bit 0.
			Assert.True(WaitFor(() => Get<TextBox>("textPortA").Text == "01"));
			Assert.Equal("PORTB: 0x8F", Get<Label>("labelRegister").Text);
			Assert.StartsWith("HIGH\n", Get<Label>("portRA").Text);
		}

		[Fact]
		public void ClosingLeavesANoteOnTheDisplay()
		{
			form.Close();
			Assert.Equal("Support program closed.", board.Lines[1]);
			Assert.Equal("Please relaunch program.", board.Lines[2]);
		}

		[Fact]
		public void DisplayShowsDateAndTimeOrTheToolbarText()
		{
			// Formatted with the invariant culture, so the form is expected to use English month
			// abbreviations whatever the machine's culture.
			string date = "  " + DateTime.Now.ToString("MMM dd, yyyy", CultureInfo.InvariantCulture) + "  ";
			Assert.True(WaitFor(() => board.Lines[1] == date));
			Assert.Matches(new Regex("^    [0-2][0-9]:[0-5][0-9]:[0-5][0-9]   $"), board.Lines[2]);

			// The toolbar box is laid out at its designer width, so the user can type in it.
			Assert.Equal(100, Item("textBox1").Bounds.Width);
			((ToolStripTextBox)Item("textBox1")).Text = "Hello";
			Assert.True(WaitFor(() => board.Lines[1] == "Hello           "));
		}

		/// <summary>
		/// Shows that period mode and frequency mode reach the same Timer0 preload: 25 ms and 40 Hz
		/// both give 0x0BDC = 3036 at 20 MHz with the 1:2 prescaler.
		/// </summary>
		[Fact]
		public void PeriodModeGivesTheFrequencyModesPreload()
		{
			Menu("menuT0");
			Get<ComboBox>("comboCalc").SelectedIndex = 0;
			Enter("textTimerLowByte");
			Assert.Equal(" ms", Get<Label>("labelPerV").Text);

			Get<ComboBox>("comboCalc").SelectedIndex = 2;
			// A lone "." that does not parse is entered first, so Enter on bad text is covered
			// before the real value is taken.
			Get<TextBox>("textTimerPer").Text = ".";
			Enter("textTimerPer");
			Get<TextBox>("textTimerPer").Text = "25";
			Enter("textTimerPer");
			byte[] fromPeriod = board.Values[0x34];
			Assert.Equal("25 ms", Get<TextBox>("textTimerPer").Text + Get<Label>("labelPerV").Text);

			Get<ComboBox>("comboCalc").SelectedIndex = 1;
			Get<TextBox>("textTimerFreq").Text = "40";
			Enter("textTimerFreq");
			Assert.Equal(new byte[] { 0x0B, 0xDC }, board.Values[0x34]);
			// 1 / 0.025 s = 40 Hz, so both routes must store the same two bytes.
			Assert.Equal(board.Values[0x34], fromPeriod);
			Assert.Equal("25 ms", Get<TextBox>("textTimerPer").Text + Get<Label>("labelPerV").Text);

			// On Timer2, PR2 = 0 gives 200 ns; a period of 0.5 ns is 2 GHz, past the last unit.
			Get<ComboBox>("comboCalc").SelectedIndex = 0;
			Menu("menuT2");
			Get<ComboBox>("comboCalc").SelectedIndex = 2;
			Get<TextBox>("textTimerPer").Text = "0.5";
			// The frequency updates while typing, without Enter.
			Assert.Equal("2000 MHz", Get<TextBox>("textTimerFreq").Text + Get<Label>("labelFreqV").Text);
			Get<TextBox>("textTimerPer").Text = "1000";
			Enter("textTimerPer");
			// (PR2 + 1) × 200 ns = 1000 ns gives PR2 = 4, sent as 0 and 4 under 0x36.
			Assert.Equal(new byte[] { 0, 4 }, board.Values[0x36]);
		}
	}
}
