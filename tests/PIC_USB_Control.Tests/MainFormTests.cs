using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PIC_USB_Control.Tests
{
	/// <summary>The jobs that need no board, run with the board unplugged.</summary>
	public class MainFormTests : FormTest
	{
		public MainFormTests() : base(plugged: false)
		{
		}

		[Fact]
		public void StartsDisconnectedWithoutBoard()
		{
			Assert.True(form.Visible);
			Assert.Equal("PIC USB Control", form.Text);
			Assert.Equal("disconnected", Status);
		}

		/// <summary>
		/// Each row gives the page, the bits to set in order, the expected header, a label index
		/// and that label's text. T0CON bits 7 and 2 give 0x84, and T0PS2:T0PS0 = 4 reads 1:32.
		/// </summary>
		[Theory]
		[InlineData("menuT0", new[] { 7, 2 }, "T0CON: 0x84", 1, "1:32 Prescale value")]
		[InlineData("menuCCP1", new[] { 3, 2 }, "CCP1CON: 0x0C", 7, "Single output: P1A modulated; \nP1B, P1C, P1D assigned as port pins")]
		[InlineData("menuADC0", new[] { 4, 2 }, "ADCON0: 0x14", 4, "Channel 5 (AN5)")]
		[InlineData("menuADC2", new[] { 4, 0 }, "ADCON2: 0x11", 4, "4 TAD")]
		[InlineData("menuINT1", new[] { 7, 5 }, "INTCON: 0xA0", 5, "Enables the TMR0 overflow interrupt")]
		[InlineData("menuTrisB", new[] { 6 }, "TRISB: 0x40", 6, "RB6 pin is input")]
		[InlineData("menuPortA", new[] { 5, 0 }, "PORTA: 0x21", 0, "RA0 pin is high")]
		public void RegisterPageTogglesBitByBit(string menu, int[] bits, string header, int label, string text)
		{
			// TRISC locks bits 3 to 5, and the next page frees the bits it uses.
			Menu("menuTrisC");
			Menu(menu);
			foreach (int bit in bits)
			{
				Assert.True(Bit(bit).Enabled);
				Bit(bit).Checked = true;
			}

			Assert.Equal(header, Get<Label>("labelRegister").Text);
			// The text box must show the same byte in binary, so 0x84 shows as 0b10000100.
			byte value = Convert.ToByte(header.Substring(header.Length - 2), 16);
			Assert.Equal("0b" + Convert.ToString(value, 2).PadLeft(8, '0'), Get<TextBox>("textRegister").Text);
			Assert.Equal(text, Label(label));

			// Clearing the first bit drops just that bit, so 0x84 without bit 7 becomes 0x04.
			Bit(bits[0]).Checked = false;
			Assert.EndsWith(": 0x" + (value & ~(1 << bits[0])).ToString("X2"), Get<Label>("labelRegister").Text);
		}

		[Fact]
		public void IntconPageShowsItsBitNames()
		{
			// The buttons are read from bit 7 down to match the table's order. With no bit set,
			// bit 7's label shows its clear text.
			Menu("menuINT1");
			Assert.Equal("INTCON bits", Get<GroupBox>("groupButtons").Text);
			Assert.Equal(new[] { "GIE/GIEH", "PEIE/GIEL", "TMR0IE", "INT0IE", "RBIE", "TMR0IF", "INT0IF", "RBIF" },
				Enumerable.Range(0, 8).Select(n => Bit(7 - n).Text).ToArray());
			Assert.Equal("Disables all interrupts", Label(7));
		}

		[Fact]
		public void TimerCalculatorFromPreloadAndFromFrequency()
		{
			Menu("menuT0");
			Get<ComboBox>("comboCalc").SelectedIndex = 0;
			Get<TextBox>("textTimerHighByte").Text = "11";
			Get<TextBox>("textTimerLowByte").Text = "220";
			Enter("textTimerLowByte");
			// 16-bit Timer0, 1:2 prescaler, 20 MHz: (65536 - 3036) * 8 / 20e6 = 25 ms.
			Assert.Equal("25 ms", Get<TextBox>("textTimerPer").Text + Get<Label>("labelPerV").Text);
			Assert.Equal("40 Hz", Get<TextBox>("textTimerFreq").Text + Get<Label>("labelFreqV").Text);

			// Index 1 makes the frequency box the input.
			Get<ComboBox>("comboCalc").SelectedIndex = 1;
			// A bit change while the frequency box is still empty works nothing out.
			Bit(7).Checked = true;
			Assert.Equal("", Get<TextBox>("textTimerFreq").Text);
			// So does an oscillator frequency that is not a number.
			Item("textfOSC").Text = "20MHz";
			// The bit change runs while fOSC does not parse. The text is then restored to 20000000
			// for the real calculation.
			Bit(7).Checked = false;
			Item("textfOSC").Text = "20000000";
			Get<TextBox>("textTimerFreq").Text = "80";
			Enter("textTimerFreq");
			// 65536 - 20e6 / (80 * 8) = 34286 = 0x85EE.
			Assert.Equal("133", Get<TextBox>("textTimerHighByte").Text);
			Assert.Equal("238", Get<TextBox>("textTimerLowByte").Text);
			// 1 / 80 Hz = 12.5 ms.
			Assert.Equal("12.5 ms", Get<TextBox>("textTimerPer").Text + Get<Label>("labelPerV").Text);
		}

		[Fact]
		public void HexSwitchRewritesTheBytesAndParsesInHex()
		{
			// The hex switch rewrites 11 and 220 as 0B and DC, and switching back gives 011 and
			// 220. Enter in between parses DC as hex, so the period is again 25 ms.
			Menu("menuT0");
			Get<ComboBox>("comboCalc").SelectedIndex = 0;
			Get<TextBox>("textTimerHighByte").Text = "11";
			Get<TextBox>("textTimerLowByte").Text = "220";

			// A CCP low byte typed but not taken with Enter goes back to the stored one.
			Get<TextBox>("textCCPLowByte").Text = "300";
			Item("checkHEX").PerformClick();
			// The untaken 300 is dropped, and the stored low byte, 0 here, shows as 00.
			Assert.Equal("00", Get<TextBox>("textCCPLowByte").Text);
			Assert.Equal("0B", Get<TextBox>("textTimerHighByte").Text);
			Assert.Equal("DC", Get<TextBox>("textTimerLowByte").Text);
			Enter("textTimerLowByte");
			Assert.Equal("25 ms", Get<TextBox>("textTimerPer").Text + Get<Label>("labelPerV").Text);

			Item("checkHEX").PerformClick();
			Assert.Equal("011", Get<TextBox>("textTimerHighByte").Text);
			Assert.Equal("220", Get<TextBox>("textTimerLowByte").Text);
		}

		[Fact]
		public void DutyCycleFromCcprlAndFromScrollBar()
		{
			// A CCPR1L of 128 with low bits 0 gives 512 of 1023, shown as 50.0%, and the scroll
			// bar follows at 512.
			Menu("menuCCP1");
			Get<TextBox>("textCCPLowByte").Text = "128";
			Enter("textCCPLowByte");
			Assert.Equal("Duty Cycle: 50.0%", Get<Label>("labelDutyCycle").Text);
			Assert.Equal(512, Get<HScrollBar>("scrollDutyCycle").Value);

			// 1023 splits into CCPR1L 255 and low bits 3, which land in CCP1CON bits 5..4 as 0x30.
			Get<HScrollBar>("scrollDutyCycle").Value = 1023;
			Assert.Equal("255", Get<TextBox>("textCCPLowByte").Text);
			// The two low duty bits are DC1B1:DC1B0 in CCP1CON.
			Assert.Equal("CCP1CON: 0x30", Get<Label>("labelRegister").Text);
			Assert.Equal("Duty Cycle: 100.0%", Get<Label>("labelDutyCycle").Text);

			// A low byte that is not a byte is not taken.
			Get<TextBox>("textCCPLowByte").Text = "300";
			// 300 does not fit in a byte, so the box returns to 255 and the duty stays the same.
			Enter("textCCPLowByte");
			Assert.Equal("255", Get<TextBox>("textCCPLowByte").Text);
			Assert.Equal("Duty Cycle: 100.0%", Get<Label>("labelDutyCycle").Text);
		}

		[Fact]
		public void MinimizingHidesTheWindowInTheTrayAndDoubleClickBringsItBack()
		{
			// TRISB bit 6 is set first, so the page's state can be checked after the window is
			// restored.
			Menu("menuTrisB");
			Bit(6).Checked = true;
			form.WindowState = FormWindowState.Minimized;
			Assert.True(WaitFor(() => !form.Visible));
			Assert.False(form.ShowInTaskbar);

			// The double-click handler is private, so it is called by reflection with null sender
			// and arguments.
			typeof(MainForm).GetMethod("UCSDTrayIcon_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { null, null });
			// WaitFor returns false only if the form stays visible for the whole second.
			Assert.False(WaitFor(() => !form.Visible, 1000));
			Assert.True(form.ShowInTaskbar);
			// TRISB lists bit 7 first, so bit 6 is the second line.
			Assert.Equal("OUT\nIN\nOUT\nOUT\nOUT\nOUT\nOUT\nOUT\n", Get<Label>("trisRB").Text);
		}

		[Fact]
		public void VersionAndBuildDateComeFromTheAssembly()
		{
			// The build stamp is read from the calling assembly, this one, built with the program.
			string text = form.getVersionAndBuildDate();
			Assert.StartsWith("Version: 1.0 - Build Date: ", text);
			// Index 27 is just past "Version: 1.0 - Build Date: ", and the date there must be
			// within one day of the test assembly's last write time.
			DateTime built = DateTime.ParseExact(text.Substring(27), "MMM dd yyyy", CultureInfo.InvariantCulture);
			DateTime written = File.GetLastWriteTime(typeof(MainFormTests).Assembly.Location).Date;
			Assert.InRange((written - built).TotalDays, -1, 1);
		}
	}
}
