namespace PIC_USB_Control
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.refreshLcdDisplayTimer = new System.Windows.Forms.Timer(this.components);
			this.mainFormStatusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.connectionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.UCSDTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.groupTimer = new System.Windows.Forms.GroupBox();
			this.labelIntV = new System.Windows.Forms.Label();
			this.labelPerV = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelPerRange = new System.Windows.Forms.Label();
			this.labelFreqRange = new System.Windows.Forms.Label();
			this.labelInt = new System.Windows.Forms.Label();
			this.textTimerInt = new System.Windows.Forms.TextBox();
			this.labelFreqV = new System.Windows.Forms.Label();
			this.buttonCalc = new System.Windows.Forms.Button();
			this.textTimerPer = new System.Windows.Forms.TextBox();
			this.textTimerFreq = new System.Windows.Forms.TextBox();
			this.labelPer = new System.Windows.Forms.Label();
			this.labelFreq = new System.Windows.Forms.Label();
			this.comboCalc = new System.Windows.Forms.ComboBox();
			this.labelTimerLowByte = new System.Windows.Forms.Label();
			this.labelTimerHighByte = new System.Windows.Forms.Label();
			this.textTimerLowByte = new System.Windows.Forms.TextBox();
			this.textTimerHighByte = new System.Windows.Forms.TextBox();
			this.groupADC = new System.Windows.Forms.GroupBox();
			this.labelADCValue = new System.Windows.Forms.Label();
			this.textADCValue = new System.Windows.Forms.TextBox();
			this.labelADCLowByte = new System.Windows.Forms.Label();
			this.labelADCHighByte = new System.Windows.Forms.Label();
			this.textADCLowByte = new System.Windows.Forms.TextBox();
			this.textADCHighByte = new System.Windows.Forms.TextBox();
			this.groupCCP = new System.Windows.Forms.GroupBox();
			this.labelDutyCycle = new System.Windows.Forms.Label();
			this.scrollDutyCycle = new System.Windows.Forms.HScrollBar();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textCCPPer = new System.Windows.Forms.TextBox();
			this.textCCPFreq = new System.Windows.Forms.TextBox();
			this.labelCCPPer = new System.Windows.Forms.Label();
			this.labelCCPFreq = new System.Windows.Forms.Label();
			this.labelCCPLowByte = new System.Windows.Forms.Label();
			this.labelCCPHighByte = new System.Windows.Forms.Label();
			this.textCCPLowByte = new System.Windows.Forms.TextBox();
			this.textCCPHighByte = new System.Windows.Forms.TextBox();
			this.groupButtons = new System.Windows.Forms.GroupBox();
			this.textPortE = new System.Windows.Forms.TextBox();
			this.textPortD = new System.Windows.Forms.TextBox();
			this.textPortC = new System.Windows.Forms.TextBox();
			this.textPortB = new System.Windows.Forms.TextBox();
			this.textPortA = new System.Windows.Forms.TextBox();
			this.textRegister = new System.Windows.Forms.TextBox();
			this.buttonBit0 = new System.Windows.Forms.CheckBox();
			this.buttonBit2 = new System.Windows.Forms.CheckBox();
			this.labelBit0 = new System.Windows.Forms.Label();
			this.labelBit2 = new System.Windows.Forms.Label();
			this.buttonBit7 = new System.Windows.Forms.CheckBox();
			this.labelRegister = new System.Windows.Forms.Label();
			this.labelBit1 = new System.Windows.Forms.Label();
			this.labelBit7 = new System.Windows.Forms.Label();
			this.labelBit3 = new System.Windows.Forms.Label();
			this.buttonBit6 = new System.Windows.Forms.CheckBox();
			this.labelBit4 = new System.Windows.Forms.Label();
			this.buttonBit5 = new System.Windows.Forms.CheckBox();
			this.labelBit5 = new System.Windows.Forms.Label();
			this.buttonBit4 = new System.Windows.Forms.CheckBox();
			this.labelBit6 = new System.Windows.Forms.Label();
			this.buttonBit3 = new System.Windows.Forms.CheckBox();
			this.buttonBit1 = new System.Windows.Forms.CheckBox();
			this.ADCTimer = new System.Windows.Forms.Timer(this.components);
			this.menuRegister = new System.Windows.Forms.ToolStrip();
			this.menuReg = new System.Windows.Forms.ToolStripDropDownButton();
			this.menuAD = new System.Windows.Forms.ToolStripMenuItem();
			this.menuADC0 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuADC1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuADC2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCCP = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCCP1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCCP2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuIO = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPort = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPortA = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPortB = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPortC = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPortD = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPortE = new System.Windows.Forms.ToolStripMenuItem();
			this.menuTris = new System.Windows.Forms.ToolStripMenuItem();
			this.menuTrisA = new System.Windows.Forms.ToolStripMenuItem();
			this.menuTrisB = new System.Windows.Forms.ToolStripMenuItem();
			this.menuTrisC = new System.Windows.Forms.ToolStripMenuItem();
			this.menuTrisD = new System.Windows.Forms.ToolStripMenuItem();
			this.menuTrisE = new System.Windows.Forms.ToolStripMenuItem();
			this.menuInterrupt = new System.Windows.Forms.ToolStripMenuItem();
			this.menuINT1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuINT2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuINT3 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuTimer = new System.Windows.Forms.ToolStripMenuItem();
			this.menuT0 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuT1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuT2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuT3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.textfOSC = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.checkHEX = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.textBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupIOdir = new System.Windows.Forms.GroupBox();
			this.trisRE = new System.Windows.Forms.Label();
			this.trisRD3 = new System.Windows.Forms.Label();
			this.trisRD2 = new System.Windows.Forms.Label();
			this.trisRD1 = new System.Windows.Forms.Label();
			this.trisRC2 = new System.Windows.Forms.Label();
			this.trisRC1 = new System.Windows.Forms.Label();
			this.trisRA = new System.Windows.Forms.Label();
			this.trisRB = new System.Windows.Forms.Label();
			this.picDir = new System.Windows.Forms.PictureBox();
			this.groupIOstat = new System.Windows.Forms.GroupBox();
			this.portRE = new System.Windows.Forms.Label();
			this.portRD3 = new System.Windows.Forms.Label();
			this.portRD2 = new System.Windows.Forms.Label();
			this.portRD1 = new System.Windows.Forms.Label();
			this.portRC2 = new System.Windows.Forms.Label();
			this.portRC1 = new System.Windows.Forms.Label();
			this.portRA = new System.Windows.Forms.Label();
			this.portRB = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.PortTimer = new System.Windows.Forms.Timer(this.components);
			this.mainFormStatusStrip.SuspendLayout();
			this.groupTimer.SuspendLayout();
			this.groupADC.SuspendLayout();
			this.groupCCP.SuspendLayout();
			this.groupButtons.SuspendLayout();
			this.menuRegister.SuspendLayout();
			this.groupIOdir.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picDir)).BeginInit();
			this.groupIOstat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// refreshLcdDisplayTimer
			// 
			this.refreshLcdDisplayTimer.Enabled = true;
			this.refreshLcdDisplayTimer.Interval = 1000;
			this.refreshLcdDisplayTimer.Tick += new System.EventHandler(this.refreshLcdDisplayTimer_Tick);
			// 
			// mainFormStatusStrip
			// 
			this.mainFormStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.connectionStatusLabel});
			this.mainFormStatusStrip.Location = new System.Drawing.Point(0, 321);
			this.mainFormStatusStrip.Name = "mainFormStatusStrip";
			this.mainFormStatusStrip.Size = new System.Drawing.Size(586, 22);
			this.mainFormStatusStrip.TabIndex = 3;
			this.mainFormStatusStrip.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(83, 17);
			this.toolStripStatusLabel1.Text = "Device Status: ";
			// 
			// connectionStatusLabel
			// 
			this.connectionStatusLabel.Name = "connectionStatusLabel";
			this.connectionStatusLabel.Size = new System.Drawing.Size(78, 17);
			this.connectionStatusLabel.Text = "disconnected";
			// 
			// UCSDTrayIcon
			// 
			this.UCSDTrayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.UCSDTrayIcon.BalloonTipText = "PIC USB Control is now in the system tray.\r\nDouble-click this icon restore window.";
			this.UCSDTrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("UCSDTrayIcon.Icon")));
			this.UCSDTrayIcon.Text = "USB Computer Status Display";
			this.UCSDTrayIcon.Visible = true;
			this.UCSDTrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UCSDTrayIcon_MouseDoubleClick);
			// 
			// groupTimer
			// 
			this.groupTimer.Controls.Add(this.labelIntV);
			this.groupTimer.Controls.Add(this.labelPerV);
			this.groupTimer.Controls.Add(this.label2);
			this.groupTimer.Controls.Add(this.label3);
			this.groupTimer.Controls.Add(this.labelPerRange);
			this.groupTimer.Controls.Add(this.labelFreqRange);
			this.groupTimer.Controls.Add(this.labelInt);
			this.groupTimer.Controls.Add(this.textTimerInt);
			this.groupTimer.Controls.Add(this.labelFreqV);
			this.groupTimer.Controls.Add(this.buttonCalc);
			this.groupTimer.Controls.Add(this.textTimerPer);
			this.groupTimer.Controls.Add(this.textTimerFreq);
			this.groupTimer.Controls.Add(this.labelPer);
			this.groupTimer.Controls.Add(this.labelFreq);
			this.groupTimer.Controls.Add(this.comboCalc);
			this.groupTimer.Controls.Add(this.labelTimerLowByte);
			this.groupTimer.Controls.Add(this.labelTimerHighByte);
			this.groupTimer.Controls.Add(this.textTimerLowByte);
			this.groupTimer.Controls.Add(this.textTimerHighByte);
			this.groupTimer.Location = new System.Drawing.Point(366, 30);
			this.groupTimer.Name = "groupTimer";
			this.groupTimer.Size = new System.Drawing.Size(214, 282);
			this.groupTimer.TabIndex = 28;
			this.groupTimer.TabStop = false;
			this.groupTimer.Text = "Timer Calculator";
			this.groupTimer.Visible = false;
			// 
			// labelIntV
			// 
			this.labelIntV.AutoSize = true;
			this.labelIntV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelIntV.Location = new System.Drawing.Point(178, 167);
			this.labelIntV.Name = "labelIntV";
			this.labelIntV.Size = new System.Drawing.Size(15, 13);
			this.labelIntV.TabIndex = 20;
			this.labelIntV.Text = " s";
			// 
			// labelPerV
			// 
			this.labelPerV.AutoSize = true;
			this.labelPerV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPerV.Location = new System.Drawing.Point(178, 145);
			this.labelPerV.Name = "labelPerV";
			this.labelPerV.Size = new System.Drawing.Size(15, 13);
			this.labelPerV.TabIndex = 19;
			this.labelPerV.Text = " s";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(30, 256);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "Period:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(10, 232);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 17;
			this.label3.Text = "Frequency:";
			// 
			// labelPerRange
			// 
			this.labelPerRange.AutoSize = true;
			this.labelPerRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPerRange.Location = new System.Drawing.Point(68, 256);
			this.labelPerRange.Name = "labelPerRange";
			this.labelPerRange.Size = new System.Drawing.Size(0, 13);
			this.labelPerRange.TabIndex = 16;
			// 
			// labelFreqRange
			// 
			this.labelFreqRange.AutoSize = true;
			this.labelFreqRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelFreqRange.Location = new System.Drawing.Point(68, 232);
			this.labelFreqRange.Name = "labelFreqRange";
			this.labelFreqRange.Size = new System.Drawing.Size(0, 13);
			this.labelFreqRange.TabIndex = 15;
			// 
			// labelInt
			// 
			this.labelInt.AutoSize = true;
			this.labelInt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelInt.Location = new System.Drawing.Point(21, 166);
			this.labelInt.Name = "labelInt";
			this.labelInt.Size = new System.Drawing.Size(46, 13);
			this.labelInt.TabIndex = 14;
			this.labelInt.Text = "Interrupt";
			// 
			// textTimerInt
			// 
			this.textTimerInt.Location = new System.Drawing.Point(73, 163);
			this.textTimerInt.Name = "textTimerInt";
			this.textTimerInt.ReadOnly = true;
			this.textTimerInt.Size = new System.Drawing.Size(100, 20);
			this.textTimerInt.TabIndex = 6;
			// 
			// labelFreqV
			// 
			this.labelFreqV.AutoSize = true;
			this.labelFreqV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelFreqV.Location = new System.Drawing.Point(178, 114);
			this.labelFreqV.Name = "labelFreqV";
			this.labelFreqV.Size = new System.Drawing.Size(23, 13);
			this.labelFreqV.TabIndex = 11;
			this.labelFreqV.Text = " Hz";
			// 
			// buttonCalc
			// 
			this.buttonCalc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonCalc.Location = new System.Drawing.Point(86, 197);
			this.buttonCalc.Name = "buttonCalc";
			this.buttonCalc.Size = new System.Drawing.Size(75, 23);
			this.buttonCalc.TabIndex = 7;
			this.buttonCalc.Text = "Calculate";
			this.buttonCalc.UseVisualStyleBackColor = true;
			this.buttonCalc.Click += new System.EventHandler(this.buttonCalc_Click);
			// 
			// textTimerPer
			// 
			this.textTimerPer.Location = new System.Drawing.Point(73, 137);
			this.textTimerPer.Name = "textTimerPer";
			this.textTimerPer.ReadOnly = true;
			this.textTimerPer.Size = new System.Drawing.Size(100, 20);
			this.textTimerPer.TabIndex = 5;
			this.textTimerPer.TextChanged += new System.EventHandler(this.textTimerPer_TextChanged);
			this.textTimerPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textTimerPer_KeyPress);
			// 
			// textTimerFreq
			// 
			this.textTimerFreq.Location = new System.Drawing.Point(73, 111);
			this.textTimerFreq.Name = "textTimerFreq";
			this.textTimerFreq.ReadOnly = true;
			this.textTimerFreq.Size = new System.Drawing.Size(100, 20);
			this.textTimerFreq.TabIndex = 4;
			this.textTimerFreq.Text = "";
			this.textTimerFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textTimerFreq_KeyPress);
			// 
			// labelPer
			// 
			this.labelPer.AutoSize = true;
			this.labelPer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPer.Location = new System.Drawing.Point(30, 140);
			this.labelPer.Name = "labelPer";
			this.labelPer.Size = new System.Drawing.Size(37, 13);
			this.labelPer.TabIndex = 6;
			this.labelPer.Text = "Period";
			// 
			// labelFreq
			// 
			this.labelFreq.AutoSize = true;
			this.labelFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelFreq.Location = new System.Drawing.Point(10, 114);
			this.labelFreq.Name = "labelFreq";
			this.labelFreq.Size = new System.Drawing.Size(57, 13);
			this.labelFreq.TabIndex = 5;
			this.labelFreq.Text = "Frequency";
			// 
			// comboCalc
			// 
			this.comboCalc.FormattingEnabled = true;
			this.comboCalc.Items.AddRange(new object[] {
			"Frequency/Period from Preload",
			"Preload/Register from Frequency",
			"Preload/Register from Period"});
			this.comboCalc.Location = new System.Drawing.Point(8, 22);
			this.comboCalc.Name = "comboCalc";
			this.comboCalc.Size = new System.Drawing.Size(190, 21);
			this.comboCalc.TabIndex = 1;
			this.comboCalc.Text = "Choose one";
			this.comboCalc.SelectedIndexChanged += new System.EventHandler(this.comboCalc_SelectedIndexChanged);
			// 
			// labelTimerLowByte
			// 
			this.labelTimerLowByte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTimerLowByte.Location = new System.Drawing.Point(5, 86);
			this.labelTimerLowByte.Name = "labelTimerLowByte";
			this.labelTimerLowByte.Size = new System.Drawing.Size(62, 15);
			this.labelTimerLowByte.TabIndex = 3;
			this.labelTimerLowByte.Text = "Low Byte";
			this.labelTimerLowByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelTimerHighByte
			// 
			this.labelTimerHighByte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTimerHighByte.Location = new System.Drawing.Point(8, 60);
			this.labelTimerHighByte.Name = "labelTimerHighByte";
			this.labelTimerHighByte.Size = new System.Drawing.Size(59, 16);
			this.labelTimerHighByte.TabIndex = 2;
			this.labelTimerHighByte.Text = "High Byte";
			this.labelTimerHighByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textTimerLowByte
			// 
			this.textTimerLowByte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textTimerLowByte.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.textTimerLowByte.Location = new System.Drawing.Point(73, 83);
			this.textTimerLowByte.Name = "textTimerLowByte";
			this.textTimerLowByte.ReadOnly = true;
			this.textTimerLowByte.Size = new System.Drawing.Size(100, 22);
			this.textTimerLowByte.TabIndex = 3;
			this.textTimerLowByte.Text = "0";
			this.textTimerLowByte.TextChanged += new System.EventHandler(this.textTimerLowByte_TextChanged);
			this.textTimerLowByte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textTimerLowByte_KeyPress);
			// 
			// textTimerHighByte
			// 
			this.textTimerHighByte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textTimerHighByte.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.textTimerHighByte.Location = new System.Drawing.Point(73, 57);
			this.textTimerHighByte.Name = "textTimerHighByte";
			this.textTimerHighByte.ReadOnly = true;
			this.textTimerHighByte.Size = new System.Drawing.Size(100, 22);
			this.textTimerHighByte.TabIndex = 2;
			this.textTimerHighByte.Text = "0";
			this.textTimerHighByte.TextChanged += new System.EventHandler(this.textTimerHighByte_TextChanged);
			this.textTimerHighByte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textTimerHighByte_KeyPress);
			// 
			// groupADC
			// 
			this.groupADC.Controls.Add(this.labelADCValue);
			this.groupADC.Controls.Add(this.textADCValue);
			this.groupADC.Controls.Add(this.labelADCLowByte);
			this.groupADC.Controls.Add(this.labelADCHighByte);
			this.groupADC.Controls.Add(this.textADCLowByte);
			this.groupADC.Controls.Add(this.textADCHighByte);
			this.groupADC.Location = new System.Drawing.Point(232, 318);
			this.groupADC.Name = "groupADC";
			this.groupADC.Size = new System.Drawing.Size(214, 282);
			this.groupADC.TabIndex = 30;
			this.groupADC.TabStop = false;
			this.groupADC.Text = "Analog-to-Digital Converter";
			this.groupADC.Visible = false;
			// 
			// labelADCValue
			// 
			this.labelADCValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelADCValue.Location = new System.Drawing.Point(9, 139);
			this.labelADCValue.Name = "labelADCValue";
			this.labelADCValue.Size = new System.Drawing.Size(62, 15);
			this.labelADCValue.TabIndex = 5;
			this.labelADCValue.Text = "ADC Value";
			this.labelADCValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textADCValue
			// 
			this.textADCValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textADCValue.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.textADCValue.Location = new System.Drawing.Point(77, 136);
			this.textADCValue.Name = "textADCValue";
			this.textADCValue.ReadOnly = true;
			this.textADCValue.Size = new System.Drawing.Size(100, 22);
			this.textADCValue.TabIndex = 4;
			this.textADCValue.Text = "0";
			// 
			// labelADCLowByte
			// 
			this.labelADCLowByte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelADCLowByte.Location = new System.Drawing.Point(9, 104);
			this.labelADCLowByte.Name = "labelADCLowByte";
			this.labelADCLowByte.Size = new System.Drawing.Size(62, 15);
			this.labelADCLowByte.TabIndex = 3;
			this.labelADCLowByte.Text = "ADRESL";
			this.labelADCLowByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelADCHighByte
			// 
			this.labelADCHighByte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelADCHighByte.Location = new System.Drawing.Point(12, 78);
			this.labelADCHighByte.Name = "labelADCHighByte";
			this.labelADCHighByte.Size = new System.Drawing.Size(59, 16);
			this.labelADCHighByte.TabIndex = 2;
			this.labelADCHighByte.Text = "ADRESH";
			this.labelADCHighByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textADCLowByte
			// 
			this.textADCLowByte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textADCLowByte.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.textADCLowByte.Location = new System.Drawing.Point(77, 101);
			this.textADCLowByte.Name = "textADCLowByte";
			this.textADCLowByte.ReadOnly = true;
			this.textADCLowByte.Size = new System.Drawing.Size(100, 22);
			this.textADCLowByte.TabIndex = 2;
			this.textADCLowByte.Text = "0";
			// 
			// textADCHighByte
			// 
			this.textADCHighByte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textADCHighByte.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.textADCHighByte.Location = new System.Drawing.Point(77, 75);
			this.textADCHighByte.Name = "textADCHighByte";
			this.textADCHighByte.ReadOnly = true;
			this.textADCHighByte.Size = new System.Drawing.Size(100, 22);
			this.textADCHighByte.TabIndex = 1;
			this.textADCHighByte.Text = "0";
			// 
			// groupCCP
			// 
			this.groupCCP.Controls.Add(this.labelDutyCycle);
			this.groupCCP.Controls.Add(this.scrollDutyCycle);
			this.groupCCP.Controls.Add(this.label7);
			this.groupCCP.Controls.Add(this.label8);
			this.groupCCP.Controls.Add(this.textCCPPer);
			this.groupCCP.Controls.Add(this.textCCPFreq);
			this.groupCCP.Controls.Add(this.labelCCPPer);
			this.groupCCP.Controls.Add(this.labelCCPFreq);
			this.groupCCP.Controls.Add(this.labelCCPLowByte);
			this.groupCCP.Controls.Add(this.labelCCPHighByte);
			this.groupCCP.Controls.Add(this.textCCPLowByte);
			this.groupCCP.Controls.Add(this.textCCPHighByte);
			this.groupCCP.Location = new System.Drawing.Point(672, 318);
			this.groupCCP.Name = "groupCCP";
			this.groupCCP.Size = new System.Drawing.Size(214, 282);
			this.groupCCP.TabIndex = 29;
			this.groupCCP.TabStop = false;
			this.groupCCP.Text = "Capture/Compare/PWM";
			this.groupCCP.Visible = false;
			// 
			// labelDutyCycle
			// 
			this.labelDutyCycle.AutoSize = true;
			this.labelDutyCycle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelDutyCycle.Location = new System.Drawing.Point(60, 229);
			this.labelDutyCycle.Name = "labelDutyCycle";
			this.labelDutyCycle.Size = new System.Drawing.Size(0, 13);
			this.labelDutyCycle.TabIndex = 13;
			// 
			// scrollDutyCycle
			// 
			this.scrollDutyCycle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.scrollDutyCycle.LargeChange = 1;
			this.scrollDutyCycle.Location = new System.Drawing.Point(12, 201);
			this.scrollDutyCycle.Maximum = 1023;
			this.scrollDutyCycle.Name = "scrollDutyCycle";
			this.scrollDutyCycle.Size = new System.Drawing.Size(190, 17);
			this.scrollDutyCycle.TabIndex = 3;
			this.scrollDutyCycle.ValueChanged += new System.EventHandler(this.scrollDutyCycle_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label7.Location = new System.Drawing.Point(182, 132);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(20, 13);
			this.label7.TabIndex = 11;
			this.label7.Text = "Hz";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label8.Location = new System.Drawing.Point(182, 158);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(24, 13);
			this.label8.TabIndex = 10;
			this.label8.Text = "sec";
			// 
			// textCCPPer
			// 
			this.textCCPPer.Location = new System.Drawing.Point(77, 155);
			this.textCCPPer.Name = "textCCPPer";
			this.textCCPPer.ReadOnly = true;
			this.textCCPPer.Size = new System.Drawing.Size(100, 20);
			this.textCCPPer.TabIndex = 5;
			// 
			// textCCPFreq
			// 
			this.textCCPFreq.Location = new System.Drawing.Point(77, 129);
			this.textCCPFreq.Name = "textCCPFreq";
			this.textCCPFreq.ReadOnly = true;
			this.textCCPFreq.Size = new System.Drawing.Size(100, 20);
			this.textCCPFreq.TabIndex = 4;
			// 
			// labelCCPPer
			// 
			this.labelCCPPer.AutoSize = true;
			this.labelCCPPer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCCPPer.Location = new System.Drawing.Point(34, 158);
			this.labelCCPPer.Name = "labelCCPPer";
			this.labelCCPPer.Size = new System.Drawing.Size(37, 13);
			this.labelCCPPer.TabIndex = 6;
			this.labelCCPPer.Text = "Period";
			// 
			// labelCCPFreq
			// 
			this.labelCCPFreq.AutoSize = true;
			this.labelCCPFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCCPFreq.Location = new System.Drawing.Point(14, 132);
			this.labelCCPFreq.Name = "labelCCPFreq";
			this.labelCCPFreq.Size = new System.Drawing.Size(57, 13);
			this.labelCCPFreq.TabIndex = 5;
			this.labelCCPFreq.Text = "Frequency";
			// 
			// labelCCPLowByte
			// 
			this.labelCCPLowByte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCCPLowByte.Location = new System.Drawing.Point(9, 104);
			this.labelCCPLowByte.Name = "labelCCPLowByte";
			this.labelCCPLowByte.Size = new System.Drawing.Size(62, 15);
			this.labelCCPLowByte.TabIndex = 3;
			this.labelCCPLowByte.Text = "Low Byte";
			this.labelCCPLowByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelCCPHighByte
			// 
			this.labelCCPHighByte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCCPHighByte.Location = new System.Drawing.Point(12, 78);
			this.labelCCPHighByte.Name = "labelCCPHighByte";
			this.labelCCPHighByte.Size = new System.Drawing.Size(59, 16);
			this.labelCCPHighByte.TabIndex = 2;
			this.labelCCPHighByte.Text = "High Byte";
			this.labelCCPHighByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textCCPLowByte
			// 
			this.textCCPLowByte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textCCPLowByte.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.textCCPLowByte.Location = new System.Drawing.Point(77, 101);
			this.textCCPLowByte.Name = "textCCPLowByte";
			this.textCCPLowByte.Size = new System.Drawing.Size(100, 22);
			this.textCCPLowByte.TabIndex = 2;
			this.textCCPLowByte.Text = "0";
			this.textCCPLowByte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCCPLowByte_KeyPress);
			// 
			// textCCPHighByte
			// 
			this.textCCPHighByte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textCCPHighByte.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.textCCPHighByte.Location = new System.Drawing.Point(77, 75);
			this.textCCPHighByte.Name = "textCCPHighByte";
			this.textCCPHighByte.ReadOnly = true;
			this.textCCPHighByte.Size = new System.Drawing.Size(100, 22);
			this.textCCPHighByte.TabIndex = 1;
			this.textCCPHighByte.Text = "0";
			// 
			// groupButtons
			// 
			this.groupButtons.Controls.Add(this.textPortE);
			this.groupButtons.Controls.Add(this.textPortD);
			this.groupButtons.Controls.Add(this.textPortC);
			this.groupButtons.Controls.Add(this.textPortB);
			this.groupButtons.Controls.Add(this.textPortA);
			this.groupButtons.Controls.Add(this.textRegister);
			this.groupButtons.Controls.Add(this.buttonBit0);
			this.groupButtons.Controls.Add(this.buttonBit2);
			this.groupButtons.Controls.Add(this.labelBit0);
			this.groupButtons.Controls.Add(this.labelBit2);
			this.groupButtons.Controls.Add(this.buttonBit7);
			this.groupButtons.Controls.Add(this.labelRegister);
			this.groupButtons.Controls.Add(this.labelBit1);
			this.groupButtons.Controls.Add(this.labelBit7);
			this.groupButtons.Controls.Add(this.labelBit3);
			this.groupButtons.Controls.Add(this.buttonBit6);
			this.groupButtons.Controls.Add(this.labelBit4);
			this.groupButtons.Controls.Add(this.buttonBit5);
			this.groupButtons.Controls.Add(this.labelBit5);
			this.groupButtons.Controls.Add(this.buttonBit4);
			this.groupButtons.Controls.Add(this.labelBit6);
			this.groupButtons.Controls.Add(this.buttonBit3);
			this.groupButtons.Controls.Add(this.buttonBit1);
			this.groupButtons.Location = new System.Drawing.Point(9, 30);
			this.groupButtons.Name = "groupButtons";
			this.groupButtons.Size = new System.Drawing.Size(351, 282);
			this.groupButtons.TabIndex = 26;
			this.groupButtons.TabStop = false;
			// 
			// textPortE
			// 
			this.textPortE.Location = new System.Drawing.Point(310, 250);
			this.textPortE.Name = "textPortE";
			this.textPortE.Size = new System.Drawing.Size(30, 20);
			this.textPortE.TabIndex = 25;
			this.textPortE.Text = "00";
			this.textPortE.Visible = false;
			this.textPortE.TextChanged += new System.EventHandler(this.textPortE_TextChanged);
			// 
			// textPortD
			// 
			this.textPortD.Location = new System.Drawing.Point(310, 223);
			this.textPortD.Name = "textPortD";
			this.textPortD.Size = new System.Drawing.Size(30, 20);
			this.textPortD.TabIndex = 24;
			this.textPortD.Text = "00";
			this.textPortD.Visible = false;
			this.textPortD.TextChanged += new System.EventHandler(this.textPortD_TextChanged);
			// 
			// textPortC
			// 
			this.textPortC.Location = new System.Drawing.Point(310, 196);
			this.textPortC.Name = "textPortC";
			this.textPortC.Size = new System.Drawing.Size(30, 20);
			this.textPortC.TabIndex = 23;
			this.textPortC.Text = "00";
			this.textPortC.Visible = false;
			this.textPortC.TextChanged += new System.EventHandler(this.textPortC_TextChanged);
			// 
			// textPortB
			// 
			this.textPortB.Location = new System.Drawing.Point(310, 169);
			this.textPortB.Name = "textPortB";
			this.textPortB.Size = new System.Drawing.Size(30, 20);
			this.textPortB.TabIndex = 22;
			this.textPortB.Text = "00";
			this.textPortB.Visible = false;
			this.textPortB.TextChanged += new System.EventHandler(this.textPortB_TextChanged);
			// 
			// textPortA
			// 
			this.textPortA.Location = new System.Drawing.Point(310, 142);
			this.textPortA.Name = "textPortA";
			this.textPortA.Size = new System.Drawing.Size(30, 20);
			this.textPortA.TabIndex = 21;
			this.textPortA.Text = "00";
			this.textPortA.Visible = false;
			this.textPortA.TextChanged += new System.EventHandler(this.textPortA_TextChanged);
			// 
			// textRegister
			// 
			this.textRegister.BackColor = System.Drawing.SystemColors.Control;
			this.textRegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textRegister.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
			this.textRegister.Location = new System.Drawing.Point(176, 16);
			this.textRegister.Name = "textRegister";
			this.textRegister.Size = new System.Drawing.Size(122, 22);
			this.textRegister.TabIndex = 20;
			this.textRegister.Text = "0b00000000";
			// 
			// buttonBit0
			// 
			this.buttonBit0.Appearance = System.Windows.Forms.Appearance.Button;
			this.buttonBit0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBit0.Location = new System.Drawing.Point(6, 251);
			this.buttonBit0.Name = "buttonBit0";
			this.buttonBit0.Size = new System.Drawing.Size(78, 23);
			this.buttonBit0.TabIndex = 9;
			this.buttonBit0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBit0.UseVisualStyleBackColor = true;
			this.buttonBit0.CheckedChanged += new System.EventHandler(this.buttonBit0_CheckedChanged);
			// 
			// buttonBit2
			// 
			this.buttonBit2.Appearance = System.Windows.Forms.Appearance.Button;
			this.buttonBit2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBit2.Location = new System.Drawing.Point(6, 191);
			this.buttonBit2.Name = "buttonBit2";
			this.buttonBit2.Size = new System.Drawing.Size(78, 23);
			this.buttonBit2.TabIndex = 7;
			this.buttonBit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBit2.UseVisualStyleBackColor = true;
			this.buttonBit2.CheckedChanged += new System.EventHandler(this.buttonBit2_CheckedChanged);
			// 
			// labelBit0
			// 
			this.labelBit0.AutoSize = true;
			this.labelBit0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBit0.Location = new System.Drawing.Point(87, 257);
			this.labelBit0.Name = "labelBit0";
			this.labelBit0.Size = new System.Drawing.Size(0, 13);
			this.labelBit0.TabIndex = 17;
			// 
			// labelBit2
			// 
			this.labelBit2.AutoSize = true;
			this.labelBit2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBit2.Location = new System.Drawing.Point(87, 197);
			this.labelBit2.Name = "labelBit2";
			this.labelBit2.Size = new System.Drawing.Size(0, 13);
			this.labelBit2.TabIndex = 16;
			// 
			// buttonBit7
			// 
			this.buttonBit7.Appearance = System.Windows.Forms.Appearance.Button;
			this.buttonBit7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBit7.Location = new System.Drawing.Point(6, 42);
			this.buttonBit7.Name = "buttonBit7";
			this.buttonBit7.Size = new System.Drawing.Size(78, 23);
			this.buttonBit7.TabIndex = 2;
			this.buttonBit7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBit7.UseVisualStyleBackColor = true;
			this.buttonBit7.CheckedChanged += new System.EventHandler(this.buttonBit7_CheckedChanged);
			// 
			// labelRegister
			// 
			this.labelRegister.AutoSize = true;
			this.labelRegister.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
			this.labelRegister.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelRegister.Location = new System.Drawing.Point(6, 16);
			this.labelRegister.Name = "labelRegister";
			this.labelRegister.Size = new System.Drawing.Size(131, 22);
			this.labelRegister.TabIndex = 2;
			this.labelRegister.Text = "     : 0x00";
			// 
			// labelBit1
			// 
			this.labelBit1.AutoSize = true;
			this.labelBit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBit1.Location = new System.Drawing.Point(87, 227);
			this.labelBit1.Name = "labelBit1";
			this.labelBit1.Size = new System.Drawing.Size(0, 13);
			this.labelBit1.TabIndex = 15;
			// 
			// labelBit7
			// 
			this.labelBit7.AutoSize = true;
			this.labelBit7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBit7.Location = new System.Drawing.Point(87, 48);
			this.labelBit7.Name = "labelBit7";
			this.labelBit7.Size = new System.Drawing.Size(0, 13);
			this.labelBit7.TabIndex = 1;
			// 
			// labelBit3
			// 
			this.labelBit3.AutoSize = true;
			this.labelBit3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBit3.Location = new System.Drawing.Point(87, 167);
			this.labelBit3.Name = "labelBit3";
			this.labelBit3.Size = new System.Drawing.Size(0, 13);
			this.labelBit3.TabIndex = 13;
			// 
			// buttonBit6
			// 
			this.buttonBit6.Appearance = System.Windows.Forms.Appearance.Button;
			this.buttonBit6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBit6.Location = new System.Drawing.Point(6, 71);
			this.buttonBit6.Name = "buttonBit6";
			this.buttonBit6.Size = new System.Drawing.Size(78, 23);
			this.buttonBit6.TabIndex = 3;
			this.buttonBit6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBit6.UseVisualStyleBackColor = true;
			this.buttonBit6.CheckedChanged += new System.EventHandler(this.buttonBit6_CheckedChanged);
			// 
			// labelBit4
			// 
			this.labelBit4.AutoSize = true;
			this.labelBit4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBit4.Location = new System.Drawing.Point(87, 137);
			this.labelBit4.Name = "labelBit4";
			this.labelBit4.Size = new System.Drawing.Size(0, 13);
			this.labelBit4.TabIndex = 12;
			// 
			// buttonBit5
			// 
			this.buttonBit5.Appearance = System.Windows.Forms.Appearance.Button;
			this.buttonBit5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBit5.Location = new System.Drawing.Point(6, 102);
			this.buttonBit5.Name = "buttonBit5";
			this.buttonBit5.Size = new System.Drawing.Size(78, 23);
			this.buttonBit5.TabIndex = 4;
			this.buttonBit5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBit5.UseVisualStyleBackColor = true;
			this.buttonBit5.CheckedChanged += new System.EventHandler(this.buttonBit5_CheckedChanged);
			// 
			// labelBit5
			// 
			this.labelBit5.AutoSize = true;
			this.labelBit5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBit5.Location = new System.Drawing.Point(87, 107);
			this.labelBit5.Name = "labelBit5";
			this.labelBit5.Size = new System.Drawing.Size(0, 13);
			this.labelBit5.TabIndex = 11;
			// 
			// buttonBit4
			// 
			this.buttonBit4.Appearance = System.Windows.Forms.Appearance.Button;
			this.buttonBit4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBit4.Location = new System.Drawing.Point(6, 132);
			this.buttonBit4.Name = "buttonBit4";
			this.buttonBit4.Size = new System.Drawing.Size(78, 23);
			this.buttonBit4.TabIndex = 5;
			this.buttonBit4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBit4.UseVisualStyleBackColor = true;
			this.buttonBit4.CheckedChanged += new System.EventHandler(this.buttonBit4_CheckedChanged);
			// 
			// labelBit6
			// 
			this.labelBit6.AutoSize = true;
			this.labelBit6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBit6.Location = new System.Drawing.Point(87, 77);
			this.labelBit6.Name = "labelBit6";
			this.labelBit6.Size = new System.Drawing.Size(0, 13);
			this.labelBit6.TabIndex = 10;
			// 
			// buttonBit3
			// 
			this.buttonBit3.Appearance = System.Windows.Forms.Appearance.Button;
			this.buttonBit3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBit3.Location = new System.Drawing.Point(6, 162);
			this.buttonBit3.Name = "buttonBit3";
			this.buttonBit3.Size = new System.Drawing.Size(78, 23);
			this.buttonBit3.TabIndex = 6;
			this.buttonBit3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBit3.UseVisualStyleBackColor = true;
			this.buttonBit3.CheckedChanged += new System.EventHandler(this.buttonBit3_CheckedChanged);
			// 
			// buttonBit1
			// 
			this.buttonBit1.Appearance = System.Windows.Forms.Appearance.Button;
			this.buttonBit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBit1.Location = new System.Drawing.Point(6, 222);
			this.buttonBit1.Name = "buttonBit1";
			this.buttonBit1.Size = new System.Drawing.Size(78, 23);
			this.buttonBit1.TabIndex = 8;
			this.buttonBit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBit1.UseVisualStyleBackColor = true;
			this.buttonBit1.CheckedChanged += new System.EventHandler(this.buttonBit1_CheckedChanged);
			// 
			// ADCTimer
			// 
			this.ADCTimer.Interval = 200;
			this.ADCTimer.Tick += new System.EventHandler(this.ADCTimer_Tick);
			// 
			// menuRegister
			// 
			this.menuRegister.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuReg,
			this.toolStripSeparator1,
			this.toolStripLabel1,
			this.textfOSC,
			this.toolStripLabel2,
			this.toolStripSeparator2,
			this.checkHEX,
			this.toolStripSeparator3,
			this.textBox1});
			this.menuRegister.Location = new System.Drawing.Point(0, 0);
			this.menuRegister.Name = "menuRegister";
			this.menuRegister.Padding = new System.Windows.Forms.Padding(1);
			this.menuRegister.Size = new System.Drawing.Size(586, 27);
			this.menuRegister.TabIndex = 31;
			this.menuRegister.Text = "toolStrip1";
			// 
			// menuReg
			// 
			this.menuReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.menuReg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuAD,
			this.menuCCP,
			this.menuIO,
			this.menuInterrupt,
			this.menuTimer});
			this.menuReg.Image = ((System.Drawing.Image)(resources.GetObject("menuReg.Image")));
			this.menuReg.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.menuReg.Name = "menuReg";
			this.menuReg.Size = new System.Drawing.Size(67, 22);
			this.menuReg.Text = "Registers";
			// 
			// menuAD
			// 
			this.menuAD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuADC0,
			this.menuADC1,
			this.menuADC2});
			this.menuAD.Name = "menuAD";
			this.menuAD.Size = new System.Drawing.Size(204, 22);
			this.menuAD.Text = "A/D Converter";
			// 
			// menuADC0
			// 
			this.menuADC0.Name = "menuADC0";
			this.menuADC0.Size = new System.Drawing.Size(122, 22);
			this.menuADC0.Text = "ADCON0";
			this.menuADC0.Click += new System.EventHandler(this.menuADC0_Click);
			// 
			// menuADC1
			// 
			this.menuADC1.Name = "menuADC1";
			this.menuADC1.Size = new System.Drawing.Size(122, 22);
			this.menuADC1.Text = "ADCON1";
			this.menuADC1.Click += new System.EventHandler(this.menuADC1_Click);
			// 
			// menuADC2
			// 
			this.menuADC2.Name = "menuADC2";
			this.menuADC2.Size = new System.Drawing.Size(122, 22);
			this.menuADC2.Text = "ADCON2";
			this.menuADC2.Click += new System.EventHandler(this.menuADC2_Click);
			// 
			// menuCCP
			// 
			this.menuCCP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuCCP1,
			this.menuCCP2});
			this.menuCCP.Name = "menuCCP";
			this.menuCCP.Size = new System.Drawing.Size(204, 22);
			this.menuCCP.Text = "Capture/Compare/PWM";
			// 
			// menuCCP1
			// 
			this.menuCCP1.Name = "menuCCP1";
			this.menuCCP1.Size = new System.Drawing.Size(129, 22);
			this.menuCCP1.Text = "CCP1CON";
			this.menuCCP1.Click += new System.EventHandler(this.menuCCP1_Click);
			// 
			// menuCCP2
			// 
			this.menuCCP2.Name = "menuCCP2";
			this.menuCCP2.Size = new System.Drawing.Size(129, 22);
			this.menuCCP2.Text = "CCP2CON";
			this.menuCCP2.Click += new System.EventHandler(this.menuCCP2_Click);
			// 
			// menuIO
			// 
			this.menuIO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuPort,
			this.menuTris});
			this.menuIO.Name = "menuIO";
			this.menuIO.Size = new System.Drawing.Size(204, 22);
			this.menuIO.Text = "I/O Ports";
			// 
			// menuPort
			// 
			this.menuPort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuPortA,
			this.menuPortB,
			this.menuPortC,
			this.menuPortD,
			this.menuPortE});
			this.menuPort.Name = "menuPort";
			this.menuPort.Size = new System.Drawing.Size(104, 22);
			this.menuPort.Text = "PORT";
			// 
			// menuPortA
			// 
			this.menuPortA.Name = "menuPortA";
			this.menuPortA.Size = new System.Drawing.Size(112, 22);
			this.menuPortA.Text = "PORTA";
			this.menuPortA.Click += new System.EventHandler(this.menuPortA_Click);
			// 
			// menuPortB
			// 
			this.menuPortB.Name = "menuPortB";
			this.menuPortB.Size = new System.Drawing.Size(112, 22);
			this.menuPortB.Text = "PORTB";
			this.menuPortB.Click += new System.EventHandler(this.menuPortB_Click);
			// 
			// menuPortC
			// 
			this.menuPortC.Name = "menuPortC";
			this.menuPortC.Size = new System.Drawing.Size(112, 22);
			this.menuPortC.Text = "PORTC";
			this.menuPortC.Click += new System.EventHandler(this.menuPortC_Click);
			// 
			// menuPortD
			// 
			this.menuPortD.Name = "menuPortD";
			this.menuPortD.Size = new System.Drawing.Size(112, 22);
			this.menuPortD.Text = "PORTD";
			this.menuPortD.Click += new System.EventHandler(this.menuPortD_Click);
			// 
			// menuPortE
			// 
			this.menuPortE.Name = "menuPortE";
			this.menuPortE.Size = new System.Drawing.Size(112, 22);
			this.menuPortE.Text = "PORTE";
			this.menuPortE.Click += new System.EventHandler(this.menuPortE_Click);
			// 
			// menuTris
			// 
			this.menuTris.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuTrisA,
			this.menuTrisB,
			this.menuTrisC,
			this.menuTrisD,
			this.menuTrisE});
			this.menuTris.Name = "menuTris";
			this.menuTris.Size = new System.Drawing.Size(104, 22);
			this.menuTris.Text = "TRIS";
			// 
			// menuTrisA
			// 
			this.menuTrisA.Name = "menuTrisA";
			this.menuTrisA.Size = new System.Drawing.Size(105, 22);
			this.menuTrisA.Text = "TRISA";
			this.menuTrisA.Click += new System.EventHandler(this.menuTrisA_Click);
			// 
			// menuTrisB
			// 
			this.menuTrisB.Name = "menuTrisB";
			this.menuTrisB.Size = new System.Drawing.Size(105, 22);
			this.menuTrisB.Text = "TRISB";
			this.menuTrisB.Click += new System.EventHandler(this.menuTrisB_Click);
			// 
			// menuTrisC
			// 
			this.menuTrisC.Name = "menuTrisC";
			this.menuTrisC.Size = new System.Drawing.Size(105, 22);
			this.menuTrisC.Text = "TRISC";
			this.menuTrisC.Click += new System.EventHandler(this.menuTrisC_Click);
			// 
			// menuTrisD
			// 
			this.menuTrisD.Name = "menuTrisD";
			this.menuTrisD.Size = new System.Drawing.Size(105, 22);
			this.menuTrisD.Text = "TRISD";
			this.menuTrisD.Click += new System.EventHandler(this.menuTrisD_Click);
			// 
			// menuTrisE
			// 
			this.menuTrisE.Name = "menuTrisE";
			this.menuTrisE.Size = new System.Drawing.Size(105, 22);
			this.menuTrisE.Text = "TRISE";
			this.menuTrisE.Click += new System.EventHandler(this.menuTrisE_Click);
			// 
			// menuInterrupt
			// 
			this.menuInterrupt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuINT1,
			this.menuINT2,
			this.menuINT3});
			this.menuInterrupt.Name = "menuInterrupt";
			this.menuInterrupt.Size = new System.Drawing.Size(204, 22);
			this.menuInterrupt.Text = "Interrupts";
			// 
			// menuINT1
			// 
			this.menuINT1.Name = "menuINT1";
			this.menuINT1.Size = new System.Drawing.Size(125, 22);
			this.menuINT1.Text = "INTCON";
			this.menuINT1.Click += new System.EventHandler(this.menuINT1_Click);
			// 
			// menuINT2
			// 
			this.menuINT2.Name = "menuINT2";
			this.menuINT2.Size = new System.Drawing.Size(125, 22);
			this.menuINT2.Text = "INTCON2";
			this.menuINT2.Click += new System.EventHandler(this.menuINT2_Click);
			// 
			// menuINT3
			// 
			this.menuINT3.Name = "menuINT3";
			this.menuINT3.Size = new System.Drawing.Size(125, 22);
			this.menuINT3.Text = "INTCON3";
			this.menuINT3.Click += new System.EventHandler(this.menuINT3_Click);
			// 
			// menuTimer
			// 
			this.menuTimer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuT0,
			this.menuT1,
			this.menuT2,
			this.menuT3});
			this.menuTimer.Name = "menuTimer";
			this.menuTimer.Size = new System.Drawing.Size(204, 22);
			this.menuTimer.Text = "Timers";
			// 
			// menuT0
			// 
			this.menuT0.Name = "menuT0";
			this.menuT0.Size = new System.Drawing.Size(113, 22);
			this.menuT0.Text = "T0CON";
			this.menuT0.Click += new System.EventHandler(this.menuT0_Click);
			// 
			// menuT1
			// 
			this.menuT1.Name = "menuT1";
			this.menuT1.Size = new System.Drawing.Size(113, 22);
			this.menuT1.Text = "T1CON";
			this.menuT1.Click += new System.EventHandler(this.menuT1_Click);
			// 
			// menuT2
			// 
			this.menuT2.Name = "menuT2";
			this.menuT2.Size = new System.Drawing.Size(113, 22);
			this.menuT2.Text = "T2CON";
			this.menuT2.Click += new System.EventHandler(this.menuT2_Click);
			// 
			// menuT3
			// 
			this.menuT3.Name = "menuT3";
			this.menuT3.Size = new System.Drawing.Size(113, 22);
			this.menuT3.Text = "T3CON";
			this.menuT3.Click += new System.EventHandler(this.menuT3_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(116, 22);
			this.toolStripLabel1.Text = "Oscillator frequency:";
			// 
			// textfOSC
			// 
			this.textfOSC.AutoSize = false;
			this.textfOSC.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.textfOSC.Name = "textfOSC";
			this.textfOSC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.textfOSC.Size = new System.Drawing.Size(75, 25);
			this.textfOSC.Text = "20000000";
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(21, 22);
			this.toolStripLabel2.Text = "Hz";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// checkHEX
			// 
			this.checkHEX.CheckOnClick = true;
			this.checkHEX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.checkHEX.Image = ((System.Drawing.Image)(resources.GetObject("checkHEX.Image")));
			this.checkHEX.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.checkHEX.Name = "checkHEX";
			this.checkHEX.Size = new System.Drawing.Size(96, 22);
			this.checkHEX.Text = "Registers in HEX";
			this.checkHEX.Click += new System.EventHandler(this.checkHEX_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// textBox1
			// 
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(100, 25);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(9, 27);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(576, 1);
			this.groupBox1.TabIndex = 32;
			this.groupBox1.TabStop = false;
			// 
			// groupIOdir
			// 
			this.groupIOdir.Controls.Add(this.trisRE);
			this.groupIOdir.Controls.Add(this.trisRD3);
			this.groupIOdir.Controls.Add(this.trisRD2);
			this.groupIOdir.Controls.Add(this.trisRD1);
			this.groupIOdir.Controls.Add(this.trisRC2);
			this.groupIOdir.Controls.Add(this.trisRC1);
			this.groupIOdir.Controls.Add(this.trisRA);
			this.groupIOdir.Controls.Add(this.trisRB);
			this.groupIOdir.Controls.Add(this.picDir);
			this.groupIOdir.Location = new System.Drawing.Point(9, 318);
			this.groupIOdir.Name = "groupIOdir";
			this.groupIOdir.Size = new System.Drawing.Size(214, 282);
			this.groupIOdir.TabIndex = 33;
			this.groupIOdir.TabStop = false;
			this.groupIOdir.Text = "Input/Output Ports Direction";
			this.groupIOdir.Visible = false;
			// 
			// trisRE
			// 
			this.trisRE.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.trisRE.Location = new System.Drawing.Point(9, 110);
			this.trisRE.Name = "trisRE";
			this.trisRE.Size = new System.Drawing.Size(34, 40);
			this.trisRE.TabIndex = 49;
			this.trisRE.Text = "O";
			this.trisRE.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trisRD3
			// 
			this.trisRD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.trisRD3.Location = new System.Drawing.Point(174, 147);
			this.trisRD3.Name = "trisRD3";
			this.trisRD3.Size = new System.Drawing.Size(34, 47);
			this.trisRD3.TabIndex = 48;
			this.trisRD3.Text = "O";
			// 
			// trisRD2
			// 
			this.trisRD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.trisRD2.Location = new System.Drawing.Point(174, 244);
			this.trisRD2.Name = "trisRD2";
			this.trisRD2.Size = new System.Drawing.Size(34, 25);
			this.trisRD2.TabIndex = 47;
			this.trisRD2.Text = "O";
			// 
			// trisRD1
			// 
			this.trisRD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.trisRD1.Location = new System.Drawing.Point(9, 244);
			this.trisRD1.Name = "trisRD1";
			this.trisRD1.Size = new System.Drawing.Size(34, 25);
			this.trisRD1.TabIndex = 46;
			this.trisRD1.Text = "O";
			this.trisRD1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trisRC2
			// 
			this.trisRC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.trisRC2.Location = new System.Drawing.Point(174, 195);
			this.trisRC2.Name = "trisRC2";
			this.trisRC2.Size = new System.Drawing.Size(34, 47);
			this.trisRC2.TabIndex = 45;
			this.trisRC2.Text = "O";
			// 
			// trisRC1
			// 
			this.trisRC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.trisRC1.Location = new System.Drawing.Point(9, 195);
			this.trisRC1.Name = "trisRC1";
			this.trisRC1.Size = new System.Drawing.Size(34, 40);
			this.trisRC1.TabIndex = 44;
			this.trisRC1.Text = "O";
			this.trisRC1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trisRA
			// 
			this.trisRA.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.trisRA.Location = new System.Drawing.Point(9, 38);
			this.trisRA.Name = "trisRA";
			this.trisRA.Size = new System.Drawing.Size(34, 72);
			this.trisRA.TabIndex = 43;
			this.trisRA.Text = "O";
			this.trisRA.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trisRB
			// 
			this.trisRB.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.trisRB.Location = new System.Drawing.Point(174, 25);
			this.trisRB.Name = "trisRB";
			this.trisRB.Size = new System.Drawing.Size(34, 100);
			this.trisRB.TabIndex = 42;
			this.trisRB.Text = "O";
			// 
			// picDir
			// 
			this.picDir.Image = ((System.Drawing.Image)(resources.GetObject("picDir.Image")));
			this.picDir.Location = new System.Drawing.Point(49, 17);
			this.picDir.Name = "picDir";
			this.picDir.Size = new System.Drawing.Size(119, 258);
			this.picDir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picDir.TabIndex = 20;
			this.picDir.TabStop = false;
			// 
			// groupIOstat
			// 
			this.groupIOstat.Controls.Add(this.portRE);
			this.groupIOstat.Controls.Add(this.portRD3);
			this.groupIOstat.Controls.Add(this.portRD2);
			this.groupIOstat.Controls.Add(this.portRD1);
			this.groupIOstat.Controls.Add(this.portRC2);
			this.groupIOstat.Controls.Add(this.portRC1);
			this.groupIOstat.Controls.Add(this.portRA);
			this.groupIOstat.Controls.Add(this.portRB);
			this.groupIOstat.Controls.Add(this.pictureBox1);
			this.groupIOstat.Location = new System.Drawing.Point(452, 318);
			this.groupIOstat.Name = "groupIOstat";
			this.groupIOstat.Size = new System.Drawing.Size(214, 282);
			this.groupIOstat.TabIndex = 34;
			this.groupIOstat.TabStop = false;
			this.groupIOstat.Text = "Input/Output Ports Status";
			this.groupIOstat.Visible = false;
			// 
			// portRE
			// 
			this.portRE.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.portRE.Location = new System.Drawing.Point(9, 110);
			this.portRE.Name = "portRE";
			this.portRE.Size = new System.Drawing.Size(34, 40);
			this.portRE.TabIndex = 49;
			this.portRE.Text = "O";
			this.portRE.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// portRD3
			// 
			this.portRD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.portRD3.Location = new System.Drawing.Point(174, 147);
			this.portRD3.Name = "portRD3";
			this.portRD3.Size = new System.Drawing.Size(34, 47);
			this.portRD3.TabIndex = 48;
			this.portRD3.Text = "O";
			// 
			// portRD2
			// 
			this.portRD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.portRD2.Location = new System.Drawing.Point(174, 244);
			this.portRD2.Name = "portRD2";
			this.portRD2.Size = new System.Drawing.Size(34, 25);
			this.portRD2.TabIndex = 47;
			this.portRD2.Text = "O";
			// 
			// portRD1
			// 
			this.portRD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.portRD1.Location = new System.Drawing.Point(9, 244);
			this.portRD1.Name = "portRD1";
			this.portRD1.Size = new System.Drawing.Size(34, 25);
			this.portRD1.TabIndex = 46;
			this.portRD1.Text = "O";
			this.portRD1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// portRC2
			// 
			this.portRC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.portRC2.Location = new System.Drawing.Point(174, 195);
			this.portRC2.Name = "portRC2";
			this.portRC2.Size = new System.Drawing.Size(34, 47);
			this.portRC2.TabIndex = 45;
			this.portRC2.Text = "O";
			// 
			// portRC1
			// 
			this.portRC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.portRC1.Location = new System.Drawing.Point(9, 195);
			this.portRC1.Name = "portRC1";
			this.portRC1.Size = new System.Drawing.Size(34, 40);
			this.portRC1.TabIndex = 44;
			this.portRC1.Text = "O";
			this.portRC1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// portRA
			// 
			this.portRA.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.portRA.Location = new System.Drawing.Point(9, 38);
			this.portRA.Name = "portRA";
			this.portRA.Size = new System.Drawing.Size(34, 72);
			this.portRA.TabIndex = 43;
			this.portRA.Text = "O";
			this.portRA.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// portRB
			// 
			this.portRB.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.portRB.Location = new System.Drawing.Point(174, 25);
			this.portRB.Name = "portRB";
			this.portRB.Size = new System.Drawing.Size(34, 100);
			this.portRB.TabIndex = 42;
			this.portRB.Text = "O";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(49, 17);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(119, 258);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 20;
			this.pictureBox1.TabStop = false;
			// 
			// PortTimer
			// 
			this.PortTimer.Enabled = true;
			this.PortTimer.Tick += new System.EventHandler(this.PortTimer_Tick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(586, 343);
			this.Controls.Add(this.groupIOstat);
			this.Controls.Add(this.groupIOdir);
			this.Controls.Add(this.groupCCP);
			this.Controls.Add(this.groupADC);
			this.Controls.Add(this.groupTimer);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.menuRegister);
			this.Controls.Add(this.groupButtons);
			this.Controls.Add(this.mainFormStatusStrip);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Text = "PIC USB Control";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.mainFormStatusStrip.ResumeLayout(false);
			this.mainFormStatusStrip.PerformLayout();
			this.groupTimer.ResumeLayout(false);
			this.groupTimer.PerformLayout();
			this.groupADC.ResumeLayout(false);
			this.groupADC.PerformLayout();
			this.groupCCP.ResumeLayout(false);
			this.groupCCP.PerformLayout();
			this.groupButtons.ResumeLayout(false);
			this.groupButtons.PerformLayout();
			this.menuRegister.ResumeLayout(false);
			this.menuRegister.PerformLayout();
			this.groupIOdir.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picDir)).EndInit();
			this.groupIOstat.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Timer refreshLcdDisplayTimer;
		private System.Windows.Forms.StatusStrip mainFormStatusStrip;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel connectionStatusLabel;
		private System.Windows.Forms.NotifyIcon UCSDTrayIcon;
		private System.Windows.Forms.GroupBox groupTimer;
		private System.Windows.Forms.Label labelInt;
		private System.Windows.Forms.TextBox textTimerInt;
		private System.Windows.Forms.Label labelFreqV;
		private System.Windows.Forms.Button buttonCalc;
		private System.Windows.Forms.TextBox textTimerPer;
		private System.Windows.Forms.TextBox textTimerFreq;
		private System.Windows.Forms.Label labelPer;
		private System.Windows.Forms.Label labelFreq;
		private System.Windows.Forms.ComboBox comboCalc;
		private System.Windows.Forms.Label labelTimerLowByte;
		private System.Windows.Forms.Label labelTimerHighByte;
		private System.Windows.Forms.TextBox textTimerLowByte;
		private System.Windows.Forms.TextBox textTimerHighByte;
		private System.Windows.Forms.GroupBox groupADC;
		private System.Windows.Forms.Label labelADCLowByte;
		private System.Windows.Forms.Label labelADCHighByte;
		private System.Windows.Forms.TextBox textADCLowByte;
		private System.Windows.Forms.TextBox textADCHighByte;
		private System.Windows.Forms.GroupBox groupCCP;
		private System.Windows.Forms.Label labelDutyCycle;
		private System.Windows.Forms.HScrollBar scrollDutyCycle;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textCCPPer;
		private System.Windows.Forms.TextBox textCCPFreq;
		private System.Windows.Forms.Label labelCCPPer;
		private System.Windows.Forms.Label labelCCPFreq;
		private System.Windows.Forms.Label labelCCPLowByte;
		private System.Windows.Forms.Label labelCCPHighByte;
		private System.Windows.Forms.TextBox textCCPLowByte;
		private System.Windows.Forms.TextBox textCCPHighByte;
		private System.Windows.Forms.GroupBox groupButtons;
		private System.Windows.Forms.TextBox textRegister;
		private System.Windows.Forms.CheckBox buttonBit0;
		private System.Windows.Forms.CheckBox buttonBit2;
		private System.Windows.Forms.Label labelBit0;
		private System.Windows.Forms.Label labelBit2;
		private System.Windows.Forms.CheckBox buttonBit7;
		private System.Windows.Forms.Label labelRegister;
		private System.Windows.Forms.Label labelBit1;
		private System.Windows.Forms.Label labelBit7;
		private System.Windows.Forms.Label labelBit3;
		private System.Windows.Forms.CheckBox buttonBit6;
		private System.Windows.Forms.Label labelBit4;
		private System.Windows.Forms.CheckBox buttonBit5;
		private System.Windows.Forms.Label labelBit5;
		private System.Windows.Forms.CheckBox buttonBit4;
		private System.Windows.Forms.Label labelBit6;
		private System.Windows.Forms.CheckBox buttonBit3;
		private System.Windows.Forms.CheckBox buttonBit1;
		private System.Windows.Forms.Label labelADCValue;
		private System.Windows.Forms.TextBox textADCValue;
		private System.Windows.Forms.Timer ADCTimer;
		private System.Windows.Forms.ToolStrip menuRegister;
		private System.Windows.Forms.ToolStripDropDownButton menuReg;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripTextBox textfOSC;
		private System.Windows.Forms.ToolStripMenuItem menuAD;
		private System.Windows.Forms.ToolStripMenuItem menuADC0;
		private System.Windows.Forms.ToolStripMenuItem menuADC1;
		private System.Windows.Forms.ToolStripMenuItem menuCCP;
		private System.Windows.Forms.ToolStripMenuItem menuCCP1;
		private System.Windows.Forms.ToolStripMenuItem menuCCP2;
		private System.Windows.Forms.ToolStripMenuItem menuIO;
		private System.Windows.Forms.ToolStripMenuItem menuPort;
		private System.Windows.Forms.ToolStripMenuItem menuPortA;
		private System.Windows.Forms.ToolStripMenuItem menuPortB;
		private System.Windows.Forms.ToolStripMenuItem menuPortC;
		private System.Windows.Forms.ToolStripMenuItem menuPortD;
		private System.Windows.Forms.ToolStripMenuItem menuPortE;
		private System.Windows.Forms.ToolStripMenuItem menuTris;
		private System.Windows.Forms.ToolStripMenuItem menuTrisA;
		private System.Windows.Forms.ToolStripMenuItem menuTrisB;
		private System.Windows.Forms.ToolStripMenuItem menuTrisC;
		private System.Windows.Forms.ToolStripMenuItem menuTrisD;
		private System.Windows.Forms.ToolStripMenuItem menuTrisE;
		private System.Windows.Forms.ToolStripMenuItem menuInterrupt;
		private System.Windows.Forms.ToolStripMenuItem menuTimer;
		private System.Windows.Forms.ToolStripMenuItem menuT0;
		private System.Windows.Forms.ToolStripMenuItem menuT1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menuT2;
		private System.Windows.Forms.ToolStripMenuItem menuT3;
		private System.Windows.Forms.ToolStripMenuItem menuADC2;
		private System.Windows.Forms.ToolStripMenuItem menuINT1;
		private System.Windows.Forms.ToolStripMenuItem menuINT2;
		private System.Windows.Forms.ToolStripMenuItem menuINT3;
		private System.Windows.Forms.ToolStripButton checkHEX;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripTextBox textBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupIOdir;
		private System.Windows.Forms.PictureBox picDir;
		private System.Windows.Forms.Label trisRB;
		private System.Windows.Forms.Label trisRA;
		private System.Windows.Forms.Label trisRC1;
		private System.Windows.Forms.Label trisRC2;
		private System.Windows.Forms.Label trisRD3;
		private System.Windows.Forms.Label trisRD2;
		private System.Windows.Forms.Label trisRD1;
		private System.Windows.Forms.Label trisRE;
		private System.Windows.Forms.GroupBox groupIOstat;
		private System.Windows.Forms.Label portRE;
		private System.Windows.Forms.Label portRD3;
		private System.Windows.Forms.Label portRD2;
		private System.Windows.Forms.Label portRD1;
		private System.Windows.Forms.Label portRC2;
		private System.Windows.Forms.Label portRC1;
		private System.Windows.Forms.Label portRA;
		private System.Windows.Forms.Label portRB;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labelPerRange;
		private System.Windows.Forms.Label labelFreqRange;
		private System.Windows.Forms.Timer PortTimer;
		private System.Windows.Forms.TextBox textPortE;
		private System.Windows.Forms.TextBox textPortD;
		private System.Windows.Forms.TextBox textPortC;
		private System.Windows.Forms.TextBox textPortB;
		private System.Windows.Forms.TextBox textPortA;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelIntV;
		private System.Windows.Forms.Label labelPerV;
	}
}
