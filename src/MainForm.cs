/*
 * Drives a USB-attached board from a register-editing window. Each menu item loads one register's
 * stored byte into the shared register field and that page's 33 description strings into t.
 * setButton then mirrors the byte onto eight toggle buttons, their labels and tooltips. Toggling a
 * button changes one bit of register; writeLabelRegister saves it back into the field named by
 * t[0] and sends it through HIDInterface, and each bit handler then refreshes the labels and pin
 * diagrams that depend on it. Side panels add a timer preload calculator, a PWM duty-cycle editor,
 * an averaged A/D reading and polled port levels, and three timers keep the board's display, the
 * A/D value and the port levels current.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace PIC_USB_Control
{
	public partial class MainForm : Form
	{
		//initialize variable
		byte T0CON = 0b00000000; byte T1CON = 0b00000000; byte T2CON = 0b00000000; byte T3CON = 0b00000000; byte CCP1CON = 0b00000000; byte CCP2CON = 0b00000000;
		/// <summary>
		/// ADCON1 starts at 0b00001111, unlike the other copies, which start at zero. The menu
		/// handlers load these copies back into register whenever a page is reopened, and
		/// writeLabelRegister overwrites them with each edited value.
		/// </summary>
		byte ADCON0 = 0b00000000; byte ADCON1 = 0b00001111; byte ADCON2 = 0b00000000; byte INTCON = 0b00000000; byte INTCON2 = 0b00000000; byte INTCON3 = 0b00000000;
		/// <summary>
		/// The TRIS copies also gate the PORT pages: in setButton, a PORT bit button is disabled
		/// whenever the same bit of the matching TRIS copy is set.
		/// </summary>
		byte TRISA = 0b00000000; byte TRISB = 0b00000000; byte TRISC = 0b00000000; byte TRISD = 0b00000000; byte TRISE = 0b00000000;
		/// <summary>
		/// PortTimer_Tick overwrites these copies with the levels the board reports, so they can
		/// change while a page is open.
		/// </summary>
		byte PORTA = 0b00000000; byte PORTB = 0b00000000; byte PORTC = 0b00000000; byte PORTD = 0b00000000; byte PORTE = 0b00000000;
		/// <summary>
		/// VID and PID are given to the HIDInterface constructor to identify the board.
		/// </summary>
		const int VID = 0x4D8;
		const int PID = 0x4147;
		/// <summary>
		/// This one object carries every exchange with the board: register writes, timer preloads,
		/// duty cycles, A/D and port reads, and the text shown on the board's display.
		/// </summary>
		HIDInterface commands = null;
		/// <summary>
		/// The helper objects are created in MainForm_Load, not here. Each one supplies a page's
		/// text array through getText, and some also decode bit fields into label text.
		/// </summary>
		Timer0 timer0; Timer1 timer1; Timer2 timer2; Timer3 timer3; CCP1 ccp1 = null; CCP2 ccp2 = null;
		ADC0 adc0; ADC1 adc1; ADC2 adc2;
		IntCon1 intcon1; IntCon2 intcon2; IntCon3 intcon3;
		TrisA trisa; TrisB trisb; TrisC trisc; TrisD trisd; TrisE trise;
		PortA porta; PortB portb; PortC portc; PortD portd; PortE porte;
		/// <summary>
		/// t always holds the shown page's strings. t[0] is the register name that every switch in
		/// this class tests. For bit n, the four entries starting at 1 + 4 × (7 − n) are the button
		/// text, the tooltip, and the label for the set state and for the clear state. For example,
		/// bit 0 uses t[29] through t[32]. Before any page is opened, every entry is null.
		/// </summary>
		string[] t = new String[33];
		ToolTip toolTip1;
		/// <summary>
		/// nr_sys is the number base, 10 or 16, used to print and parse the preload and CCP text
		/// boxes. checkHEX_Click switches it and converts the boxes that are already filled.
		/// </summary>
		byte nr_sys = 10;
		/// <summary>
		/// These are the last PR2 and CCPR low-byte values worked out or typed. The timer and CCP
		/// pages show them again when they are reopened.
		/// </summary>
		byte PR2; byte CCPR1L; byte CCPR2L;
		/// <summary>
		/// Each holds a 16-bit preload as high byte &lt;&lt; 8 plus low byte. For example, high
		/// 0x12 and low 0x34 give 0x1234. The timer menu handlers split these values back into the
		/// two boxes.
		/// </summary>
		long TMR0; long TMR1; long TMR3;
		/// <summary>
		/// register is the working copy of the byte on the shown page. The bit handlers edit it,
		/// and writeLabelRegister copies it into the field named by t[0].
		/// </summary>
		byte register;
		/// <summary>
		/// fOSC is parsed again from the toolbar box at the start of every calculation in
		/// buttonCalc_Click.
		/// </summary>
		double fOSC;

		public MainForm()
		{
			// InitializeComponent must run first, because the lines below use textBox1 and the
			// controls that the device events update.
			InitializeComponent();
			// Mono lays the toolbar text box out at its hosted box's width, which is still 0 when the
			// strip is first laid out, so the designer's width of 100 is kept as a minimum.
			textBox1.TextBox.MinimumSize = new Size(100, 0);
			// The handlers are attached before findDevice is called, so they are in place for
			// whatever that call reports.
			commands = new HIDInterface(VID, PID);
			commands.deviceDisconnected += new EventHandler(deviceDisconnectEvent);
			commands.deviceConnected += new EventHandler(deviceConnectEvent);
			commands.findDevice();
		}

		//initiallize options
		private void MainForm_Load(object sender, EventArgs e)
		{
			// Mono raises Load again each time a ShowInTaskbar change recreates the window, so the
			// set-up and the start-up hide run only the first time.
			if (timer0 != null) return;
			// The first element returned is the program's own path. Only the exact lowercase words
			// "min" and "minimize" are matched, anywhere in the list.
			string[] args = Environment.GetCommandLineArgs();
			foreach (string element in args)
			{
				// Passing "min" or "minimize" on the command line starts the program hidden in the
				// tray. The hide is posted, since the form is made visible after Load returns.
				if ((element == "minimize") || (element == "min"))
				{
					BeginInvoke(new EventHandler(HideWindowButton_Click), null, null);
				}
			}
			// timer0 is assigned here, so it also serves as the run-once flag tested at the top of
			// this method.
			timer0 = new Timer0();
			timer1 = new Timer1();
			timer2 = new Timer2();
			timer3 = new Timer3();
			ccp1 = new CCP1();
			ccp2 = new CCP2();
			adc0 = new ADC0();
			adc1 = new ADC1();
			adc2 = new ADC2();
			intcon1 = new IntCon1();
			intcon2 = new IntCon2();
			intcon3 = new IntCon3();
			trisa = new TrisA();
			trisb = new TrisB();
			trisc = new TrisC();
			trisd = new TrisD();
			trise = new TrisE();
			porta = new PortA();
			portb = new PortB();
			portc = new PortC();
			portd = new PortD();
			porte = new PortE();
			// A single ToolTip serves all eight bit buttons. setButton replaces each button's tip
			// through SetToolTip whenever a page changes.
			toolTip1 = new ToolTip();
			toolTip1.AutoPopDelay = 5000;
			toolTip1.InitialDelay = 1000;
			toolTip1.InitialDelay = 500;
			toolTip1.ShowAlways = true;
			// The direction columns start with one "OUT" line per pin, matching the TRIS copies,
			// which all start at zero. The line counts follow the picture's columns: 6, 8, 3, 4,
			// 2, 2, 4 and 3. The setTrisX helpers replace these texts once a TRIS bit is toggled.
			trisRA.Text = "OUT\nOUT\nOUT\nOUT\nOUT\nOUT";
			trisRB.Text = "OUT\nOUT\nOUT\nOUT\nOUT\nOUT\nOUT\nOUT";
			trisRC1.Text = "OUT\nOUT\nOUT";
			trisRC2.Text = "OUT\nOUT\nOUT\nOUT";
			trisRD1.Text = "OUT\nOUT";
			trisRD2.Text = "OUT\nOUT";
			trisRD3.Text = "OUT\nOUT\nOUT\nOUT";
			trisRE.Text = "OUT\nOUT\nOUT";
			// The level columns start as "LOW" lines, with the same line counts as the direction
			// columns above, matching the PORT copies, which start at zero.
			portRA.Text = "LOW\nLOW\nLOW\nLOW\nLOW\nLOW";
			portRB.Text = "LOW\nLOW\nLOW\nLOW\nLOW\nLOW\nLOW\nLOW";
			portRC1.Text = "LOW\nLOW\nLOW";
			portRC2.Text = "LOW\nLOW\nLOW\nLOW";
			portRD1.Text = "LOW\nLOW";
			portRD2.Text = "LOW\nLOW";
			portRD3.Text = "LOW\nLOW\nLOW\nLOW";
			portRE.Text = "LOW\nLOW\nLOW";
		}

		private void MainForm_Resize(object sender, EventArgs e)
		{
			// Minimizing sends the window to the tray instead of the taskbar. The balloon tip is
			// asked to stay for 500 ms.
			if (this.WindowState == FormWindowState.Minimized)
			{
				HideWindowButton_Click(null, null);
				UCSDTrayIcon.ShowBalloonTip(500);
			}
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Before the window closes, the board's display is cleared and left with a two-line
			// notice. It uses the same line numbers, 1 and 2, as the clock written by
			// refreshLcdDisplayTimer_Tick.
			commands.clearScreen();
			string msg1 = "Support program closed.";
			string msg2 = "Please relaunch program.";
			commands.writeString(msg1, 1);
			commands.writeString(msg2, 2);
		}

		//get the version and the build date of this .exe
		public string getVersionAndBuildDate()
		{
			// The method reads the link timestamp straight from the executable's PE header,
			// because the assembly itself supplies only the version.
			string retval = "";
			Stream s = null;
			// The PE header must lie within these first 2048 bytes for the offsets read below to
			// be valid.
			byte[] b = new byte[2048];
			DateTime zero = new DateTime(1970, 1, 1, 0, 0, 0);

			// The file path comes from the calling assembly, while the version below comes from
			// the executing assembly.
			string fileLoc = Assembly.GetCallingAssembly().Location;
			Assembly thisAssembly = Assembly.GetExecutingAssembly();
			Version version = thisAssembly.GetName().Version;
			

			//get the build date from the assembly
			try
			{
				// The stream is closed in the finally block even if the open or the read throws.
				// The exception still propagates to the caller.
				s = new FileStream(fileLoc, FileMode.Open, FileAccess.Read);
				s.Read(b, 0, 2048);
			}
			finally
			{
				if (s != null) s.Close();
			}

			// In the PE format, the 32-bit value at offset 60 (0x3C) is the file offset of the PE
			// header.
			int i = BitConverter.ToInt32(b, 60);
			// That header begins with the 4-byte signature, the 2-byte machine field and the
			// 2-byte section count, so offset 8 holds TimeDateStamp: seconds since 1970, in UTC.
			int secondsSince1970 = BitConverter.ToInt32(b, i + 8);
			zero = zero.AddSeconds(secondsSince1970);
			// Only the whole hours of the local UTC offset are added. For example, an offset of
			// +5:30 moves the time by 5 hours, and the 30 minutes are dropped.
			zero = zero.AddHours(TimeZone.CurrentTimeZone.GetUtcOffset(zero).Hours);

			// Only Major.Minor of the version are shown; the build and revision numbers are left
			// out. The date uses a three-letter month, a two-digit day and a four-digit year.
			retval = string.Format("Version: {0} - Build Date: {1}",
				version.Major.ToString() + "." + version.Minor.ToString(),
				zero.ToString("MMM dd yyyy"));
			return retval;
		}


		//write support timer status
		public void deviceDisconnectEvent(object sender, EventArgs e)
		{
			// Losing the board stops the A/D polling, so ADCTimer_Tick no longer calls getADC. The
			// clock and port timers are not changed here.
			ADCTimer.Enabled = false;
			connectionStatusLabel.Text = "disconnected";
		}

		//LCD Display
		public void deviceConnectEvent(object sender, EventArgs e)
		{
			// On every connect, the display is cleared and the custom character is loaded again
			// before the A/D polling resumes.
			connectionStatusLabel.Text = "connected";
			//clear and init screen
			commands.clearScreen();

			//create and draw custom characters
			//checkered character
			byte[] chardata = { 0b01010, 0b10101, 0b01010, 0b10101, 0b01010, 0b10101, 0b01010, 0b10101 };
			// Custom character slot 6 receives eight rows of five pixels. The rows alternate
			// between 0b01010 and 0b10101, which forms the checkered pattern.
			commands.writeCustomChar(6, chardata);
			//swiching on timer for ADC
			ADCTimer.Enabled = true;
		}

		/// <summary>
		/// This handler runs every 1000 ms, the designer's interval, and writes both display lines
		/// on each tick.
		/// </summary>
		private void refreshLcdDisplayTimer_Tick(object sender, EventArgs e)
		{
			// DateTime.Month runs from 1 to 12, so Month − 1 indexes this table from 0 to 11.
			string[] months = {"Jan","Feb","Mar","Apr","May","Jun","Jul","Aug","Sep","Oct","Nov","Dec"};
			string year = DateTime.Now.Year.ToString();
			string day = DateTime.Now.Day.ToString("00");
			string dateLine;
			string timeLine;
			// An empty toolbar text box means the date is shown. Otherwise the user's text is
			// padded to 16 characters, one display line. Both lines go to the board's display.
			if (this.textBox1.Text == "")
				dateLine = "  " + months[DateTime.Now.Month - 1] + " " + day + ", " + year + "  ";
			else
				dateLine = this.textBox1.Text.PadRight(16);
			// The time line is four spaces, HH:mm:ss in 24-hour form, and three spaces: 15
			// characters in all. The date line is 2 + 3 + 1 + 2 + 2 + 4 + 2 = 16 characters.
			// PadRight only lengthens text, so user text longer than 16 characters is passed on
			// whole.
			timeLine = DateTime.Now.ToString("    HH:mm:ss   ");
			commands.writeString(dateLine, 1);
			commands.writeString(timeLine, 2);
		}

		private void UCSDTrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking the tray icon restores the window the same way the open handler
			// does.
			openMenuItem_Click(null, null);
		}

		private void openMenuItem_Click(object sender, EventArgs e)
		{
			// The window is shown first and then set back to Normal, because a window minimized to
			// the tray would otherwise come back minimized.
			this.Show();  //Show the form
			this.WindowState = FormWindowState.Normal; //Show the form in it's restored state
			this.ShowInTaskbar = true; //Show the form in the task bar
			this.Text = "PIC USB Control"; //Give back the title that the hide cleared
			// Mono restacks the recreated child windows, and groupButtons would cover the side
			// panels' left edge: put the panels back on top in the designer's order.
			groupTimer.BringToFront(); groupADC.BringToFront(); groupCCP.BringToFront(); groupIOdir.BringToFront(); groupIOstat.BringToFront();
			// Activate brings the restored window to the foreground and gives it focus.
			this.Activate(); // Activate the form (give it focus)
		}

		private void HideWindowButton_Click(object sender, EventArgs e)
		{
			// The taskbar flag goes first: changing it recreates the window, and on Mono the new
			// window would be shown even after a Hide.
			this.ShowInTaskbar = false;
			this.Hide(); //Hide the form
			// Clearing the title keeps the hidden window from showing a caption.
			// openMenuItem_Click restores it.
			this.Text = null;
		}

		//menu 
		private void menuT0_Click(object sender, EventArgs e)
		{
			// Opening a timer page shows the calculator panel at (363, 30) and hides the other
			// four panels, parked at (0, 0). PortTimer stops, because the port levels panel is not
			// shown.
			groupTimer.Visible = true; groupTimer.Top = 30; groupTimer.Left = 363;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			PortTimer.Enabled = false;

			// register is loaded from the stored copy of T0CON, and the label shows it.
			t = timer0.getText(); register = T0CON;
			// The label shows the page name and two hex digits. For example, register 0x05 ends
			// the label with ": 0x05".
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			
			labelTimerHighByte.Text = "TMR0H";
			labelTimerLowByte.Text = "TMR0L";
			// The stored 16-bit preload is split into high and low bytes and printed in nr_sys.
			// For example, TMR0 = 0x1234 shows "18" and "52" in decimal, or "12" and "34" in hex.
			// Assigning the boxes runs their TextChanged validation.
			textTimerHighByte.Text = Convert.ToString((TMR0 >> 8), nr_sys);
			textTimerLowByte.Text = Convert.ToString((TMR0 & 0b11111111), nr_sys);

			// setButton comes last because it reads t and ends by calling buttonCalc_Click. In
			// mode 0 that calculation reads the preload boxes, which must already hold this
			// timer's bytes.
			setButton(register);
		}

		private void menuT1_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = true; groupTimer.Top = 30; groupTimer.Left = 363;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			PortTimer.Enabled = false;

			// Timer 1 is handled the same way as timer 0, with its own stored control byte and
			// 16-bit preload TMR1.
			t = timer1.getText(); register = T1CON;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));

			labelTimerHighByte.Text = "TMR1H";
			labelTimerLowByte.Text = "TMR1L";
			textTimerHighByte.Text = Convert.ToString((TMR1 >> 8), nr_sys);
			textTimerLowByte.Text = Convert.ToString((TMR1 & 0b11111111), nr_sys);

			setButton(register);
		}

		private void menuT2_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = true; groupTimer.Top = 30; groupTimer.Left = 363;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			PortTimer.Enabled = false;

			t = timer2.getText(); register = T2CON;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			// Timer 2 has a single 8-bit value, PR2, shown in the low box. The high box is set to
			// "0", and setButton disables it for T2CON.
			labelTimerHighByte.Text = "";
			labelTimerLowByte.Text = "PR2";
			textTimerHighByte.Text = "0";
			// PR2 is printed in the current base, so it reads back correctly when buttonCalc_Click
			// parses this box with nr_sys.
			textTimerLowByte.Text = Convert.ToString(PR2, nr_sys);

			setButton(register);

		}

		private void menuT3_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = true; groupTimer.Top = 30; groupTimer.Left = 363;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			PortTimer.Enabled = false;
			
			// Timer 3 is handled like timers 0 and 1, with its preload in TMR3.
			t = timer3.getText(); register = T3CON;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			labelTimerHighByte.Text = "TMR3H";
			labelTimerLowByte.Text = "TMR3L";
			textTimerHighByte.Text = Convert.ToString((TMR3 >> 8), nr_sys);
			textTimerLowByte.Text = Convert.ToString((TMR3 & 0b11111111), nr_sys);

			setButton(register);
		}

		private void menuCCP1_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			// Opening a CCP page shows the CCP panel in the same spot the timer panel uses, and
			// hides the other four panels.
			groupCCP.Visible = true; groupCCP.Top = 30; groupCCP.Left = 363;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			PortTimer.Enabled = false;
			
			t = ccp1.getText(); register = CCP1CON;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			labelCCPHighByte.Text = "CCPR1H";
			labelCCPLowByte.Text = "CCPR1L";
			// The stored CCPR1L is printed in the current base before the simulated Enter below
			// parses it back.
			textCCPLowByte.Text = Convert.ToString(CCPR1L, nr_sys);

			// The simulated Enter makes textCCPLowByte_KeyPress parse the box, compute the duty
			// cycle and move the scroll bar. It chooses CCPR1L or CCPR2L by t[0], so t must
			// already hold this page's text.
			textCCPLowByte_KeyPress(null, new KeyPressEventArgs((char)Keys.Enter));
			setButton(register);
		}

		private void menuCCP2_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = true; groupCCP.Top = 30; groupCCP.Left = 363;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			PortTimer.Enabled = false;
			
			t = ccp2.getText(); register = CCP2CON;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			labelCCPHighByte.Text = "CCPR2H";
			labelCCPLowByte.Text = "CCPR2L";
			textCCPLowByte.Text = Convert.ToString(CCPR2L, nr_sys);
			
			// The same simulated Enter runs here, after t has switched to the CCP2CON page, so
			// CCPR2L is the byte that gets parsed.
			textCCPLowByte_KeyPress(null, new KeyPressEventArgs((char)Keys.Enter));
			setButton(register);
		}

		private void menuADC0_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false;	groupTimer.Top = 0;	groupTimer.Left = 0;
			groupCCP.Visible = false;	groupCCP.Top = 0;	groupCCP.Left = 0;
			// The A/D panel's three boxes are filled by ADCTimer_Tick while a board is connected;
			// opening this page only shows the panel.
			groupADC.Visible = true;	groupADC.Top = 30;	groupADC.Left = 363;
			groupIOdir.Visible = false;	groupIOdir.Top = 0;	groupIOdir.Left = 0;
			groupIOstat.Visible = false;groupIOstat.Top = 0; groupIOstat.Left = 0;
			PortTimer.Enabled = false;
			
			t = adc0.getText(); register = ADCON0;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			// Only the register bits change here. The A/D reading keeps updating on its own 200 ms
			// timer.
			setButton(register);
		}

		private void menuADC1_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false;	groupTimer.Top = 0;	groupTimer.Left = 0;
			groupCCP.Visible = false;	groupCCP.Top = 0;	groupCCP.Left = 0;
			groupADC.Visible = true;	groupADC.Top = 30;	groupADC.Left = 363;
			groupIOdir.Visible = false;	groupIOdir.Top = 0;	groupIOdir.Left = 0;
			groupIOstat.Visible = false;groupIOstat.Top = 0; groupIOstat.Left = 0;
			PortTimer.Enabled = false;

			t = adc1.getText(); register = ADCON1;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuADC2_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false;	groupTimer.Top = 0;	groupTimer.Left = 0;
			groupCCP.Visible = false;	groupCCP.Top = 0;	groupCCP.Left = 0;
			groupADC.Visible = true;	groupADC.Top = 30;	groupADC.Left = 363;
			groupIOdir.Visible = false;	groupIOdir.Top = 0;	groupIOdir.Left = 0;
			groupIOstat.Visible = false;groupIOstat.Top = 0; groupIOstat.Left = 0;
			PortTimer.Enabled = false;

			t = adc2.getText(); register = ADCON2;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuINT1_Click(object sender, EventArgs e)
		{
			// Interrupt pages hide only the timer, CCP and A/D panels. The direction and level
			// panels keep whatever visibility and position they had.
			groupTimer.Visible = false;
			groupCCP.Visible = false;
			groupADC.Visible = false;
			PortTimer.Enabled = false;

			t = intcon1.getText(); register = INTCON;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuINT2_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false;
			groupCCP.Visible = false;
			groupADC.Visible = false;
			PortTimer.Enabled = false;

			t = intcon2.getText(); register = INTCON2;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuINT3_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false;
			groupCCP.Visible = false;
			groupADC.Visible = false;
			PortTimer.Enabled = false;

			t = intcon3.getText(); register = INTCON3;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuTrisA_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = true; groupIOdir.Top = 30; groupIOdir.Left = 363;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			// Bold type marks the column or columns of the selected port on the pin picture. Each
			// new Font is built from the label's current font, so only the style changes.
			trisRA.Font = new Font(trisRA.Font, FontStyle.Bold);
			trisRB.Font = new Font(trisRB.Font, FontStyle.Regular);
			trisRC1.Font = new Font(trisRC1.Font, FontStyle.Regular);
			trisRC2.Font = new Font(trisRC2.Font, FontStyle.Regular);
			trisRD1.Font = new Font(trisRD1.Font, FontStyle.Regular);
			trisRD2.Font = new Font(trisRD2.Font, FontStyle.Regular);
			trisRD3.Font = new Font(trisRD3.Font, FontStyle.Regular);
			trisRE.Font = new Font(trisRE.Font, FontStyle.Regular);
			
			// The TRIS handlers leave PortTimer as it was, so polling continues if a port page was
			// opened earlier.
			t = trisa.getText(); register = TRISA;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuTrisB_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = true; groupIOdir.Top = 30; groupIOdir.Left = 363;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			trisRA.Font = new Font(trisRA.Font, FontStyle.Regular);
			trisRB.Font = new Font(trisRB.Font, FontStyle.Bold);
			trisRC1.Font = new Font(trisRC1.Font, FontStyle.Regular);
			trisRC2.Font = new Font(trisRC2.Font, FontStyle.Regular);
			trisRD1.Font = new Font(trisRD1.Font, FontStyle.Regular);
			trisRD2.Font = new Font(trisRD2.Font, FontStyle.Regular);
			trisRD3.Font = new Font(trisRD3.Font, FontStyle.Regular);
			trisRE.Font = new Font(trisRE.Font, FontStyle.Regular);

			t = trisb.getText(); register = TRISB;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuTrisC_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = true; groupIOdir.Top = 30; groupIOdir.Left = 363;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			trisRA.Font = new Font(trisRA.Font, FontStyle.Regular);
			trisRB.Font = new Font(trisRB.Font, FontStyle.Regular);
			// Port C's pins are drawn in two columns, so both of its labels are bolded together.
			trisRC1.Font = new Font(trisRC1.Font, FontStyle.Bold);
			trisRC2.Font = new Font(trisRC2.Font, FontStyle.Bold);
			trisRD1.Font = new Font(trisRD1.Font, FontStyle.Regular);
			trisRD2.Font = new Font(trisRD2.Font, FontStyle.Regular);
			trisRD3.Font = new Font(trisRD3.Font, FontStyle.Regular);
			trisRE.Font = new Font(trisRE.Font, FontStyle.Regular);

			t = trisc.getText(); register = TRISC;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuTrisD_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = true; groupIOdir.Top = 30; groupIOdir.Left = 363;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			trisRA.Font = new Font(trisRA.Font, FontStyle.Regular);
			trisRB.Font = new Font(trisRB.Font, FontStyle.Regular);
			trisRC1.Font = new Font(trisRC1.Font, FontStyle.Regular);
			trisRC2.Font = new Font(trisRC2.Font, FontStyle.Regular);
			// Port D's pins are drawn in three columns, so all three of its labels are bolded
			// together.
			trisRD1.Font = new Font(trisRD1.Font, FontStyle.Bold);
			trisRD2.Font = new Font(trisRD2.Font, FontStyle.Bold);
			trisRD3.Font = new Font(trisRD3.Font, FontStyle.Bold);
			trisRE.Font = new Font(trisRE.Font, FontStyle.Regular);

			t = trisd.getText(); register = TRISD;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuTrisE_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = true; groupIOdir.Top = 30; groupIOdir.Left = 363;
			groupIOstat.Visible = false; groupIOstat.Top = 0; groupIOstat.Left = 0;
			trisRA.Font = new Font(trisRA.Font, FontStyle.Regular);
			trisRB.Font = new Font(trisRB.Font, FontStyle.Regular);
			trisRC1.Font = new Font(trisRC1.Font, FontStyle.Regular);
			trisRC2.Font = new Font(trisRC2.Font, FontStyle.Regular);
			trisRD1.Font = new Font(trisRD1.Font, FontStyle.Regular);
			trisRD2.Font = new Font(trisRD2.Font, FontStyle.Regular);
			trisRD3.Font = new Font(trisRD3.Font, FontStyle.Regular);
			trisRE.Font = new Font(trisRE.Font, FontStyle.Bold);

			t = trise.getText(); register = TRISE;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuPortA_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = true; groupIOstat.Top = 30; groupIOstat.Left = 363;
			// The level panel replaces the direction panel in the same spot, with the selected
			// port's column or columns in bold.
			portRA.Font = new Font(portRA.Font, FontStyle.Bold);
			portRB.Font = new Font(portRB.Font, FontStyle.Regular);
			portRC1.Font = new Font(portRC1.Font, FontStyle.Regular);
			portRC2.Font = new Font(portRC2.Font, FontStyle.Regular);
			portRD1.Font = new Font(portRD1.Font, FontStyle.Regular);
			portRD2.Font = new Font(portRD2.Font, FontStyle.Regular);
			portRD3.Font = new Font(portRD3.Font, FontStyle.Regular);
			portRE.Font = new Font(portRE.Font, FontStyle.Regular);
			// Polling runs only while a PORT page is open. Each tick can reopen this page through
			// textPortA_TextChanged when the board's value changes.
			PortTimer.Enabled = true;

			t = porta.getText(); register = PORTA;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuPortB_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = true; groupIOstat.Top = 30; groupIOstat.Left = 363;
			portRA.Font = new Font(portRA.Font, FontStyle.Regular);
			portRB.Font = new Font(portRB.Font, FontStyle.Bold);
			portRC1.Font = new Font(portRC1.Font, FontStyle.Regular);
			portRC2.Font = new Font(portRC2.Font, FontStyle.Regular);
			portRD1.Font = new Font(portRD1.Font, FontStyle.Regular);
			portRD2.Font = new Font(portRD2.Font, FontStyle.Regular);
			portRD3.Font = new Font(portRD3.Font, FontStyle.Regular);
			portRE.Font = new Font(portRE.Font, FontStyle.Regular);
			PortTimer.Enabled = true;

			t = portb.getText(); register = PORTB;
			labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));
			setButton(register);
		}

		private void menuPortC_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = true; groupIOstat.Top = 30; groupIOstat.Left = 363;
			portRA.Font = new Font(portRA.Font, FontStyle.Regular);
			portRB.Font = new Font(portRB.Font, FontStyle.Regular);
			portRC1.Font = new Font(portRC1.Font, FontStyle.Bold);
			portRC2.Font = new Font(portRC2.Font, FontStyle.Bold);
			portRD1.Font = new Font(portRD1.Font, FontStyle.Regular);
			portRD2.Font = new Font(portRD2.Font, FontStyle.Regular);
			portRD3.Font = new Font(portRD3.Font, FontStyle.Regular);
			portRE.Font = new Font(portRE.Font, FontStyle.Regular);
			PortTimer.Enabled = true;

			t = portc.getText(); register = PORTC;
			// register takes the stored PORTC copy, which PortTimer_Tick may already have replaced
			// with the board's level.
			labelRegister.Text = t[0] + ": 0x" + register.ToString("X2");
			setButton(register);
		}

		private void menuPortD_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = true; groupIOstat.Top = 30; groupIOstat.Left = 363;
			portRA.Font = new Font(portRA.Font, FontStyle.Regular);
			portRB.Font = new Font(portRB.Font, FontStyle.Regular);
			portRC1.Font = new Font(portRC1.Font, FontStyle.Regular);
			portRC2.Font = new Font(portRC2.Font, FontStyle.Regular);
			portRD1.Font = new Font(portRD1.Font, FontStyle.Bold);
			portRD2.Font = new Font(portRD2.Font, FontStyle.Bold);
			portRD3.Font = new Font(portRD3.Font, FontStyle.Bold);
			portRE.Font = new Font(portRE.Font, FontStyle.Regular);
			PortTimer.Enabled = true;

			t = portd.getText(); register = PORTD;
			labelRegister.Text = t[0] + ": 0x" + register.ToString("X2");
			setButton(register);
		}

		private void menuPortE_Click(object sender, EventArgs e)
		{
			groupTimer.Visible = false; groupTimer.Top = 0; groupTimer.Left = 0;
			groupCCP.Visible = false; groupCCP.Top = 0; groupCCP.Left = 0;
			groupADC.Visible = false; groupADC.Top = 0; groupADC.Left = 0;
			groupIOdir.Visible = false; groupIOdir.Top = 0; groupIOdir.Left = 0;
			groupIOstat.Visible = true; groupIOstat.Top = 30; groupIOstat.Left = 363;
			portRA.Font = new Font(portRA.Font, FontStyle.Regular);
			portRB.Font = new Font(portRB.Font, FontStyle.Regular);
			portRC1.Font = new Font(portRC1.Font, FontStyle.Regular);
			portRC2.Font = new Font(portRC2.Font, FontStyle.Regular);
			portRD1.Font = new Font(portRD1.Font, FontStyle.Regular);
			portRD2.Font = new Font(portRD2.Font, FontStyle.Regular);
			portRD3.Font = new Font(portRD3.Font, FontStyle.Regular);
			portRE.Font = new Font(portRE.Font, FontStyle.Bold);
			PortTimer.Enabled = true;

			t = porte.getText(); register = PORTE;
			labelRegister.Text = t[0] + ": 0x" + register.ToString("X2");
			setButton(register);
		}

		//check which bit is on or off
		private string setButton(byte reg)
		{
			// setButton sets all eight buttons from reg, fills their text, tooltips and labels
			// from t, and enables or disables each one for the register named in t[0]. It returns
			// reg as "0b" followed by eight bits, most significant bit first.
			int i;
			string bin = "0b";
			byte[] bit = new byte[8];
			// Bits are taken from the top down. Each set bit's value is subtracted, so every
			// quotient is 0 or 1. For example, 0x05 gives zeros for bits 7 to 3, then 5 / 4 = 1
			// leaves 1, then 1 / 2 = 0, then 1 / 1 = 1, producing "0b00000101".
			for (i = 7; i >= 0; i--)
			{
				bit[i] = Convert.ToByte(reg / (Convert.ToByte(Math.Pow(2, i))));
				if (bit[i] == 1)
					reg -= (Convert.ToByte(Math.Pow(2, i)));
				bin += Convert.ToString(bit[i]);
			}
			// Assigning Checked raises CheckedChanged only when the state actually changes. Each
			// such change runs that bit's handler, which rewrites and resends the register. Every
			// caller passes the same value that register holds, so that handler's OR or AND leaves
			// register unchanged.
			if (bit[7] == 1) this.buttonBit7.Checked = true; else this.buttonBit7.Checked = false;
			if (bit[6] == 1) this.buttonBit6.Checked = true; else this.buttonBit6.Checked = false;
			if (bit[5] == 1) this.buttonBit5.Checked = true; else this.buttonBit5.Checked = false;
			if (bit[4] == 1) this.buttonBit4.Checked = true; else this.buttonBit4.Checked = false;
			if (bit[3] == 1) this.buttonBit3.Checked = true; else this.buttonBit3.Checked = false;
			if (bit[2] == 1) this.buttonBit2.Checked = true; else this.buttonBit2.Checked = false;
			if (bit[1] == 1) this.buttonBit1.Checked = true; else this.buttonBit1.Checked = false;
			if (bit[0] == 1) this.buttonBit0.Checked = true; else this.buttonBit0.Checked = false;

			// The group title takes the page name. t[1] and t[2] below are bit 7's button text and
			// tooltip.
			groupButtons.Text = t[0] + " bits";
			buttonBit7.Text = t[1];
			toolTip1.SetToolTip(buttonBit7, t[2]);
			// Each of the eight switches works the same way. Named registers either disable the
			// bit with a blank label, or show a field decoded by a helper. PORT cases enable the
			// bit only while the matching TRIS bit is clear. The default case enables the bit and
			// picks the set or clear label.
			switch (t[0])
			{
			// Only this case and the default touch textTimerHighByte: T2CON disables it, and the
			// default enables it again. Other named pages leave it as it was.
			case "T2CON":
					buttonBit7.Enabled = false;
					this.labelBit7.Top = 48;
					labelBit7.Text = "";
					this.textTimerHighByte.Enabled = false;
					break;
				// For CCP1CON, bit 7's label moves to top 55 and shows the output configuration
				// that ccp1 decodes from the stored CCP1CON copy, not from reg.
				case "CCP1CON":
					buttonBit7.Enabled = true;
					this.labelBit7.Top = 55;
					labelBit7.Text = ccp1.getPWMOutConfig(CCP1CON);
					break;
				case "CCP2CON":
					buttonBit7.Enabled = false;
					labelBit7.Text = "";
					break;
				case "ADCON0":
					buttonBit7.Enabled = false;
					labelBit7.Text = "";
					break;
				case "ADCON1":
					buttonBit7.Enabled = false;
					labelBit7.Text = "";
					break;
				case "TRISA":
					buttonBit7.Enabled = false;
					labelBit7.Text = "";
					break;
				case "TRISE":
					buttonBit7.Enabled = false;
					labelBit7.Text = "";
					break;
				case "PORTA":
					buttonBit7.Enabled = false;
					labelBit7.Text = "";
					break;
				// Both branches choose the same enable state. Only the label text depends on the
				// button, and the enable state depends on bit 7 of TRISB.
				case "PORTB":
					this.labelBit7.Top = 48;
					if (buttonBit7.Checked) 
					{ 
						labelBit7.Text = t[3]; 
						if ((TRISB & 0b10000000) == 0b10000000) 
						{ 
							buttonBit7.Enabled = false; 
						}
                        else 
                        { buttonBit7.Enabled = true; 
                        }
					}
					else 
					{ 
						labelBit7.Text = t[4]; 
						if ((TRISB & 0b10000000) == 0b10000000) 
						{ 
							buttonBit7.Enabled = false; 
						}
						else 
						{ 
							buttonBit7.Enabled = true; 
						} 
					}
					break;
				case "PORTC":
					this.labelBit7.Top = 48;
					if (buttonBit7.Checked) 
					{ 
						labelBit7.Text = t[3]; 
						if ((TRISC & 0b10000000) == 0b10000000) 
						{ 
							buttonBit7.Enabled = false; 
						}
						else 
						{ 
							buttonBit7.Enabled = true; 
						} 
					}
                    else 
                    { 
	                    labelBit7.Text = t[4]; 
	                    if ((TRISC & 0b10000000) == 0b10000000) 
	                    { 
		                    buttonBit7.Enabled = false; 
	                    }
	                    else 
	                    { 
		                    buttonBit7.Enabled = true; 
	                    }
                    }
					break;
				case "PORTD":
					this.labelBit7.Top = 48;
					if (buttonBit7.Checked) 
					{ 
						labelBit7.Text = t[3]; 
						if ((TRISD & 0b10000000) == 0b10000000) 
						{ 
							buttonBit7.Enabled = false; 
						}
						else 
						{ 
							buttonBit7.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit7.Text = t[4]; 
						if ((TRISD & 0b10000000) == 0b10000000) 
						{ 
							buttonBit7.Enabled = false; 
						}
						else 
						{ 
							buttonBit7.Enabled = true; 
						} 
					}
					break;
				// Any page not named above lands here, including the timer pages other than T2CON.
				// Bit 7 is then enabled and labelled from t[3] or t[4].
				default:
					buttonBit7.Enabled = true;
					this.labelBit7.Top = 48;
					textTimerHighByte.Enabled = true;
					if (buttonBit7.Checked)
					{
						labelBit7.Text = t[3];
					}
					else
					{
						labelBit7.Text = t[4];
					}
					break;
			}

			// Bit 6 uses t[5] for the button text, t[6] for the tooltip, and t[7] and t[8] for its
			// labels.
			buttonBit6.Text = t[5];
			toolTip1.SetToolTip(buttonBit6, t[6]);
			switch (t[0])
			{
				// For T3CON, bit 6's label and bit 3's label both show getCCPxEnable of the stored
				// T3CON. The two bits are refreshed together in both bit handlers.
				case "T3CON":
					buttonBit6.Enabled = true;
					this.labelBit6.Top = 70;
					labelBit6.Text = timer3.getCCPxEnable(T3CON);
					break;
				case "CCP1CON":
					buttonBit6.Enabled = true;
					labelBit6.Text = "";
					break;
				case "CCP2CON":
					buttonBit6.Enabled = false;
					labelBit6.Text = "";
					break;
				case "ADCON0":
					buttonBit6.Enabled = false;
					labelBit6.Text = "";
					break;
				case "ADCON1":
					buttonBit6.Enabled = false;
					labelBit6.Text = "";
					break;
				case "ADCON2":
					buttonBit6.Enabled = false;
					labelBit6.Text = "";
					break;
				case "TRISA":
					buttonBit6.Enabled = false;
					labelBit6.Text = "";
					break;
				case "TRISE":
					buttonBit6.Enabled = false;
					labelBit6.Text = "";
					break;
				case "PORTA":
					buttonBit6.Enabled = false;
					labelBit6.Text = "";
					break;
				case "PORTB":
					this.labelBit6.Top = 77;
					if (buttonBit6.Checked)
					{
						labelBit6.Text = t[7];
						if ((TRISB & 0b01000000) == 0b01000000) 
						{ 
							buttonBit6.Enabled = false; 
						}
						else 
						{ 
							buttonBit6.Enabled = true; 
						}
					}
					else
					{
						labelBit6.Text = t[8];
						if ((TRISB & 0b01000000) == 0b01000000) 
						{ 
							buttonBit6.Enabled = false; 
						}
						else 
						{ 
							buttonBit6.Enabled = true; 
						}
					}
					break;
				case "PORTC":
					this.labelBit6.Top = 77;
					if (buttonBit6.Checked) 
					{ 
						labelBit6.Text = t[7]; 
						if ((TRISC & 0b01000000) == 0b01000000) 
						{ 
							buttonBit6.Enabled = false; 
						}
						else 
						{ 
							buttonBit6.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit6.Text = t[8]; 
						if ((TRISC & 0b01000000) == 0b01000000) 
						{ 
							buttonBit6.Enabled = false; 
						}
						else 
						{ 
							buttonBit6.Enabled = true; 
						} 
					}
					break;
				case "PORTD":
					this.labelBit6.Top = 77;
					if (buttonBit6.Checked) 
					{ 
						labelBit6.Text = t[7]; 
						if ((TRISD & 0b01000000) == 0b01000000) 
						{ 
							buttonBit6.Enabled = false; 
						}
						else 
						{ 
							buttonBit6.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit6.Text = t[8]; 
						if ((TRISD & 0b01000000) == 0b01000000) 
						{ 
							buttonBit6.Enabled = false; 
						}
						else 
						{ 
							buttonBit6.Enabled = true; 
						} 
					}
					break;
				// Bit 6 of PORTE is disabled, as are bits 5, 4 and 3 below. Only PORTE bits 2 to 0
				// can be pressed, and only while their TRISE bits are clear.
				case "PORTE":
					buttonBit6.Enabled = false;
					labelBit6.Text = "";
					break;
				default:
					buttonBit6.Enabled = true;
					this.labelBit6.Top = 77;
					if (buttonBit6.Checked)
					{
						labelBit6.Text = t[7];
					}
					else
					{
						labelBit6.Text = t[8];
					}
					break;
			}

			// Bit 5 uses t[9] through t[12].
			buttonBit5.Text = t[9];
			toolTip1.SetToolTip(buttonBit5, t[10]);
			switch (t[0])
			{
				// For T1CON, bit 5's label, moved down to top 122, shows "1:" followed by the
				// prescaler that timer1 derives from the stored T1CON.
				case "T1CON":
					this.labelBit5.Top = 122;
					labelBit5.Text = "1:" + Convert.ToString(timer1.getPrescaler(T1CON)) + " Prescale value";
					buttonBit5.Enabled = true;
					break;
				// For T2CON, the same label position shows the postscaler. The bit 6, bit 4 and
				// bit 3 handlers refresh it when those bits change.
				case "T2CON":
					this.labelBit5.Top = 122;
					labelBit5.Text = "1:" + Convert.ToString(timer2.getPostscaler(T2CON)) + " Postscale value";
					buttonBit5.Enabled = true;
					break;
				case "T3CON":
					this.labelBit5.Top = 122;
					labelBit5.Text = "1:" + Convert.ToString(timer3.getPrescaler(T3CON)) + " Prescale value";
					buttonBit5.Enabled = true;
					break;
				case "INTCON3":
					buttonBit5.Enabled = false;
					labelBit5.Text = "";
					break;
				case "TRISC":
					buttonBit5.Enabled = false;
					labelBit5.Text = "";
					break;
				case "TRISE":
					buttonBit5.Enabled = false;
					labelBit5.Text = "";
					break;
				case "PORTA":
					this.labelBit5.Top = 107;
					if (buttonBit5.Checked) 
					{
						labelBit5.Text = t[11];
						if ((TRISA & 0b00100000) == 0b00100000) 
						{ 
							buttonBit5.Enabled = false; 
						}
						else 
						{ 
							buttonBit5.Enabled = true; 
						}
					}
					else 
					{ 
						labelBit5.Text = t[12];
						if ((TRISA & 0b00100000) == 0b00100000) 
						{ 
							buttonBit5.Enabled = false; 
						}
						else 
						{ 
							buttonBit5.Enabled = true; 
						} 
					}
					break;
				case "PORTB":
					this.labelBit5.Top = 107;
					if (buttonBit5.Checked) 
					{ 
						labelBit5.Text = t[11];
						if ((TRISB & 0b00100000) == 0b00100000) 
						{ 
							buttonBit5.Enabled = false; 
						}
						else 
						{ 
							buttonBit5.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit5.Text = t[12];
						if ((TRISB & 0b00100000) == 0b00100000) 
						{ 
							buttonBit5.Enabled = false; 
						}
						else 
						{ 
							buttonBit5.Enabled = true; 
						} 
					}
					break;
				// Port C bits 5 and 4 stay disabled whatever their state or TRISC holds. Their
				// labels still follow the button.
				case "PORTC":
					this.labelBit5.Top = 107;
					if (buttonBit5.Checked) 
					{ 
						labelBit5.Text = t[11];
						buttonBit5.Enabled = false; 
					}
					else 
					{ 
						labelBit5.Text = t[12];
						buttonBit5.Enabled = false; 
					}
					break;
				case "PORTD":
					this.labelBit5.Top = 107;
					if (buttonBit5.Checked) 
					{ 
						labelBit5.Text = t[11];
						if ((TRISD & 0b00100000) == 0b00100000) 
						{ 
							buttonBit5.Enabled = false; 
						}
						else 
						{ 
							buttonBit5.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit5.Text = t[12];
						if ((TRISD & 0b00100000) == 0b00100000) 
						{ 
							buttonBit5.Enabled = false; 
						}
						else 
						{ 
							buttonBit5.Enabled = true; 
						} 
					}
					break;
				case "PORTE":
					buttonBit5.Enabled = false;
					labelBit5.Text = "";
					break;
				default:
					this.labelBit5.Top = 107;
					if (buttonBit5.Checked) 
					{ 
						labelBit5.Text = t[11]; 
						buttonBit5.Enabled = true; 
					}
					else 
					{ 
						labelBit5.Text = t[12]; 
						buttonBit5.Enabled = true; 
					}
					break;
			}

			// Bit 4 uses t[13] through t[16].
			buttonBit4.Text = t[13];
			toolTip1.SetToolTip(buttonBit4, t[14]);
			switch (t[0])
			{
				// For ADCON0, bit 4's label shows the channel decoded from the stored ADCON0. The
				// bit 5 to bit 2 handlers all refresh it.
				case "ADCON0":
					this.labelBit4.Top = 152;
					labelBit4.Text = adc0.getChannelSelect(ADCON0);
					buttonBit4.Enabled = true;
					break;
				// For ADCON2, bit 4's label shows getAcqTimeSel. It keeps whatever top position it
				// last had, because this case sets none.
				case "ADCON2":
					labelBit4.Text = adc2.getAcqTimeSel(ADCON2);
					buttonBit4.Enabled = true;
					break;
				case "TRISC":
					buttonBit4.Enabled = false;
					labelBit4.Text = "";
					break;
				case "TRISE":
					buttonBit4.Enabled = false;
					labelBit4.Text = "";
					break;
				case "PORTA":
					this.labelBit4.Top = 137;
					if (buttonBit4.Checked) 
					{ 
						labelBit4.Text = t[15];
						if ((TRISA & 0b00010000) == 0b00010000) 
						{ 
							buttonBit4.Enabled = false; 
						}
						else 
						{ 
							buttonBit4.Enabled = true; 
						}
					}
					else 
					{ 
						labelBit4.Text = t[16];
						if ((TRISA & 0b00010000) == 0b00010000) 
						{ 
							buttonBit4.Enabled = false; 
						}
						else 
						{ 
							buttonBit4.Enabled = true; 
						} 
					}
					break;
				case "PORTB":
					this.labelBit4.Top = 137;
					if (buttonBit4.Checked) 
					{ 
						labelBit4.Text = t[15];
						if ((TRISB & 0b00010000) == 0b00010000) 
						{ 
							buttonBit4.Enabled = false; 
						}
						else 
						{ 
							buttonBit4.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit4.Text = t[16];
						if ((TRISB & 0b00010000) == 0b00010000) 
						{ 
							buttonBit4.Enabled = false; 
						}
						else 
						{ 
							buttonBit4.Enabled = true; 
						} 
					}
					break;
				case "PORTC":
					this.labelBit4.Top = 137;
					if (buttonBit4.Checked) 
					{ 
						labelBit4.Text = t[15];
						buttonBit4.Enabled = false; 
					}
					else 
					{ 
						labelBit4.Text = t[16];
						buttonBit4.Enabled = false; 
					}
					break;
				case "PORTD":
					this.labelBit4.Top = 137;
					if (buttonBit4.Checked) 
					{ 
						labelBit4.Text = t[15];
						if ((TRISD & 0b00010000) == 0b00010000) 
						{ 
							buttonBit4.Enabled = false; 
						}
						else 
						{ 
							buttonBit4.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit4.Text = t[16];
						if ((TRISD & 0b00010000) == 0b00010000) 
						{ 
							buttonBit4.Enabled = false; 
						}
						else 
						{ 
							buttonBit4.Enabled = true; 
						} 
					}
					break;
				case "PORTE":
					buttonBit4.Enabled = false;
					labelBit4.Text = "";
					break;
				default:
					this.labelBit4.Top = 137;
					if (buttonBit4.Checked) 
					{ 
						labelBit4.Text = t[15]; 
						buttonBit4.Enabled = true; 
					}
					else 
					{ 
						labelBit4.Text = t[16]; 
						buttonBit4.Enabled = true; 
					}
					break;
			}

			// Bit 3 uses t[17] through t[20].
			buttonBit3.Text = t[17];
			toolTip1.SetToolTip(buttonBit3, t[18]);
			switch (t[0])
			{
				case "T3CON":
					this.labelBit3.Top = 160;
					labelBit3.Text = timer3.getCCPxEnable(T3CON);
					buttonBit3.Enabled = true;
					break;
				case "INTCON2":
					buttonBit3.Enabled = false;
					labelBit3.Text = "";
					break;
				case "TRISC":
					buttonBit3.Enabled = false;
					labelBit3.Text = "";
					break;
				case "TRISE":
					buttonBit3.Enabled = false;
					labelBit3.Text = "";
					break;
				case "PORTA":
					this.labelBit3.Top = 167;
					if (buttonBit3.Checked) 
					{ 
						labelBit3.Text = t[19];
						if ((TRISA & 0b00001000) == 0b00001000) 
						{ 
							buttonBit3.Enabled = false; 
						}
						else 
						{ 
							buttonBit3.Enabled = true; 
						}
					}
					else 
					{ 
						labelBit3.Text = t[20];
						if ((TRISA & 0b00001000) == 0b00001000) 
						{ 
							buttonBit3.Enabled = false; 
						}
						else 
						{ 
							buttonBit3.Enabled = true; 
						} 
					}
					break;
				case "PORTB":
					this.labelBit3.Top = 167;
					if (buttonBit3.Checked) 
					{ 
						labelBit3.Text = t[19];
						if ((TRISB & 0b00001000) == 0b00001000) 
						{ 
							buttonBit3.Enabled = false; 
						}
						else 
						{ 
							buttonBit3.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit3.Text = t[20];
						if ((TRISB & 0b00001000) == 0b00001000) 
						{ 
							buttonBit3.Enabled = false; 
						}
						else 
						{ 
							buttonBit3.Enabled = true; 
						} 
					}
					break;
				// On PORTC, bit 3 is disabled and left without a label, unlike bits 2 to 0.
				case "PORTC":
					buttonBit3.Enabled = false;
					labelBit3.Text = "";
					break;
				case "PORTD":
					this.labelBit3.Top = 167;
					if (buttonBit3.Checked) 
					{ 
						labelBit3.Text = t[19];
						if ((TRISD & 0b00001000) == 0b00001000) 
						{ 
							buttonBit3.Enabled = false; 
						}
						else 
						{ 
							buttonBit3.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit3.Text = t[20];
						if ((TRISD & 0b00001000) == 0b00001000) 
						{ 
							buttonBit3.Enabled = false; 
						}
						else 
						{ 
							buttonBit3.Enabled = true; 
						} 
					}
					break;
				case "PORTE":
					buttonBit3.Enabled = false;
					labelBit3.Text = "";
					break;
				default:
					this.labelBit3.Top = 167;
					if (buttonBit3.Checked)
					{
						labelBit3.Text = t[19];
					}
					else
					{
						labelBit3.Text = t[20];
					}
					buttonBit3.Enabled = true; 
					break;
			}

			// Bit 2 uses t[21] through t[24].
			buttonBit2.Text = t[21];
			toolTip1.SetToolTip(buttonBit2, t[22]);
			switch (t[0])
			{
				// On the CCP pages, bit 2's label at top 204 shows the mode decoded from the
				// stored control byte. The bit 3 to bit 0 handlers refresh it.
				case "CCP1CON":
					this.labelBit2.Top = 204;
					labelBit2.Text = ccp1.getECCPMode(CCP1CON);
					buttonBit2.Enabled = true;
					break;
				case "CCP2CON":
					this.labelBit2.Top = 204;
					labelBit2.Text = ccp2.getCCPMode(CCP2CON);
					buttonBit2.Enabled = true;
					break;
				// For ADCON1, the port configuration text sits lower, at top 212.
				case "ADCON1":
					this.labelBit2.Top = 212;
					labelBit2.Text = adc1.getPortConfigControl(ADCON1);
					buttonBit2.Enabled = true;
					break;
				case "INTCON3":
					buttonBit2.Enabled = false;
					labelBit2.Text = "";
					break;
				case "PORTA":
					this.labelBit2.Top = 197;
					if (buttonBit2.Checked) 
					{ 
						labelBit2.Text = t[23];
						if ((TRISA & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						}
					}
					else 
					{ 
						labelBit2.Text = t[24];
						if ((TRISA & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						} 
					}
					break;
				case "PORTB":
					this.labelBit2.Top = 197;
					if (buttonBit2.Checked) 
					{ 
						labelBit2.Text = t[23];
						if ((TRISB & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit2.Text = t[24];
						if ((TRISB & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						} 
					}
					break;
				case "PORTC":
					this.labelBit2.Top = 197;
					if (buttonBit2.Checked) 
					{ 
						labelBit2.Text = t[23];
						if ((TRISC & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit2.Text = t[24];
						if ((TRISC & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						} 
					}
					break;
				case "PORTD":
					this.labelBit2.Top = 197;
					if (buttonBit2.Checked) 
					{ 
						labelBit2.Text = t[23];
						if ((TRISD & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit2.Text = t[24];
						if ((TRISD & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						} 
					}
					break;
				case "PORTE":
					this.labelBit2.Top = 197;
					if (buttonBit2.Checked) 
					{ 
						labelBit2.Text = t[23];
						if ((TRISE & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						} 
					}
					else 
					{ 
						labelBit2.Text = t[24];
						if ((TRISE & 0b00000100) == 0b00000100) 
						{ 
							buttonBit2.Enabled = false; 
						}
						else 
						{ 
							buttonBit2.Enabled = true; 
						} 
					}
					break;
				default:
					this.labelBit2.Top = 197;
					if (buttonBit2.Checked) 
					{ 
						labelBit2.Text = t[23]; 
					}
					else 
					{ 
						labelBit2.Text = t[24]; 
					}
					buttonBit2.Enabled = true;
					break;
			}

			// Bit 1 uses t[25] through t[28].
			buttonBit1.Text = t[25];
			toolTip1.SetToolTip(buttonBit1, t[26]);
			switch (t[0])
			{
				case "T0CON":
					this.labelBit1.Top = 227;
					// The number timer0 returns is shown plus one. For example, a return of 1 is
					// displayed as "1:2 Prescale value".
					labelBit1.Text = "1:" + Convert.ToString((timer0.getPrescaler(T0CON) + 1)) + " Prescale value";
					buttonBit1.Enabled = true;
					break;
				case "T2CON":
					this.labelBit1.Top = 242;
					labelBit1.Text = "1:" + Convert.ToString(timer2.getPrescaler(T2CON)) + " Prescale value";
					buttonBit1.Enabled = true;
					break;
				// For ADCON2, bit 1's label shows the conversion clock selection. The bit 2 to bit
				// 0 handlers refresh it.
				case "ADCON2":
					labelBit1.Text = adc2.getConvClockSel(ADCON2);
					buttonBit1.Enabled = true;
					break;
				case "INTCON2":
					buttonBit1.Enabled = false;
					labelBit1.Text = "";
					break;
				case "PORTA":
					this.labelBit1.Top = 227;
					if (buttonBit1.Checked) 
					{
						labelBit1.Text = t[27];
						if ((TRISA & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						}
					}
					else 
					{
						labelBit1.Text = t[28];
						if ((TRISA & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						} 
					}
					break;
				case "PORTB":
					this.labelBit1.Top = 227;
					if (buttonBit1.Checked) 
					{
						labelBit1.Text = t[27];
						if ((TRISB & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						}
					}
					else 
					{
						labelBit1.Text = t[28];
						if ((TRISB & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						} 
					}
					break;
				case "PORTC":
					this.labelBit1.Top = 227;
					if (buttonBit1.Checked) 
					{
						labelBit1.Text = t[27];
						if ((TRISC & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						}
					}
					else 
					{
						labelBit1.Text = t[28];
						if ((TRISC & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						} 
					}
					break;
				case "PORTD":
					this.labelBit1.Top = 227;
					if (buttonBit1.Checked) 
					{
						labelBit1.Text = t[27];
						if ((TRISD & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						}
					}
					else 
					{
						labelBit1.Text = t[28];
						if ((TRISD & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						} 
					}
					break;
				case "PORTE":
					this.labelBit1.Top = 227;
					if (buttonBit1.Checked) 
					{
						labelBit1.Text = t[27];
						if ((TRISE & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						}
					}
					else 
					{
						labelBit1.Text = t[28]; 
						if ((TRISE & 0b00000010) == 0b00000010) 
						{ 
							buttonBit1.Enabled = false; 
						}
						else 
						{ 
							buttonBit1.Enabled = true; 
						} 
					}
					break;
				default:
					this.labelBit1.Top = 227;
					if (buttonBit1.Checked) 
					{ 
						labelBit1.Text = t[27]; 
					}
					else 
					{ 
						labelBit1.Text = t[28]; 
					}
					buttonBit1.Enabled = true;
					break;
			}

			// Bit 0 uses t[29] through t[32]. Only the default case sets its tooltip, so the PORT
			// pages keep the tip left by the previous page.
			switch (t[0])
			{
				case "PORTA":
					buttonBit0.Text = t[29];
					if (buttonBit0.Checked)
					{
						labelBit0.Text = t[31];
						if ((TRISA & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					else
					{
						labelBit0.Text = t[32];
						if ((TRISA & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					break;
				case "PORTB":
					buttonBit0.Text = t[29];
					if (buttonBit0.Checked) 
					{ 
						labelBit0.Text = t[31];
						if ((TRISB & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					else 
					{ 
						labelBit0.Text = t[32]; 
						if ((TRISB & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					break;
				case "PORTC":
					buttonBit0.Text = t[29];
					if (buttonBit0.Checked) 
					{ 
						labelBit0.Text = t[31];
						if ((TRISC & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					else 
					{ 
						labelBit0.Text = t[32]; 
						if ((TRISC & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					break;
				case "PORTD":
					buttonBit0.Text = t[29];
					if (buttonBit0.Checked) 
					{ 
						labelBit0.Text = t[31];
						if ((TRISD & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					else 
					{ 
						labelBit0.Text = t[32]; 
						if ((TRISD & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					break;
				case "PORTE":
					buttonBit0.Text = t[29];
					if (buttonBit0.Checked) 
					{ 
						labelBit0.Text = t[31];
						if ((TRISE & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					else 
					{ 
						labelBit0.Text = t[32]; 
						if ((TRISE & 0b00000001) == 0b00000001) 
						{ 
							buttonBit0.Enabled = false; 
						}
						else 
						{ 
							buttonBit0.Enabled = true; 
						}
					}
					break;
				default:
					buttonBit0.Text = t[29];
					toolTip1.SetToolTip(buttonBit0, t[30]);
					if (buttonBit0.Checked) labelBit0.Text = t[31]; else labelBit0.Text = t[32];
					buttonBit0.Enabled = true;
					break;
			}
			// The timer calculation is redone after every page switch or bit change. On a timer
			// page in mode 0, or in modes 1 and 2 with a number in the frequency box, this also
			// sends a preload to the board.
			buttonCalc_Click(null, null);
			// The menu handlers discard this string. Only writeLabelRegister puts it into
			// textRegister, so that box changes only when a bit is edited or a port is polled.
			return (bin);
		}

		/// <summary>
		/// writeLabelRegister commits register to the page named by t[0]: it stores it in that
		/// register's field, redraws the buttons, and sends it to the board. When t[0] matches no
		/// case, for example before any page has been opened, only the label changes.
		/// </summary>
		private void writeLabelRegister()
		{
			this.labelRegister.Text = (t[0] + ": 0x" + register.ToString("X2"));

			// Each case stores first, because setButton's decoded labels read the named field,
			// such as CCP1CON, rather than its argument.
			switch (t[0])
			{
				case "T0CON":
					T0CON = register;
					textRegister.Text = setButton(T0CON);
					// Each register goes out with its own code: 0x30 to 0x33 for the timers, 0x41
					// and 0x42 for CCP, 0x50 to 0x52 for A/D, 0x61 to 0x63 for interrupts, 0x20 to
					// 0x24 for TRIS and 0x25 to 0x29 for PORT.
					commands.sendRegister(0x30, T0CON);
					break;
				case "T1CON":
					T1CON = register;
					textRegister.Text = setButton(T1CON);
					commands.sendRegister(0x31, T1CON);
					break;
				case "T2CON":
					T2CON = register;
					textRegister.Text = setButton(T2CON);
					commands.sendRegister(0x32, T2CON);
					break;
				case "T3CON":
					T3CON = register;
					textRegister.Text = setButton(T3CON);
					commands.sendRegister(0x33, T3CON);
					break;
				case "CCP1CON":
					CCP1CON = register;
					textRegister.Text = setButton(CCP1CON);
					commands.sendRegister(0x41, CCP1CON);
					break;
				case "CCP2CON":
					CCP2CON = register;
					textRegister.Text = setButton(CCP2CON);
					commands.sendRegister(0x42, CCP2CON);
					break;
				case "ADCON0":
					ADCON0 = register;
					textRegister.Text = setButton(ADCON0);
					commands.sendRegister(0x50, ADCON0);
					break;
				case "ADCON1":
					ADCON1 = register;
					textRegister.Text = setButton(ADCON1);
					commands.sendRegister(0x51, ADCON1);
					break;
				case "ADCON2":
					ADCON2 = register;
					textRegister.Text = setButton(ADCON2);
					commands.sendRegister(0x52, ADCON2);
					break;
				case "INTCON":
					INTCON = register;
					textRegister.Text = setButton(INTCON);
					commands.sendRegister(0x61, INTCON);
					break;
				case "INTCON2":
					INTCON2 = register;
					textRegister.Text = setButton(INTCON2);
					commands.sendRegister(0x62, INTCON2);
					break;
				case "INTCON3":
					INTCON3 = register;
					textRegister.Text = setButton(INTCON3);
					commands.sendRegister(0x63, INTCON3);
					break;
				case "TRISA":
					TRISA = register;
					textRegister.Text = setButton(TRISA);
					commands.sendRegister(0x20, TRISA);
					break;
				case "TRISB":
					TRISB = register;
					textRegister.Text = setButton(TRISB);
					commands.sendRegister(0x21, TRISB);
					break;
				case "TRISC":
					TRISC = register;
					textRegister.Text = setButton(TRISC);
					commands.sendRegister(0x22, TRISC);
					break;
				case "TRISD":
					TRISD = register;
					textRegister.Text = setButton(TRISD);
					commands.sendRegister(0x23, TRISD);
					break;
				case "TRISE":
					TRISE = register;
					textRegister.Text = setButton(TRISE);
					commands.sendRegister(0x24, TRISE);
					break;
				case "PORTA":
					PORTA = register;
					textRegister.Text = setButton(PORTA);
					commands.sendRegister(0x25, PORTA);
					break;
				case "PORTB":
					PORTB = register;
					textRegister.Text = setButton(PORTB);
					commands.sendRegister(0x26, PORTB);
					break;
				case "PORTC":
					PORTC = register;
					textRegister.Text = setButton(PORTC);
					commands.sendRegister(0x27, PORTC);
					break;
				case "PORTD":
					PORTD = register;
					textRegister.Text = setButton(PORTD);
					commands.sendRegister(0x28, PORTD);
					break;
				case "PORTE":
					PORTE = register;
					textRegister.Text = setButton(PORTE);
					commands.sendRegister(0x29, PORTE);
					break;
			}

		}

		/*******************************************************************************
		 **																			  **
		 ** Set Register functions **												  **
		 **														           			  **
		 *******************************************************************************/

		//event occur when button bit check
		private void buttonBit7_CheckedChanged(object sender, EventArgs e)
		{
			// This handler runs both for a user click and for setButton's assignments. Setting bit
			// 7 of 0x05 gives 0x85; clearing it with mask 0b01111111 gives 0x05 back.
			if (buttonBit7.Checked)
			{
				register |= 0b10000000;
				labelBit7.Text = t[3];
			}
			else
			{
				register &= 0b01111111;
				labelBit7.Text = t[4];
			}

			// Writing register back triggers setButton, which can overwrite the bit 7 label set
			// just above. The switch below then rewrites the labels that depend on the stored
			// field.
			writeLabelRegister();

			// The C and D helpers return one string per column: two for port C and three for port
			// D. The A, B and E helpers return a single multi-line string.
			string[] trisCLines, trisDLines, portCLines, portDLines;

				switch (t[0])
				{
					case "CCP1CON":
						labelBit7.Text = ccp1.getPWMOutConfig(CCP1CON);
						break;
					case "TRISB":
						trisRB.Text = trisb.setTrisB(TRISB);
						break;
					case "TRISC":
						trisCLines = trisc.setTrisC(TRISC);
						trisRC1.Text = trisCLines[0];
						trisRC2.Text = trisCLines[1];
						break;
					case "TRISD":
						trisDLines = trisd.setTrisD(TRISD);
						trisRD1.Text = trisDLines[0];
						trisRD2.Text = trisDLines[1];
						trisRD3.Text = trisDLines[2];
						break;
					case "PORTB":
						portRB.Text = portb.setPortB(PORTB);
						break;
					case "PORTC":
						portCLines = portc.setPortC(PORTC);
						portRC1.Text = portCLines[0];
						portRC2.Text = portCLines[1];
						break;
					case "PORTD":
						portDLines = portd.setPortD(PORTD);
						portRD1.Text = portDLines[0];
						portRD2.Text = portDLines[1];
						portRD3.Text = portDLines[2];
						break;
				}

			// The timer calculation is repeated so the period and interval follow the new
			// prescaler or postscaler bits.
			buttonCalc_Click(null, null);
		}

		//event occur when button bit check
		private void buttonBit6_CheckedChanged(object sender, EventArgs e)
		{
			if (buttonBit6.Checked)
			{
				// OR with 0b01000000 sets bit 6, and AND with 0b10111111 below clears it. The
				// other seven bits are kept.
				register |= 0b01000000;
				labelBit6.Text = t[7];
			}
			else
			{
				register &= 0b10111111;
				labelBit6.Text = t[8];
			}

			writeLabelRegister();

			string[] trisCLines, trisDLines, portCLines, portDLines;

			switch (t[0])
			{
				// A change to a T2CON bit 6 refreshes the postscale text shown at bit 5's label,
				// which reads the stored T2CON.
				case "T2CON":
					labelBit5.Text = "1:" + Convert.ToString(timer2.getPostscaler(T2CON)) + " Postscale value";
					break;
				// For T3CON, bit 6 and bit 3 share one decoded text, so both labels are rewritten
				// together.
				case "T3CON":
					labelBit6.Text = timer3.getCCPxEnable(T3CON);
					labelBit3.Text = timer3.getCCPxEnable(T3CON);
					break;
				case "CCP1CON":
					labelBit7.Text = ccp1.getPWMOutConfig(CCP1CON);
					break;
				case "TRISB":
					trisRB.Text = trisb.setTrisB(TRISB);
					break;
				case "TRISC":
					trisCLines = trisc.setTrisC(TRISC);
					trisRC1.Text = trisCLines[0];
					trisRC2.Text = trisCLines[1];
					break;
				case "TRISD":
					trisDLines = trisd.setTrisD(TRISD);
					trisRD1.Text = trisDLines[0];
					trisRD2.Text = trisDLines[1];
					trisRD3.Text = trisDLines[2];
					break;
				case "PORTB":
					portRB.Text = portb.setPortB(PORTB);
					break;
				case "PORTC":
					portCLines = portc.setPortC(PORTC);
					portRC1.Text = portCLines[0];
					portRC2.Text = portCLines[1];
					break;
				case "PORTD":
					portDLines = portd.setPortD(PORTD);
					portRD1.Text = portDLines[0];
					portRD2.Text = portDLines[1];
					portRD3.Text = portDLines[2];
					break;
			}

			buttonCalc_Click(null, null);
		}

		//event occur when button bit check
		private void buttonBit5_CheckedChanged(object sender, EventArgs e)
		{
			// Bit 5 uses mask 0b00100000 to set and 0b11011111 to clear.
			if (buttonBit5.Checked)
			{
				register |= 0b00100000;
				labelBit5.Text = t[11];
			}
			else
			{
				register &= 0b11011111;
				labelBit5.Text = t[12];
			}

			writeLabelRegister();

			string[] trisCLines, trisDLines, portCLines, portDLines;

			switch (t[0])
			{
				// The prescale and postscale texts are rebuilt from the stored copy that
				// writeLabelRegister has just updated.
				case "T1CON":
					labelBit5.Text = "1:" + Convert.ToString(timer1.getPrescaler(T1CON)) + " Prescale value";
					break;
				case "T2CON":
					labelBit5.Text = "1:" + Convert.ToString(timer2.getPostscaler(T2CON)) + " Postscale value";
					break;
				case "T3CON":
					labelBit5.Text = "1:" + Convert.ToString(timer3.getPrescaler(T3CON)) + " Prescale value";
					break;
				// On a CCP page, bits 5 and 4 belong to the duty cycle. The simulated Enter
				// recomputes the duty cycle from CCPR1L and the stored CCP1CON and moves the
				// scroll bar. The ValueChanged call then sends the duty cycle through
				// setDutyCycle.
				case "CCP1CON":
					textCCPLowByte_KeyPress(null, new KeyPressEventArgs((char)Keys.Enter));
					scrollDutyCycle_ValueChanged(null, null);
					break;
				case "CCP2CON":
					textCCPLowByte_KeyPress(null, new KeyPressEventArgs((char)Keys.Enter));
					scrollDutyCycle_ValueChanged(null, null);
					break;
				case "ADCON0":
					labelBit4.Text = adc0.getChannelSelect(ADCON0);
					break;
				case "ADCON2":
					labelBit4.Text = adc2.getAcqTimeSel(ADCON2);
					break;
				// The pin columns are rebuilt from the stored copy, so the picture follows the
				// register the board has just received.
				case "TRISA":
					trisRA.Text = trisa.setTrisA(TRISA);
					break;
				case "TRISB":
					trisRB.Text = trisb.setTrisB(TRISB);
					break;
				case "TRISC":
					trisCLines = trisc.setTrisC(TRISC);
					trisRC1.Text = trisCLines[0];
					trisRC2.Text = trisCLines[1];
					break;
				case "TRISD":
					trisDLines = trisd.setTrisD(TRISD);
					trisRD1.Text = trisDLines[0];
					trisRD2.Text = trisDLines[1];
					trisRD3.Text = trisDLines[2];
					break;
				case "PORTA":
					portRA.Text = porta.setPortA(PORTA);
					break;
				case "PORTB":
					portRB.Text = portb.setPortB(PORTB);
					break;
				case "PORTC":
					portCLines = portc.setPortC(PORTC);
					portRC1.Text = portCLines[0];
					portRC2.Text = portCLines[1];
					break;
				case "PORTD":
					portDLines = portd.setPortD(PORTD);
					portRD1.Text = portDLines[0];
					portRD2.Text = portDLines[1];
					portRD3.Text = portDLines[2];
					break;
			}

			buttonCalc_Click(null, null);
		}

		//event occur when button bit check
		private void buttonBit4_CheckedChanged(object sender, EventArgs e)
		{
			// Bit 4 uses mask 0b00010000 to set and 0b11101111 to clear.
			if (buttonBit4.Checked)
			{
				register |= 0b00010000;
				labelBit4.Text = t[15];
			}
			else
			{
				register &= 0b11101111;
				labelBit4.Text = t[16];
			}

			writeLabelRegister();

			string[] trisCLines, trisDLines, portCLines, portDLines;

			switch (t[0])
			{
				// For T1CON and T3CON, a change to bit 4 refreshes the prescale text at bit 5's
				// label.
				case "T1CON":
					labelBit5.Text = "1:" + Convert.ToString(timer1.getPrescaler(T1CON)) + " Prescale value";
					break;
				case "T2CON":
					labelBit5.Text = "1:" + Convert.ToString(timer2.getPostscaler(T2CON)) + " Postscale value";
					break;
				case "T3CON":
					labelBit5.Text = "1:" + Convert.ToString(timer3.getPrescaler(T3CON)) + " Prescale value";
					break;
				// A bit 4 change on a CCP page also goes through the duty-cycle refresh, because
				// scrollDutyCycle_ValueChanged drives this button from the scroll bar's lowest
				// bit.
				case "CCP1CON":
					textCCPLowByte_KeyPress(null, new KeyPressEventArgs((char)Keys.Enter));
					scrollDutyCycle_ValueChanged(null, null);
					break;
				case "CCP2CON":
					textCCPLowByte_KeyPress(null, new KeyPressEventArgs((char)Keys.Enter));
					scrollDutyCycle_ValueChanged(null, null);
					break;
				case "ADCON0":
					labelBit4.Text = adc0.getChannelSelect(ADCON0);
					break;
				case "ADCON2":
					labelBit4.Text = adc2.getAcqTimeSel(ADCON2);
					break;
				case "TRISA":
					trisRA.Text = trisa.setTrisA(TRISA);
					break;
				case "TRISB":
					trisRB.Text = trisb.setTrisB(TRISB);
					break;
				case "TRISC":
					trisCLines = trisc.setTrisC(TRISC);
					trisRC1.Text = trisCLines[0];
					trisRC2.Text = trisCLines[1];
					break;
				case "TRISD":
					trisDLines = trisd.setTrisD(TRISD);
					trisRD1.Text = trisDLines[0];
					trisRD2.Text = trisDLines[1];
					trisRD3.Text = trisDLines[2];
					break;
				case "PORTA":
					portRA.Text = porta.setPortA(PORTA);
					break;
				case "PORTB":
					portRB.Text = portb.setPortB(PORTB);
					break;
				case "PORTC":
					portCLines = portc.setPortC(PORTC);
					portRC1.Text = portCLines[0];
					portRC2.Text = portCLines[1];
					break;
				case "PORTD":
					portDLines = portd.setPortD(PORTD);
					portRD1.Text = portDLines[0];
					portRD2.Text = portDLines[1];
					portRD3.Text = portDLines[2];
					break;
			}

			buttonCalc_Click(null, null);
		}

		//event occur when button bit check
		private void buttonBit3_CheckedChanged(object sender, EventArgs e)
		{
			// Bit 3 uses mask 0b00001000 to set and 0b11110111 to clear.
			if (buttonBit3.Checked)
			{
				register |= 0b00001000;
				labelBit3.Text = t[19];
			}
			else
			{
				register &= 0b11110111;
				labelBit3.Text = t[20];
			}

			writeLabelRegister();

			string[] trisCLines, trisDLines, portCLines, portDLines;

			switch (t[0])
			{
				case "T2CON":
					labelBit5.Text = "1:" + Convert.ToString(timer2.getPostscaler(T2CON)) + " Postscale value";
					break;
				case "T3CON":
					labelBit6.Text = timer3.getCCPxEnable(T3CON);
					labelBit3.Text = timer3.getCCPxEnable(T3CON);
					break;
				// A CCP1CON bit 3 change refreshes both the output configuration at bit 7 and the
				// mode text at bit 2.
				case "CCP1CON":
					labelBit7.Text = ccp1.getPWMOutConfig(CCP1CON);
					labelBit2.Text = ccp1.getECCPMode(CCP1CON);
					break;
				case "CCP2CON":
					labelBit2.Text = ccp2.getCCPMode(CCP2CON);
					break;
				case "ADCON0":
					labelBit4.Text = adc0.getChannelSelect(ADCON0);
					break;
				case "ADCON1":
					labelBit2.Text = adc1.getPortConfigControl(ADCON1);
					break;
				case "ADCON2":
					labelBit4.Text = adc2.getAcqTimeSel(ADCON2);
					break;
				case "TRISA":
					trisRA.Text = trisa.setTrisA(TRISA);
					break;
				case "TRISB":
					trisRB.Text = trisb.setTrisB(TRISB);
					break;
				case "TRISC":
					trisCLines = trisc.setTrisC(TRISC);
					trisRC1.Text = trisCLines[0];
					trisRC2.Text = trisCLines[1];
					break;
				case "TRISD":
					trisDLines = trisd.setTrisD(TRISD);
					trisRD1.Text = trisDLines[0];
					trisRD2.Text = trisDLines[1];
					trisRD3.Text = trisDLines[2];
					break;
				case "PORTA":
					portRA.Text = porta.setPortA(PORTA);
					break;
				case "PORTB":
					portRB.Text = portb.setPortB(PORTB);
					break;
				case "PORTC":
					portCLines = portc.setPortC(PORTC);
					portRC1.Text = portCLines[0];
					portRC2.Text = portCLines[1];
					break;
				case "PORTD":
					portDLines = portd.setPortD(PORTD);
					portRD1.Text = portDLines[0];
					portRD2.Text = portDLines[1];
					portRD3.Text = portDLines[2];
					break;
			}

			buttonCalc_Click(null, null);
		}

		//event occur when button bit check
		private void buttonBit2_CheckedChanged(object sender, EventArgs e)
		{
			// Bit 2 uses mask 0b00000100 to set and 0b11111011 to clear.
			if (buttonBit2.Checked)
			{
				register |= 0b00000100;
				labelBit2.Text = t[23];
			}
			else
			{
				register &= 0b11111011;
				labelBit2.Text = t[24];
			}

			writeLabelRegister();

			string[] trisCLines, trisDLines, portCLines, portDLines;

			switch (t[0])
			{
				// The T0CON prescale text at bit 1's label is refreshed on changes to bits 2, 1
				// and 0.
				case "T0CON":
					labelBit1.Text = "1:" + Convert.ToString(timer0.getPrescaler(T0CON) + 1) + " Prescale value";
					break;
				case "CCP1CON":
					labelBit7.Text = ccp1.getPWMOutConfig(CCP1CON);
					labelBit2.Text = ccp1.getECCPMode(CCP1CON);
					break;
				case "CCP2CON":
					labelBit2.Text = ccp2.getCCPMode(CCP2CON);
					break;
				case "ADCON0":
					labelBit4.Text = adc0.getChannelSelect(ADCON0);
					break;
				case "ADCON1":
					labelBit2.Text = adc1.getPortConfigControl(ADCON1);
					break;
				case "ADCON2":
					labelBit1.Text = adc2.getConvClockSel(ADCON2);
					break;
				case "TRISA":
					trisRA.Text = trisa.setTrisA(TRISA);
					break;
				case "TRISB":
					trisRB.Text = trisb.setTrisB(TRISB);
					break;
				case "TRISC":
					trisCLines = trisc.setTrisC(TRISC);
					trisRC1.Text = trisCLines[0];
					trisRC2.Text = trisCLines[1];
					break;
				case "TRISD":
					trisDLines = trisd.setTrisD(TRISD);
					trisRD1.Text = trisDLines[0];
					trisRD2.Text = trisDLines[1];
					trisRD3.Text = trisDLines[2];
					break;
				// TRISE and PORTE appear only in the bit 2, 1 and 0 handlers, since setButton
				// enables only those bits for port E.
				case "TRISE":
					trisRE.Text = trise.setTrisE(TRISE);
					break;
				case "PORTA":
					portRA.Text = porta.setPortA(PORTA);
					break;
				case "PORTB":
					portRB.Text = portb.setPortB(PORTB);
					break;
				case "PORTC":
					portCLines = portc.setPortC(PORTC);
					portRC1.Text = portCLines[0];
					portRC2.Text = portCLines[1];
					break;
				case "PORTD":
					portDLines = portd.setPortD(PORTD);
					portRD1.Text = portDLines[0];
					portRD2.Text = portDLines[1];
					portRD3.Text = portDLines[2];
					break;
				case "PORTE":
					portRE.Text = porte.setPortE(PORTE);
					break;
			}

			buttonCalc_Click(null, null);
		}

		//event occur when button bit check
		private void buttonBit1_CheckedChanged(object sender, EventArgs e)
		{
			// Bit 1 uses mask 0b00000010 to set and 0b11111101 to clear.
			if (buttonBit1.Checked)
			{
				register |= 0b00000010;
				labelBit1.Text = t[27];
			}
			else
			{
				register &= 0b11111101;
				labelBit1.Text = t[28];
			}

			writeLabelRegister();

			string[] trisCLines, trisDLines, portCLines, portDLines;

			switch (t[0])
			{
				case "T0CON":
					labelBit1.Text = "1:" + Convert.ToString(timer0.getPrescaler(T0CON) + 1) + " Prescale value";
					break;
				// For T2CON, bits 1 and 0 feed the prescale text shown at bit 1's label.
				case "T2CON":
					labelBit1.Text = "1:" + Convert.ToString(timer2.getPrescaler(T2CON)) + " Prescale value";
					break;
				case "CCP1CON":
					labelBit2.Text = ccp1.getECCPMode(CCP1CON);
					break;
				case "CCP2CON":
					labelBit2.Text = ccp2.getCCPMode(CCP2CON);
					break;
				case "ADCON1":
					labelBit2.Text = adc1.getPortConfigControl(ADCON1);
					break;
				case "ADCON2":
					labelBit1.Text = adc2.getConvClockSel(ADCON2);
					break;
				case "TRISA":
					trisRA.Text = trisa.setTrisA(TRISA);
					break;
				case "TRISB":
					trisRB.Text = trisb.setTrisB(TRISB);
					break;
				case "TRISC":
					trisCLines = trisc.setTrisC(TRISC);
					trisRC1.Text = trisCLines[0];
					trisRC2.Text = trisCLines[1];
					break;
				case "TRISD":
					trisDLines = trisd.setTrisD(TRISD);
					trisRD1.Text = trisDLines[0];
					trisRD2.Text = trisDLines[1];
					trisRD3.Text = trisDLines[2];
					break;
				case "TRISE":
					trisRE.Text = trise.setTrisE(TRISE);
					break;
				case "PORTA":
					portRA.Text = porta.setPortA(PORTA);
					break;
				case "PORTB":
					portRB.Text = portb.setPortB(PORTB);
					break;
				case "PORTC":
					portCLines = portc.setPortC(PORTC);
					portRC1.Text = portCLines[0];
					portRC2.Text = portCLines[1];
					break;
				case "PORTD":
					portDLines = portd.setPortD(PORTD);
					portRD1.Text = portDLines[0];
					portRD2.Text = portDLines[1];
					portRD3.Text = portDLines[2];
					break;
				case "PORTE":
					portRE.Text = porte.setPortE(PORTE);
					break;

			}

			buttonCalc_Click(null, null);
		}

		//event occur when button bit check
		private void buttonBit0_CheckedChanged(object sender, EventArgs e)
		{
			// Bit 0 uses mask 0b00000001 to set and 0b11111110 to clear.
			if (buttonBit0.Checked)
			{
				register |= 0b00000001;
				labelBit0.Text = t[31];
			}
			else
			{
				register &= 0b11111110;
				labelBit0.Text = t[32];
			}

			writeLabelRegister();

			string[] trisCLines, trisDLines, portCLines, portDLines;

			switch (t[0])
			{
				// The bit 0 cases match the bit 1 handler, so any field that spans both bits is
				// redrawn whichever of them changes.
				case "T0CON":
					labelBit1.Text = "1:" + Convert.ToString(timer0.getPrescaler(T0CON) + 1) + " Prescale value";
					break;
				case "T2CON":
					labelBit1.Text = "1:" + Convert.ToString(timer2.getPrescaler(T2CON)) + " Prescale value";
					break;
				case "CCP1CON":
					labelBit2.Text = ccp1.getECCPMode(CCP1CON);
					break;
				case "CCP2CON":
					labelBit2.Text = ccp2.getCCPMode(CCP2CON);
					break;
				case "ADCON1":
					labelBit2.Text = adc1.getPortConfigControl(ADCON1);
					break;
				case "ADCON2":
					labelBit1.Text = adc2.getConvClockSel(ADCON2);
					break;
				case "TRISA":
					trisRA.Text = trisa.setTrisA(TRISA);
					break;
				case "TRISB":
					trisRB.Text = trisb.setTrisB(TRISB);
					break;
				case "TRISC":
					trisCLines = trisc.setTrisC(TRISC);
					trisRC1.Text = trisCLines[0];
					trisRC2.Text = trisCLines[1];
					break;
				case "TRISD":
					trisDLines = trisd.setTrisD(TRISD);
					trisRD1.Text = trisDLines[0];
					trisRD2.Text = trisDLines[1];
					trisRD3.Text = trisDLines[2];
					break;
				case "TRISE":
					trisRE.Text = trise.setTrisE(TRISE);
					break;
				case "PORTA":
					portRA.Text = porta.setPortA(PORTA);
					break;
				case "PORTB":
					portRB.Text = portb.setPortB(PORTB);
					break;
				case "PORTC":
					portCLines = portc.setPortC(PORTC);
					portRC1.Text = portCLines[0];
					portRC2.Text = portCLines[1];
					break;
				case "PORTD":
					portDLines = portd.setPortD(PORTD);
					portRD1.Text = portDLines[0];
					portRD2.Text = portDLines[1];
					portRD3.Text = portDLines[2];
					break;
				case "PORTE":
					portRE.Text = porte.setPortE(PORTE);
					break;
			}

			buttonCalc_Click(null, null);
		}

		private void comboCalc_SelectedIndexChanged(object sender, EventArgs e)
		{
		    // The mode decides which boxes accept typing. Mode 0 takes a preload and computes the
		    // rest. Modes 1 and 2 take a frequency or a period and compute the preload.
		    switch (comboCalc.SelectedIndex)
			{
				case 0://enter preload and get frequency and period
					textTimerHighByte.ReadOnly = false;
					textTimerLowByte.ReadOnly = false;
					textTimerFreq.ReadOnly = true;
					textTimerPer.ReadOnly = true;
					// Resetting the boxes to "0" runs their TextChanged validation. Nothing is
					// recalculated until Enter, Calculate, or the next call from setButton.
					textTimerHighByte.Text = "0";
					textTimerLowByte.Text = "0";
					break;
				case 1://enter freqeuncy and get preload and register
					textTimerHighByte.ReadOnly = true;
					textTimerLowByte.ReadOnly = true;
					textTimerFreq.ReadOnly = false;
					textTimerPer.ReadOnly = true;
					// Clearing the frequency box stops buttonCalc_Click in modes 1 and 2 until a
					// number is entered.
					textTimerFreq.Text = "";
					break;
				case 2://enter period and get preload and register
					textTimerHighByte.ReadOnly = true;
					textTimerLowByte.ReadOnly = true;
					textTimerFreq.ReadOnly = true;
					textTimerPer.ReadOnly = false;
					textTimerFreq.Text = "";
					break;
			}
		}

		/// <summary>
		/// buttonCalc_Click works out period, interval, frequency and their ranges for the timer
		/// page in t[0], according to the mode in comboCalc. In every mode it sends the resulting
		/// preload to the board. Outside the timer pages it shows a 1 s placeholder.
		/// </summary>
		private void buttonCalc_Click(object sender, EventArgs e)
		{
			byte tmr_h, tmr_l;
			double cal_time;
			double time = 0.0; double freq = 0.0; double minTime = 0.0, maxTime = 0.0, minFreq = 0.0, maxFreq = 0.0;
			string[] periodText, intervalText, freqText, minPeriodText, maxPeriodText, maxFreqText, minFreqText;


			// The loop runs exactly once, so a break can end the calculation early.
			for (int i = 0; i < 1; i++)
			{
		        // The oscillator frequency, in Hz, is read fresh from the toolbar on every
		        // calculation. While the text is not a number, nothing is worked out.
		        if (!double.TryParse(textfOSC.Text, out fOSC)) break;

				// With no mode chosen, SelectedIndex is −1 and the default case leaves everything
				// as it was.
				switch (comboCalc.SelectedIndex)
				{
					case 0: //enter preload and get freqeuncy and period
						// An empty box counts as 0, and a value above 255 is clamped. For example,
						// decimal "300" becomes 0xFF. Both boxes are parsed in the current base,
						// nr_sys.
						if (textTimerHighByte.Text == "")
							tmr_h = 0x00;
						else if (Convert.ToUInt64(textTimerHighByte.Text,nr_sys) > 255)
							tmr_h = 0xFF;
						else
							tmr_h = Convert.ToByte(textTimerHighByte.Text,nr_sys);

						if (textTimerLowByte.Text == "")
							tmr_l = 0x00;
						else if (Convert.ToUInt64(textTimerLowByte.Text,nr_sys) > 255)
							tmr_l = 0xFF;
						else
							tmr_l = Convert.ToByte(textTimerLowByte.Text,nr_sys);

						switch (t[0])
						{
							case "T0CON":
								time = timer0.getPeriod(fOSC, T0CON, tmr_h, tmr_l);
								cal_time = time;
								// The two bytes are stored as one preload, so reopening the page
								// shows them again. For example, high 1 and low 0 give 256.
								TMR0 = (tmr_h << 8) + tmr_l;
								// Mode 0 sends the typed preload on every run, including the runs
								// started by setButton.
								commands.setTimerPreload(0x34, tmr_h, tmr_l);
								// The range uses the two extreme preloads: 0xFFFF for maxTime and
								// 0x0000 for minTime.
								maxTime = timer0.getPeriod(fOSC, T0CON, 0xFF, 0xFF);
								minTime = timer0.getPeriod(fOSC, T0CON, 0x00, 0x00);
								break;
							case "T1CON":
								time = timer1.getPeriod(fOSC, T1CON, tmr_h, tmr_l);
								cal_time = time;
								TMR1 = (tmr_h << 8) + tmr_l;
								commands.setTimerPreload(0x35, tmr_h, tmr_l);
								maxTime = timer1.getPeriod(fOSC, T1CON, 0xFF, 0xFF);
								minTime = timer1.getPeriod(fOSC, T1CON, 0x00, 0x00);
								break;
							case "T2CON":
								time = timer2.getPeriod(fOSC, T2CON, tmr_l);
								// For timer 2, the interval is the period multiplied by the
								// postscaler. The period also fills the CCP panel's period and
								// frequency boxes, with ten decimals.
								cal_time = time * timer2.getPostscaler(T2CON);
								maxTime = timer2.getPeriod(fOSC, T2CON, 0x00);
								minTime = timer2.getPeriod(fOSC, T2CON, 0xFF);
								double T2period = time; double T2freq = 1 / T2period;
								textCCPPer.Text = T2period.ToString("F10");	//ccp period
								textCCPFreq.Text = T2freq.ToString("F10"); //ccp frequency
								// PR2 takes the low byte, and the high byte is sent as it was
								// parsed.
								PR2 = tmr_l;
								commands.setTimerPreload(0x36, tmr_h, tmr_l);
								break;
							case "T3CON":
								time = timer3.getPeriod(fOSC, T3CON, tmr_h, tmr_l);
								cal_time = time;
								TMR3 = (tmr_h << 8) + tmr_l;
								commands.setTimerPreload(0x37, tmr_h, tmr_l);
								maxTime = timer3.getPeriod(fOSC, T3CON, 0xFF, 0xFF);
								minTime = timer3.getPeriod(fOSC, T3CON, 0x00, 0x00);
								break;
							// A non-timer page gets a 1 s period, a 1 s interval and a 1 s range,
							// so the boxes show 1 s and 1 Hz.
							default:
								time = 1.0; cal_time = 1.0; minTime = 1.0; maxTime = 1.0;
								break;
						}

						// The frequency is the reciprocal of the period. For example, 0.001 s
						// gives 1000 Hz, which freq_form shows as "1" and " kHz".
						freq = 1 / time;
						periodText = period_form(time);
						textTimerPer.Text = periodText[0];
						labelPerV.Text = periodText[1];
						intervalText = period_form(cal_time);
						textTimerInt.Text = intervalText[0];
						labelIntV.Text = intervalText[1];
						freqText = freq_form(freq);
						textTimerFreq.Text = freqText[0];
						labelFreqV.Text = freqText[1];

						minFreq = 1 / minTime;
						maxFreq = 1 / maxTime;
						minPeriodText = period_form(minTime);
						maxPeriodText = period_form(maxTime);
						// The ranges are shown as "min - max", each value already scaled to its
						// unit.
						labelPerRange.Text = minPeriodText[0] + minPeriodText[1] + " - " + maxPeriodText[0] + maxPeriodText[1];
						minFreqText = freq_form(minFreq);
						maxFreqText = freq_form(maxFreq);
						labelFreqRange.Text = minFreqText[0] + minFreqText[1] + " - " + maxFreqText[0] + maxFreqText[1];
						break;
					case 1:	//enter frequency get preload
					case 2: //enter period get preload
						// Modes 1 and 2 both read the frequency box; in mode 2 the period fills it
						// in. While it is empty or not a number, nothing is worked out.
						if (!double.TryParse(textTimerFreq.Text, out freq)) break;
						// The number in the box is read in the unit currently shown beside it. For
						// example, "2" next to " kHz" means 2000 Hz. That unit was set by the last
						// freq_form result, or by textTimerPer_TextChanged in mode 2.
						switch (labelFreqV.Text)
						{
							case " kHz": freq *= 1000; break;
							case " MHz": freq *= 1000000; break;
							case " GHz": freq *= 1000000000; break;
							default: break;
						}
						switch (t[0])
						{
							case "T0CON":
								// The helper turns the requested frequency into a 16-bit preload,
								// and the preload is split back into bytes with >> 8 and & 0xFF.
								TMR0 = timer0.getTMR0(fOSC, T0CON, freq);
								tmr_h = Convert.ToByte(TMR0 >> 8);
								tmr_l = Convert.ToByte(TMR0 & 0b11111111);
								commands.setTimerPreload(0x34, tmr_h, tmr_l);
								time = timer0.getPeriod(fOSC, T0CON, tmr_h, tmr_l);
								cal_time = time;
								maxTime = timer0.getPeriod(fOSC, T0CON, 0xFF, 0xFF);
								minTime = timer0.getPeriod(fOSC, T0CON, 0x00, 0x00);
								break;
							case "T1CON":
								TMR1 = timer1.getTMR1(fOSC, T1CON, freq);
								tmr_h = Convert.ToByte(TMR1 >> 8);
								tmr_l = Convert.ToByte(TMR1 & 0b11111111);
								commands.setTimerPreload(0x35, tmr_h, tmr_l);
								time = timer1.getPeriod(fOSC, T1CON, tmr_h, tmr_l);
								cal_time = time;
								maxTime = timer1.getPeriod(fOSC, T1CON, 0xFF, 0xFF);
								minTime = timer1.getPeriod(fOSC, T1CON, 0x00, 0x00);
								break;
							case "T2CON":
								// For timer 2, only PR2 is computed, so the high byte sent is
								// always zero.
								PR2 = timer2.getPR2(fOSC, T2CON, freq);
								tmr_h = 0x00;
								tmr_l = PR2;
								commands.setTimerPreload(0x36, tmr_h, tmr_l);
								time = timer2.getPeriod(fOSC, T2CON, tmr_l);
								cal_time = time * timer2.getPostscaler(T2CON);
								maxTime = timer2.getPeriod(fOSC, T2CON, 0x00);
								minTime = timer2.getPeriod(fOSC, T2CON, 0xFF);
								double T2period = time; double T2freq = 1 / T2period;
								textCCPPer.Text = T2period.ToString("F10");	//ccp period
								textCCPFreq.Text = T2freq.ToString("F10"); //ccp frequency

								break;
							case "T3CON":
								TMR3 = timer3.getTMR3(fOSC, T3CON, freq);
								tmr_h = Convert.ToByte(TMR3 >> 8);
								tmr_l = Convert.ToByte(TMR3 & 0b11111111);
								commands.setTimerPreload(0x37, tmr_h, tmr_l);
								time = timer3.getPeriod(fOSC, T3CON, tmr_h, tmr_l);
								cal_time = time;
								maxTime = timer3.getPeriod(fOSC, T3CON, 0xFF, 0xFF);
								minTime = timer3.getPeriod(fOSC, T3CON, 0x00, 0x00);
								break;
							default:
								tmr_h = 0x00; tmr_l = 0x00;
								time = 1.0; cal_time =1.0; minTime = 1.0; maxTime = 1.0;
								break;
						}
						// The boxes are refilled in the current base: for example, 5 shows as "05"
						// in hex or "005" in decimal. Each write runs TextChanged validation.
						if (checkHEX.Checked)
						{
							textTimerHighByte.Text = tmr_h.ToString("X2");
							textTimerLowByte.Text = tmr_l.ToString("X2");
						}
						else
						{
							textTimerHighByte.Text = tmr_h.ToString("D3");
							textTimerLowByte.Text = tmr_l.ToString("D3");
						}
						// Frequency and period are recomputed from the preload actually chosen, so
						// in mode 1 the box shows the frequency the timer really reaches.
						freq = 1 / time;
						periodText = period_form(time);
						textTimerPer.Text = periodText[0];
						labelPerV.Text = periodText[1];
						intervalText = period_form(cal_time);
						textTimerInt.Text = intervalText[0];
						labelIntV.Text = intervalText[1];
						freqText = freq_form(freq);
						textTimerFreq.Text = freqText[0];
						labelFreqV.Text = freqText[1];

						minFreq = 1 / minTime;
						maxFreq = 1 / maxTime;
						minPeriodText = period_form(minTime);
						maxPeriodText = period_form(maxTime);
						labelPerRange.Text = minPeriodText[0] + minPeriodText[1] + " - " + maxPeriodText[0] + maxPeriodText[1];
						minFreqText = freq_form(minFreq);
						maxFreqText = freq_form(maxFreq);
						labelFreqRange.Text = minFreqText[0] + minFreqText[1] + " - " + maxFreqText[0] + maxFreqText[1];
						break;
					default:
						break;
				}
			}
		}

        /// <summary>
        /// textCCPLowByte_KeyPress takes the low byte on Enter for the shown CCP page, stores it in
        /// CCPR1L or CCPR2L, and shows the resulting duty cycle on the scroll bar and the label. On
        /// pages other than CCP, the duty is 0.
        /// </summary>
        private void textCCPLowByte_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				// An empty box is ignored. Text that does not parse in the current base or does
				// not fit in a byte is replaced by the stored register.
				if (textCCPLowByte.Text != "")
				{
					// This trial parse only tests the text. Its result is discarded, and the real
					// conversion happens in the switch below.
					try { Convert.ToByte(textCCPLowByte.Text, nr_sys); }
					catch (Exception ex) when (ex is FormatException || ex is OverflowException)
					{
						textCCPLowByte.Text = Convert.ToString(t[0] == "CCP2CON" ? CCPR2L : CCPR1L, nr_sys);
					}
					double dec;
					// The helper returns the duty cycle as a percentage, computed from the low
					// byte and the stored control byte.
					switch (t[0])
					{
						case "CCP1CON":
							CCPR1L = Convert.ToByte(textCCPLowByte.Text, nr_sys);
							dec = ccp1.getDutyCycle(CCP1CON, CCPR1L);
							break;
						case "CCP2CON":
							CCPR2L = Convert.ToByte(textCCPLowByte.Text, nr_sys);
							dec = ccp2.getDutyCycle(CCP2CON, CCPR2L);
							break;
						default:
							dec = 0.0; 
							break;
					}
					// The percentage is scaled to the scroll bar's range of 0 to 1023 and
					// truncated: 50 % gives 511. Assigning a different Value raises ValueChanged,
					// which calls this method again through scrollDutyCycle_ValueChanged.
					scrollDutyCycle.Value = (int)(dec * 1023 / 100);
					// "F1" shows one decimal, for example "Duty Cycle: 50.0%".
					labelDutyCycle.Text = "Duty Cycle: " + dec.ToString("F1") + "%";
				}
			}
		}

		/// <summary>
		/// Enter in either preload box runs the calculation, which in mode 0 also sends the
		/// preload.
		/// </summary>
		private void textTimerHighByte_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
				buttonCalc_Click(null, null);
		}

		private void textTimerLowByte_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
				buttonCalc_Click(null, null);
		}

		/// <summary>
		/// Enter in the frequency or period box starts the mode 1 or mode 2 calculation.
		/// </summary>
		private void textTimerFreq_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
				buttonCalc_Click(null, null);
		}

		private void textTimerPer_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
				buttonCalc_Click(null, null);
		}

		/// <summary>
		/// textTimerPer_TextChanged acts only in mode 2. It turns the typed period into the
		/// frequency that buttonCalc_Click reads.
		/// </summary>
		private void textTimerPer_TextChanged(object sender, EventArgs e)
		{
			if (comboCalc.SelectedIndex == 2)
			{
				if (textTimerPer.Text != "")
				{
					double time, freq;
					// Text that is not a number yet, such as ".", leaves the frequency as it is.
					if (!double.TryParse(textTimerPer.Text, out time)) return;
					// The unit beside the box comes from period_form's last result. For example,
					// "100" with " us" is 0.0001 s, which gives 10000 Hz, shown as "10" with "
					// kHz".
					switch (labelPerV.Text)
					{
						case " ms": time /= 1000; break;
						case " us": time /= 1000000; break;
						case " ns": time /= 1000000000; break;
						default: break;
					}
					// A zero period is skipped, so the frequency box keeps its previous value.
					if (time != 0)
					{
						freq = 1 / time;
						// The frequency box and its unit are what buttonCalc_Click reads in this mode.
						string[] freqText = freq_form(freq);
						textTimerFreq.Text = freqText[0];
						labelFreqV.Text = freqText[1];
					}
				}
			}
		}

		/// <summary>
		/// scrollDutyCycle_ValueChanged splits the 10-bit scroll value into CCPRxL (bits 9 to 2)
		/// and the bit 5 and bit 4 buttons (bits 1 and 0), then sends all three. For example, 515 =
		/// 0b1000000011 gives CCPRxL 128, bit 5 set and bit 4 set.
		/// </summary>
		private void scrollDutyCycle_ValueChanged(object sender, EventArgs e)
		{
			int value = scrollDutyCycle.Value;
			byte bit4, bit5;

			if ((value & 0b00000001) == 0b00000001)
			{
				bit4 = 1;
				// Changing Checked runs the bit handler, which rewrites and resends CCPxCON. On a
				// CCP page, that handler calls back into the duty-cycle refresh.
				buttonBit4.Checked = true;
			}
			else
			{
				bit4 = 0;
				buttonBit4.Checked = false;
			}

			if ((value & 0b00000010) == 0b00000010)
			{
				bit5 = 1;
				buttonBit5.Checked = true;
			}
			else
			{
				bit5 = 0;
				buttonBit5.Checked = false;
			}

			switch (t[0])
			{
				case "CCP1CON":
					// The scroll bar's maximum is 1023, so value >> 2 is at most 255 and fits in a
					// byte.
					CCPR1L = Convert.ToByte(value >> 2);
					textCCPLowByte.Text = Convert.ToString(CCPR1L, nr_sys);
					// The code 0x43 sends CCP1's duty cycle and 0x44 sends CCP2's. Bit 5 and bit 4
					// follow the low byte as arguments.
					commands.setDutyCycle(0x43, CCPR1L, bit5, bit4);
					break;
				case "CCP2CON":
					CCPR2L = Convert.ToByte(value >> 2);
					textCCPLowByte.Text = Convert.ToString(CCPR2L, nr_sys);
					commands.setDutyCycle(0x44, CCPR2L, bit5, bit4);
					break;
			}

			// The simulated Enter redraws the duty-cycle label and realigns the scroll bar with
			// the stored byte.
			textCCPLowByte_KeyPress(null, new KeyPressEventArgs((char)Keys.Enter));
		}

		/// <summary>
		/// ADCTimer_Tick runs every 200 ms while a board is connected. It averages 32 readings to
		/// smooth the value shown.
		/// </summary>
		private void ADCTimer_Tick(object sender, EventArgs e)
		{
			byte adclow, adchigh, adc_l, adc_h;
			byte[] buffer;
		    long adcdata;
			long adc_raw = 0;
			for (int i = 0; i < 32; i++)
			{
				buffer = commands.getADC();
				// In each reply, byte 1 is the high half of the result and byte 2 the low half.
				adc_h = buffer[1]; adc_l = buffer[2];
				adc_raw += (adc_h << 8) | adc_l;
			}
			// Shifting right by 5 divides by 32, giving the mean. For example, 32 readings of 512
			// sum to 16384, and 16384 >> 5 = 512.
			adcdata = adc_raw >> 5;
			
			// The mean is split again so the two byte boxes follow nr_sys. The value box below
			// stays decimal.
			adchigh = (byte)(adcdata >> 8);
			adclow = (byte)(adcdata & 0b11111111);

			textADCHighByte.Text = Convert.ToString(adchigh, nr_sys);
			textADCLowByte.Text = Convert.ToString(adclow, nr_sys);
			textADCValue.Text = Convert.ToString(adcdata);
		}

		private void checkHEX_Click(object sender, EventArgs e)
		{
			// checkHEX has CheckOnClick set, so Checked already holds the new state when this
			// handler runs.
			if (checkHEX.Checked)
				nr_sys = 16;
			else
				nr_sys = 10;

			// Each value is parsed in the old base and then printed in the new one, so the flag has
			// already been flipped. For example, decimal "255" becomes "FF".
			byte tmr_h, tmr_l, ccp_h, ccp_l;
			// A CCP low byte typed but not taken with Enter may not parse in the old base; the
			// stored register takes its place, as Enter would do.
			try { Convert.ToByte(textCCPLowByte.Text, nr_sys == 16 ? 10 : 16); }
			catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
			{
				textCCPLowByte.Text = Convert.ToString(t[0] == "CCP2CON" ? CCPR2L : CCPR1L, nr_sys == 16 ? 10 : 16);
			}
			if (nr_sys == 16)
			{
				// The decimal texts are parsed and printed as two hex digits: "255" becomes "FF"
				// and "10" becomes "0A".
				tmr_h = Convert.ToByte(textTimerHighByte.Text, 10);
				tmr_l = Convert.ToByte(textTimerLowByte.Text, 10);
				ccp_h = Convert.ToByte(textCCPHighByte.Text, 10);
				ccp_l = Convert.ToByte(textCCPLowByte.Text, 10);
				textTimerHighByte.Text = tmr_h.ToString("X2");
				textTimerLowByte.Text = tmr_l.ToString("X2");
				textCCPHighByte.Text = ccp_h.ToString("X2");
				textCCPLowByte.Text = ccp_l.ToString("X2");
			}
			else
			{
				// The hex texts are parsed and printed as three decimal digits: "0A" becomes "010"
				// and "FF" becomes "255".
				tmr_h = Convert.ToByte(textTimerHighByte.Text, 16);
				tmr_l = Convert.ToByte(textTimerLowByte.Text, 16);
				ccp_h = Convert.ToByte(textCCPHighByte.Text, 16);
				ccp_l = Convert.ToByte(textCCPLowByte.Text, 16);
				textTimerHighByte.Text = tmr_h.ToString("D3");
				textTimerLowByte.Text = tmr_l.ToString("D3");
				textCCPHighByte.Text = ccp_h.ToString("D3");
				textCCPLowByte.Text = ccp_l.ToString("D3");
			}
		}

		/// <summary>
		/// PortTimer_Tick runs at the designer's default interval whenever PortTimer is enabled. It
		/// reads all five port levels from the board in one reply.
		/// </summary>
		private void PortTimer_Tick(object sender, EventArgs e)
		{
			// Bytes 1 to 5 of the reply hold PORTA to PORTE, in that order.
			byte[] buffer = commands.getPortStatus();
			PORTA = buffer[1]; PORTB = buffer[2]; PORTC = buffer[3]; PORTD = buffer[4]; PORTE = buffer[5];
			// These hidden boxes act as change detectors. Assigning the same text raises no
			// TextChanged, so a port's handler runs only when its polled byte differs from the
			// last one. They always use hex, whatever nr_sys is.
			textPortA.Text = PORTA.ToString("X2");
			textPortB.Text = PORTB.ToString("X2");
			textPortC.Text = PORTC.ToString("X2");
			textPortD.Text = PORTD.ToString("X2");
			textPortE.Text = PORTE.ToString("X2");
			// This pushes the polled value back through the page register. When a text box changes,
			// its TextChanged handler reopens the page if that port is shown, else redraws its column.
			writeLabelRegister();
		}

		/// <summary>
		/// If port A's page is open, reopening it reloads register and the buttons from the new
		/// PORTA. Otherwise only its column on the picture is redrawn.
		/// </summary>
		private void textPortA_TextChanged(object sender, EventArgs e)
		{
			if (t[0] == "PORTA")
				menuPortA_Click(null, null);
			else
				portRA.Text = porta.setPortA(PORTA);
		}

		private void textPortB_TextChanged(object sender, EventArgs e)
		{
			if (t[0] == "PORTB")
				menuPortB_Click(null, null);
			else
				portRB.Text = portb.setPortB(PORTB);
		}

		/// <summary>
		/// Port C's display is refreshed only while both CCP control copies are 0x00. Otherwise
		/// neither the page nor the columns follow the polled value.
		/// </summary>
		private void textPortC_TextChanged(object sender, EventArgs e)
		{
			if ((CCP1CON == 0x00) && (CCP2CON == 0x00))
			{
				if (t[0] == "PORTC")
					menuPortC_Click(null, null);
				else
				{
					string[] portCLines = portc.setPortC(PORTC);
					portRC1.Text = portCLines[0];
					portRC2.Text = portCLines[1];
				}
			}
		}

		/// <summary>
		/// Port D has three columns, so all three are redrawn when its page is not open.
		/// </summary>
		private void textPortD_TextChanged(object sender, EventArgs e)
		{
			if (t[0] == "PORTD")
				menuPortD_Click(null, null);
			else
			{
				string[] portDLines = portd.setPortD(PORTD);
				portRD1.Text = portDLines[0];
				portRD2.Text = portDLines[1];
				portRD3.Text = portDLines[2];
			}
		}

		private void textPortE_TextChanged(object sender, EventArgs e)
		{
			if (t[0] == "PORTE")
				menuPortE_Click(null, null);
			else
				portRE.Text = porte.setPortE(PORTE);
		}

		/// <summary>
		/// textTimerHighByte_TextChanged keeps the box to one digit string in the current base, no
		/// larger than 255. Each Text assignment inside runs this handler again on the shorter
		/// text.
		/// </summary>
		private void textTimerHighByte_TextChanged(object sender, EventArgs e)
		{
			// An emptied box becomes "0", and selecting that digit lets the next keystroke replace
			// it.
			if (textTimerHighByte.Text == "")
			{
				textTimerHighByte.Text = "0";
				textTimerHighByte.SelectionLength = 1;
			}
			// Only the last character is checked, because typing appends there. Hex letters arrive
			// in uppercase, since the box forces upper casing.
			if (nr_sys == 10)
			{
				switch (textTimerHighByte.Text[(textTimerHighByte.Text.Length - 1)])
				{
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						break;
					default:
						textTimerHighByte.Text = textTimerHighByte.Text.Remove(textTimerHighByte.Text.Length - 1, 1); textTimerHighByte.SelectionStart = textTimerHighByte.Text.Length;
						break;
				}
			}
			else
			{
				switch (textTimerHighByte.Text[(textTimerHighByte.Text.Length - 1)])
				{
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
					case 'A':
					case 'B':
					case 'C':
					case 'D':
					case 'E':
					case 'F':
						break;
					default:
						textTimerHighByte.Text = textTimerHighByte.Text.Remove(textTimerHighByte.Text.Length - 1, 1); textTimerHighByte.SelectionStart = textTimerHighByte.Text.Length;
						break;
				}
			}
			// A value above 255 loses its last character. For example, typing "6" after "25" gives
			// "256", which is trimmed back to "25".
			if (Convert.ToUInt16(textTimerHighByte.Text, nr_sys) > 255)
			{
				textTimerHighByte.Text = textTimerHighByte.Text.Remove(textTimerHighByte.Text.Length - 1, 1); textTimerHighByte.SelectionStart = textTimerHighByte.Text.Length;
			}
		}

		/// <summary>
		/// The low byte box follows the same rules as the high byte box: an empty box becomes "0",
		/// the last character must be a digit in the current base, and any value above 255 is
		/// trimmed.
		/// </summary>
		private void textTimerLowByte_TextChanged(object sender, EventArgs e)
		{
			if (textTimerLowByte.Text == "")
			{
				textTimerLowByte.Text = "0";
				textTimerLowByte.SelectionLength = 1;
			}
			if (nr_sys == 10)
			{
				switch (textTimerLowByte.Text[(textTimerLowByte.Text.Length - 1)])
				{
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						break;
					default:
						textTimerLowByte.Text = textTimerLowByte.Text.Remove(textTimerLowByte.Text.Length - 1, 1); textTimerLowByte.SelectionStart = textTimerLowByte.Text.Length;
						break;
				}
			}
			else
			{
				switch (textTimerLowByte.Text[(textTimerLowByte.Text.Length - 1)])
				{
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
					case 'A':
					case 'B':
					case 'C':
					case 'D':
					case 'E':
					case 'F':
						break;
					default:
						textTimerLowByte.Text = textTimerLowByte.Text.Remove(textTimerLowByte.Text.Length - 1, 1); textTimerLowByte.SelectionStart = textTimerLowByte.Text.Length;
						break;
				}
			}
			// For example, in hex "FF" followed by "A" gives 0xFFA, which is over 255, so the text
			// goes back to "FF".
			if (Convert.ToUInt16(textTimerLowByte.Text, nr_sys) > 255)
			{
				textTimerLowByte.Text = textTimerLowByte.Text.Remove(textTimerLowByte.Text.Length - 1, 1); textTimerLowByte.SelectionStart = textTimerLowByte.Text.Length;
			}
		}

		/// <summary>
		/// period_form scales a time in seconds by 1000 until it is at least 1, and returns the
		/// number with its unit. For example, 0.0000128 goes to 0.0128 and then to 12.8, with the
		/// unit " us".
		/// </summary>
		private string[] period_form(double number)
		{
			string[] result = { "", "" };
			string[] unit = { " s", " ms", " us", " ns" };
			int j = 0;
			while (number < 1)
			{
				j++;
				number *= 1000;
			}
			// The format keeps up to six decimals and drops trailing zeros, so 12.8 prints as
			// "12.8".
			result[0] = string.Format("{0:0.######}", number);
			result[1] = unit[j];
			return result;
		}

		private string[] freq_form(double number)
		{
			string[] result = { "", "" };
			string[] unit = { " Hz", " kHz", " MHz" };
			int j = 0;
			// The value is divided by 1000 per step while it is 1000 or more. For example,
			// 20000000 becomes "20 MHz". Only three units exist, so values of 1 GHz and above stay
			// in MHz.
			while (number >= 1000 && j < unit.Length - 1)
			{
				j++;
				number /= 1000;
			}
			// This uses the same number format as period_form. Callers read result[1] to learn
			// which scale the value in result[0] is in.
			result[0] = string.Format("{0:0.######}", number);
			result[1] = unit[j];
			return result;
		}

	}
}
