namespace V2
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (serialPort.IsOpen)
					serialPort.Write("X"); // request FW exit from service mode
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.SmartBeacon_groupBox = new System.Windows.Forms.GroupBox();
			this.FastSpeedThrs_textBox = new System.Windows.Forms.TextBox();
			this.FastBeaconRate_textBox = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.SlowSpeedThrs_textBox = new System.Windows.Forms.TextBox();
			this.SlowBeaconRate_textBox = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.BeaconComment_textBox = new System.Windows.Forms.TextBox();
			this.SymbolTable_textBox = new System.Windows.Forms.TextBox();
			this.SymbolID_textBox = new System.Windows.Forms.TextBox();
			this.BeaconInterval_textBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.SmartBeacon2_groupBox = new System.Windows.Forms.GroupBox();
			this.FastSpeedThrs2_textBox = new System.Windows.Forms.TextBox();
			this.FastBeaconRate2_textBox = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.SlowSpeedThrs2_textBox = new System.Windows.Forms.TextBox();
			this.SlowBeaconRate2_textBox = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.BeaconComment2_textBox = new System.Windows.Forms.TextBox();
			this.SymbolTable2_textBox = new System.Windows.Forms.TextBox();
			this.SymbolID2_textBox = new System.Windows.Forms.TextBox();
			this.BeaconInterval2_textBox = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.MicE_checkBox = new System.Windows.Forms.CheckBox();
			this.PPath_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.Compress_checkBox = new System.Windows.Forms.CheckBox();
			this.Altitude_checkBox = new System.Windows.Forms.CheckBox();
			this.PPath_checkBox = new System.Windows.Forms.CheckBox();
			this.CourseSpeed_checkBox = new System.Windows.Forms.CheckBox();
			this.CommentInterval_textBox = new System.Windows.Forms.TextBox();
			this.TxDelay_textBox = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.P_select_listBox = new System.Windows.Forms.ComboBox();
			this.P_SwitchSpeed_label = new System.Windows.Forms.Label();
			this.P_SwitchSpeed_textBox = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.Callsign_textBox = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.SSID_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.Connect_button = new System.Windows.Forms.Button();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.StatusHeader = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusConnected = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusVersion = new System.Windows.Forms.ToolStripStatusLabel();
			this.serialPort = new System.IO.Ports.SerialPort(this.components);
			this.GpsBox = new System.Windows.Forms.GroupBox();
			this.Inv_checkBox = new System.Windows.Forms.CheckBox();
			this.Baud96_checkBox = new System.Windows.Forms.CheckBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.symbolPicBox = new System.Windows.Forms.PictureBox();
			this.symbolTooltip = new System.Windows.Forms.ToolTip(this.components);
			this.groupADC = new System.Windows.Forms.GroupBox();
			this.TxShutdown_textBox = new System.Windows.Forms.TextBox();
			this.ANraw_checkBox = new System.Windows.Forms.CheckBox();
			this.label40 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.ANaux_checkBox = new System.Windows.Forms.CheckBox();
			this.ANvbatt_checkBox = new System.Windows.Forms.CheckBox();
			this.ANtemp_checkBox = new System.Windows.Forms.CheckBox();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SmartBeacon_groupBox.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SmartBeacon2_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PPath_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SSID_numericUpDown)).BeginInit();
			this.statusStrip.SuspendLayout();
			this.GpsBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.symbolPicBox)).BeginInit();
			this.groupADC.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Location = new System.Drawing.Point(26, 45);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(376, 195);
			this.tabControl.TabIndex = 3;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.SmartBeacon_groupBox);
			this.tabPage1.Controls.Add(this.BeaconComment_textBox);
			this.tabPage1.Controls.Add(this.SymbolTable_textBox);
			this.tabPage1.Controls.Add(this.SymbolID_textBox);
			this.tabPage1.Controls.Add(this.BeaconInterval_textBox);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(368, 169);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Profile 1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// SmartBeacon_groupBox
			// 
			this.SmartBeacon_groupBox.Controls.Add(this.FastSpeedThrs_textBox);
			this.SmartBeacon_groupBox.Controls.Add(this.FastBeaconRate_textBox);
			this.SmartBeacon_groupBox.Controls.Add(this.label13);
			this.SmartBeacon_groupBox.Controls.Add(this.label16);
			this.SmartBeacon_groupBox.Controls.Add(this.label11);
			this.SmartBeacon_groupBox.Controls.Add(this.SlowSpeedThrs_textBox);
			this.SmartBeacon_groupBox.Controls.Add(this.SlowBeaconRate_textBox);
			this.SmartBeacon_groupBox.Controls.Add(this.label12);
			this.SmartBeacon_groupBox.Controls.Add(this.label15);
			this.SmartBeacon_groupBox.Controls.Add(this.label10);
			this.SmartBeacon_groupBox.Controls.Add(this.label17);
			this.SmartBeacon_groupBox.Controls.Add(this.label9);
			this.SmartBeacon_groupBox.Location = new System.Drawing.Point(7, 62);
			this.SmartBeacon_groupBox.Name = "SmartBeacon_groupBox";
			this.SmartBeacon_groupBox.Size = new System.Drawing.Size(335, 71);
			this.SmartBeacon_groupBox.TabIndex = 6;
			this.SmartBeacon_groupBox.TabStop = false;
			this.SmartBeacon_groupBox.Text = "Smart Beaconing";
			// 
			// FastSpeedThrs_textBox
			// 
			this.FastSpeedThrs_textBox.Location = new System.Drawing.Point(268, 43);
			this.FastSpeedThrs_textBox.MaxLength = 3;
			this.FastSpeedThrs_textBox.Name = "FastSpeedThrs_textBox";
			this.FastSpeedThrs_textBox.Size = new System.Drawing.Size(28, 20);
			this.FastSpeedThrs_textBox.TabIndex = 4;
			this.FastSpeedThrs_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.FastSpeedThrs_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FastBeaconSpeedThrs_textBox_KeyPress);
			this.FastSpeedThrs_textBox.Leave += new System.EventHandler(this.FastSpeedThrs_textBox_Leave);
			// 
			// FastBeaconRate_textBox
			// 
			this.FastBeaconRate_textBox.Location = new System.Drawing.Point(98, 43);
			this.FastBeaconRate_textBox.MaxLength = 3;
			this.FastBeaconRate_textBox.Name = "FastBeaconRate_textBox";
			this.FastBeaconRate_textBox.Size = new System.Drawing.Size(28, 20);
			this.FastBeaconRate_textBox.TabIndex = 3;
			this.FastBeaconRate_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.FastBeaconRate_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FastBeaconRate_textBox_KeyPress);
			this.FastBeaconRate_textBox.Leave += new System.EventHandler(this.FastBeaconRate_textBox_Leave);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(160, 46);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(105, 13);
			this.label13.TabIndex = 0;
			this.label13.Text = "Fast speed threshold";
			this.label13.Leave += new System.EventHandler(this.FastSpeedThrs_textBox_Leave);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(127, 46);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(27, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "sec.";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 46);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(87, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "Fast beacon rate";
			// 
			// SlowSpeedThrs_textBox
			// 
			this.SlowSpeedThrs_textBox.Location = new System.Drawing.Point(268, 17);
			this.SlowSpeedThrs_textBox.MaxLength = 3;
			this.SlowSpeedThrs_textBox.Name = "SlowSpeedThrs_textBox";
			this.SlowSpeedThrs_textBox.Size = new System.Drawing.Size(28, 20);
			this.SlowSpeedThrs_textBox.TabIndex = 2;
			this.SlowSpeedThrs_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.SlowSpeedThrs_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SlowBeaconSpeedThrs_textBox_KeyPress);
			this.SlowSpeedThrs_textBox.Leave += new System.EventHandler(this.SlowSpeedThrs_textBox_Leave);
			// 
			// SlowBeaconRate_textBox
			// 
			this.SlowBeaconRate_textBox.Location = new System.Drawing.Point(98, 17);
			this.SlowBeaconRate_textBox.MaxLength = 3;
			this.SlowBeaconRate_textBox.Name = "SlowBeaconRate_textBox";
			this.SlowBeaconRate_textBox.Size = new System.Drawing.Size(28, 20);
			this.SlowBeaconRate_textBox.TabIndex = 1;
			this.SlowBeaconRate_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.SlowBeaconRate_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SlowBeaconRate_textBox_KeyPress);
			this.SlowBeaconRate_textBox.Leave += new System.EventHandler(this.SlowBeaconRate_textBox_Leave);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(159, 20);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(108, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Slow speed threshold";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(127, 20);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(26, 13);
			this.label15.TabIndex = 0;
			this.label15.Text = "min.";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 20);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(90, 13);
			this.label10.TabIndex = 0;
			this.label10.Text = "Slow beacon rate";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(297, 46);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(32, 13);
			this.label17.TabIndex = 0;
			this.label17.Text = "km/h";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(297, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(32, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "km/h";
			// 
			// BeaconComment_textBox
			// 
			this.BeaconComment_textBox.Location = new System.Drawing.Point(105, 140);
			this.BeaconComment_textBox.MaxLength = 40;
			this.BeaconComment_textBox.Name = "BeaconComment_textBox";
			this.BeaconComment_textBox.Size = new System.Drawing.Size(231, 20);
			this.BeaconComment_textBox.TabIndex = 7;
			this.BeaconComment_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.BeaconComment_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BeaconComment_textBox_KeyPress);
			this.BeaconComment_textBox.Leave += new System.EventHandler(this.BeaconComment_textBox_Leave);
			// 
			// SymbolTable_textBox
			// 
			this.SymbolTable_textBox.Location = new System.Drawing.Point(90, 9);
			this.SymbolTable_textBox.MaxLength = 1;
			this.SymbolTable_textBox.Name = "SymbolTable_textBox";
			this.SymbolTable_textBox.Size = new System.Drawing.Size(21, 20);
			this.SymbolTable_textBox.TabIndex = 1;
			this.SymbolTable_textBox.Text = "/";
			this.SymbolTable_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.symbolTooltip.SetToolTip(this.SymbolTable_textBox, "double click to show symbol table");
			this.SymbolTable_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.SymbolTable_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SymbolTable_textBox_KeyPress);
			this.SymbolTable_textBox.Leave += new System.EventHandler(this.SymbolTable_textBox_Leave);
			this.SymbolTable_textBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SymboTextBox_MouseDoubleClick);
			// 
			// SymbolID_textBox
			// 
			this.SymbolID_textBox.Location = new System.Drawing.Point(90, 35);
			this.SymbolID_textBox.MaxLength = 1;
			this.SymbolID_textBox.Name = "SymbolID_textBox";
			this.SymbolID_textBox.Size = new System.Drawing.Size(21, 20);
			this.SymbolID_textBox.TabIndex = 2;
			this.SymbolID_textBox.Text = ">";
			this.SymbolID_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.symbolTooltip.SetToolTip(this.SymbolID_textBox, "double click to show symbol table");
			this.SymbolID_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.SymbolID_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SymbolID_textBox_KeyPress);
			this.SymbolID_textBox.Leave += new System.EventHandler(this.SymbolID_textBox_Leave);
			this.SymbolID_textBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SymboTextBox_MouseDoubleClick);
			// 
			// BeaconInterval_textBox
			// 
			this.BeaconInterval_textBox.Location = new System.Drawing.Point(275, 35);
			this.BeaconInterval_textBox.Name = "BeaconInterval_textBox";
			this.BeaconInterval_textBox.Size = new System.Drawing.Size(28, 20);
			this.BeaconInterval_textBox.TabIndex = 5;
			this.BeaconInterval_textBox.Text = "0";
			this.BeaconInterval_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.symbolTooltip.SetToolTip(this.BeaconInterval_textBox, "put non zero to disable smart beaconing");
			this.BeaconInterval_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.BeaconInterval_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BeaconInterval_textBox_KeyPress);
			this.BeaconInterval_textBox.Leave += new System.EventHandler(this.BeaconInterval_textBox_Leave);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(13, 143);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(90, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Beacon comment";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(13, 38);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(55, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Symbol ID";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(67, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Symbol table";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(300, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "0 sec.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(188, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Beacon interval";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.Linen;
			this.tabPage2.Controls.Add(this.SmartBeacon2_groupBox);
			this.tabPage2.Controls.Add(this.BeaconComment2_textBox);
			this.tabPage2.Controls.Add(this.SymbolTable2_textBox);
			this.tabPage2.Controls.Add(this.SymbolID2_textBox);
			this.tabPage2.Controls.Add(this.BeaconInterval2_textBox);
			this.tabPage2.Controls.Add(this.label34);
			this.tabPage2.Controls.Add(this.label35);
			this.tabPage2.Controls.Add(this.label36);
			this.tabPage2.Controls.Add(this.label37);
			this.tabPage2.Controls.Add(this.label38);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(368, 169);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Profile 2";
			// 
			// SmartBeacon2_groupBox
			// 
			this.SmartBeacon2_groupBox.Controls.Add(this.FastSpeedThrs2_textBox);
			this.SmartBeacon2_groupBox.Controls.Add(this.FastBeaconRate2_textBox);
			this.SmartBeacon2_groupBox.Controls.Add(this.label26);
			this.SmartBeacon2_groupBox.Controls.Add(this.label27);
			this.SmartBeacon2_groupBox.Controls.Add(this.label28);
			this.SmartBeacon2_groupBox.Controls.Add(this.SlowSpeedThrs2_textBox);
			this.SmartBeacon2_groupBox.Controls.Add(this.SlowBeaconRate2_textBox);
			this.SmartBeacon2_groupBox.Controls.Add(this.label29);
			this.SmartBeacon2_groupBox.Controls.Add(this.label30);
			this.SmartBeacon2_groupBox.Controls.Add(this.label31);
			this.SmartBeacon2_groupBox.Controls.Add(this.label32);
			this.SmartBeacon2_groupBox.Controls.Add(this.label33);
			this.SmartBeacon2_groupBox.Location = new System.Drawing.Point(7, 62);
			this.SmartBeacon2_groupBox.Name = "SmartBeacon2_groupBox";
			this.SmartBeacon2_groupBox.Size = new System.Drawing.Size(335, 74);
			this.SmartBeacon2_groupBox.TabIndex = 4;
			this.SmartBeacon2_groupBox.TabStop = false;
			this.SmartBeacon2_groupBox.Text = "Smart Beaconing";
			// 
			// FastSpeedThrs2_textBox
			// 
			this.FastSpeedThrs2_textBox.Location = new System.Drawing.Point(268, 43);
			this.FastSpeedThrs2_textBox.MaxLength = 3;
			this.FastSpeedThrs2_textBox.Name = "FastSpeedThrs2_textBox";
			this.FastSpeedThrs2_textBox.Size = new System.Drawing.Size(28, 20);
			this.FastSpeedThrs2_textBox.TabIndex = 4;
			this.FastSpeedThrs2_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.FastSpeedThrs2_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FastBeaconSpeedThrs_textBox_KeyPress);
			this.FastSpeedThrs2_textBox.Leave += new System.EventHandler(this.FastSpeedThrs_textBox_Leave);
			// 
			// FastBeaconRate2_textBox
			// 
			this.FastBeaconRate2_textBox.Location = new System.Drawing.Point(98, 43);
			this.FastBeaconRate2_textBox.MaxLength = 3;
			this.FastBeaconRate2_textBox.Name = "FastBeaconRate2_textBox";
			this.FastBeaconRate2_textBox.Size = new System.Drawing.Size(28, 20);
			this.FastBeaconRate2_textBox.TabIndex = 3;
			this.FastBeaconRate2_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.FastBeaconRate2_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FastBeaconRate_textBox_KeyPress);
			this.FastBeaconRate2_textBox.Leave += new System.EventHandler(this.FastBeaconRate_textBox_Leave);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(160, 46);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(105, 13);
			this.label26.TabIndex = 0;
			this.label26.Text = "Fast speed threshold";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(127, 46);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(27, 13);
			this.label27.TabIndex = 0;
			this.label27.Text = "sec.";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(6, 46);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(87, 13);
			this.label28.TabIndex = 0;
			this.label28.Text = "Fast beacon rate";
			// 
			// SlowSpeedThrs2_textBox
			// 
			this.SlowSpeedThrs2_textBox.Location = new System.Drawing.Point(268, 17);
			this.SlowSpeedThrs2_textBox.MaxLength = 3;
			this.SlowSpeedThrs2_textBox.Name = "SlowSpeedThrs2_textBox";
			this.SlowSpeedThrs2_textBox.Size = new System.Drawing.Size(28, 20);
			this.SlowSpeedThrs2_textBox.TabIndex = 2;
			this.SlowSpeedThrs2_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.SlowSpeedThrs2_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SlowBeaconSpeedThrs_textBox_KeyPress);
			this.SlowSpeedThrs2_textBox.Leave += new System.EventHandler(this.SlowSpeedThrs_textBox_Leave);
			// 
			// SlowBeaconRate2_textBox
			// 
			this.SlowBeaconRate2_textBox.Location = new System.Drawing.Point(98, 17);
			this.SlowBeaconRate2_textBox.MaxLength = 3;
			this.SlowBeaconRate2_textBox.Name = "SlowBeaconRate2_textBox";
			this.SlowBeaconRate2_textBox.Size = new System.Drawing.Size(28, 20);
			this.SlowBeaconRate2_textBox.TabIndex = 1;
			this.SlowBeaconRate2_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.SlowBeaconRate2_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SlowBeaconRate_textBox_KeyPress);
			this.SlowBeaconRate2_textBox.Leave += new System.EventHandler(this.SlowBeaconRate_textBox_Leave);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(159, 20);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(108, 13);
			this.label29.TabIndex = 0;
			this.label29.Text = "Slow speed threshold";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(127, 20);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(26, 13);
			this.label30.TabIndex = 0;
			this.label30.Text = "min.";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(6, 20);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(90, 13);
			this.label31.TabIndex = 0;
			this.label31.Text = "Slow beacon rate";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(297, 46);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(32, 13);
			this.label32.TabIndex = 0;
			this.label32.Text = "km/h";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(297, 20);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(32, 13);
			this.label33.TabIndex = 0;
			this.label33.Text = "km/h";
			// 
			// BeaconComment2_textBox
			// 
			this.BeaconComment2_textBox.Location = new System.Drawing.Point(105, 140);
			this.BeaconComment2_textBox.MaxLength = 40;
			this.BeaconComment2_textBox.Name = "BeaconComment2_textBox";
			this.BeaconComment2_textBox.Size = new System.Drawing.Size(231, 20);
			this.BeaconComment2_textBox.TabIndex = 5;
			this.BeaconComment2_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.BeaconComment2_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BeaconComment_textBox_KeyPress);
			this.BeaconComment2_textBox.Leave += new System.EventHandler(this.BeaconComment_textBox_Leave);
			// 
			// SymbolTable2_textBox
			// 
			this.SymbolTable2_textBox.Location = new System.Drawing.Point(90, 9);
			this.SymbolTable2_textBox.MaxLength = 1;
			this.SymbolTable2_textBox.Name = "SymbolTable2_textBox";
			this.SymbolTable2_textBox.Size = new System.Drawing.Size(21, 20);
			this.SymbolTable2_textBox.TabIndex = 1;
			this.SymbolTable2_textBox.Text = "/";
			this.SymbolTable2_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.symbolTooltip.SetToolTip(this.SymbolTable2_textBox, "double click to show symbol table");
			this.SymbolTable2_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.SymbolTable2_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SymbolTable_textBox_KeyPress);
			this.SymbolTable2_textBox.Leave += new System.EventHandler(this.SymbolTable_textBox_Leave);
			this.SymbolTable2_textBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SymboTextBox_MouseDoubleClick);
			// 
			// SymbolID2_textBox
			// 
			this.SymbolID2_textBox.Location = new System.Drawing.Point(90, 35);
			this.SymbolID2_textBox.MaxLength = 1;
			this.SymbolID2_textBox.Name = "SymbolID2_textBox";
			this.SymbolID2_textBox.Size = new System.Drawing.Size(21, 20);
			this.SymbolID2_textBox.TabIndex = 2;
			this.SymbolID2_textBox.Text = ">";
			this.SymbolID2_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.symbolTooltip.SetToolTip(this.SymbolID2_textBox, "double click to show symbol table");
			this.SymbolID2_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.SymbolID2_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SymbolID_textBox_KeyPress);
			this.SymbolID2_textBox.Leave += new System.EventHandler(this.SymbolID_textBox_Leave);
			this.SymbolID2_textBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SymboTextBox_MouseDoubleClick);
			// 
			// BeaconInterval2_textBox
			// 
			this.BeaconInterval2_textBox.Location = new System.Drawing.Point(275, 35);
			this.BeaconInterval2_textBox.Name = "BeaconInterval2_textBox";
			this.BeaconInterval2_textBox.Size = new System.Drawing.Size(28, 20);
			this.BeaconInterval2_textBox.TabIndex = 3;
			this.BeaconInterval2_textBox.Text = "0";
			this.BeaconInterval2_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.symbolTooltip.SetToolTip(this.BeaconInterval2_textBox, "put non zero to disable smart beaconing");
			this.BeaconInterval2_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.BeaconInterval2_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BeaconInterval_textBox_KeyPress);
			this.BeaconInterval2_textBox.Leave += new System.EventHandler(this.BeaconInterval_textBox_Leave);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(13, 143);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(90, 13);
			this.label34.TabIndex = 0;
			this.label34.Text = "Beacon comment";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(13, 38);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(55, 13);
			this.label35.TabIndex = 0;
			this.label35.Text = "Symbol ID";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(13, 12);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(67, 13);
			this.label36.TabIndex = 0;
			this.label36.Text = "Symbol table";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(300, 38);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(36, 13);
			this.label37.TabIndex = 0;
			this.label37.Text = "0 sec.";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(188, 38);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(81, 13);
			this.label38.TabIndex = 0;
			this.label38.Text = "Beacon interval";
			// 
			// MicE_checkBox
			// 
			this.MicE_checkBox.AutoSize = true;
			this.MicE_checkBox.Location = new System.Drawing.Point(271, 324);
			this.MicE_checkBox.Name = "MicE_checkBox";
			this.MicE_checkBox.Size = new System.Drawing.Size(88, 17);
			this.MicE_checkBox.TabIndex = 13;
			this.MicE_checkBox.Text = "MIC-Encoder";
			this.MicE_checkBox.UseVisualStyleBackColor = true;
			this.MicE_checkBox.Click += new System.EventHandler(this.MicE_checkBox_Click);
			// 
			// PPath_numericUpDown
			// 
			this.PPath_numericUpDown.Enabled = false;
			this.PPath_numericUpDown.Location = new System.Drawing.Point(167, 275);
			this.PPath_numericUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.PPath_numericUpDown.Name = "PPath_numericUpDown";
			this.PPath_numericUpDown.Size = new System.Drawing.Size(37, 20);
			this.PPath_numericUpDown.TabIndex = 8;
			this.PPath_numericUpDown.ValueChanged += new System.EventHandler(this.PPath_numericUpDown_ValueChanged);
			// 
			// Compress_checkBox
			// 
			this.Compress_checkBox.AutoSize = true;
			this.Compress_checkBox.Location = new System.Drawing.Point(271, 347);
			this.Compress_checkBox.Name = "Compress_checkBox";
			this.Compress_checkBox.Size = new System.Drawing.Size(110, 17);
			this.Compress_checkBox.TabIndex = 14;
			this.Compress_checkBox.Text = "Compressed Data";
			this.Compress_checkBox.UseVisualStyleBackColor = true;
			this.Compress_checkBox.Click += new System.EventHandler(this.Compress_checkBox_Click);
			// 
			// Altitude_checkBox
			// 
			this.Altitude_checkBox.AutoSize = true;
			this.Altitude_checkBox.Location = new System.Drawing.Point(271, 301);
			this.Altitude_checkBox.Name = "Altitude_checkBox";
			this.Altitude_checkBox.Size = new System.Drawing.Size(61, 17);
			this.Altitude_checkBox.TabIndex = 12;
			this.Altitude_checkBox.Text = "Altitude";
			this.Altitude_checkBox.UseVisualStyleBackColor = true;
			this.Altitude_checkBox.Click += new System.EventHandler(this.Altitude_checkBox_Click);
			// 
			// PPath_checkBox
			// 
			this.PPath_checkBox.AutoSize = true;
			this.PPath_checkBox.Location = new System.Drawing.Point(41, 276);
			this.PPath_checkBox.Name = "PPath_checkBox";
			this.PPath_checkBox.Size = new System.Drawing.Size(120, 17);
			this.PPath_checkBox.TabIndex = 7;
			this.PPath_checkBox.Text = "Proportional pathing";
			this.PPath_checkBox.UseVisualStyleBackColor = true;
			this.PPath_checkBox.Click += new System.EventHandler(this.PPath_checkBox_Click);
			// 
			// CourseSpeed_checkBox
			// 
			this.CourseSpeed_checkBox.AutoSize = true;
			this.CourseSpeed_checkBox.Location = new System.Drawing.Point(271, 278);
			this.CourseSpeed_checkBox.Name = "CourseSpeed_checkBox";
			this.CourseSpeed_checkBox.Size = new System.Drawing.Size(95, 17);
			this.CourseSpeed_checkBox.TabIndex = 11;
			this.CourseSpeed_checkBox.Text = "Course/Speed";
			this.CourseSpeed_checkBox.UseVisualStyleBackColor = true;
			this.CourseSpeed_checkBox.Click += new System.EventHandler(this.CourseSpeed_checkBox_Click);
			// 
			// CommentInterval_textBox
			// 
			this.CommentInterval_textBox.Location = new System.Drawing.Point(130, 299);
			this.CommentInterval_textBox.MaxLength = 3;
			this.CommentInterval_textBox.Name = "CommentInterval_textBox";
			this.CommentInterval_textBox.Size = new System.Drawing.Size(28, 20);
			this.CommentInterval_textBox.TabIndex = 9;
			this.CommentInterval_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.CommentInterval_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CommentInterval_textBox_KeyPress);
			this.CommentInterval_textBox.Leave += new System.EventHandler(this.CommentInterval_textBox_Leave);
			// 
			// TxDelay_textBox
			// 
			this.TxDelay_textBox.Location = new System.Drawing.Point(222, 299);
			this.TxDelay_textBox.MaxLength = 3;
			this.TxDelay_textBox.Name = "TxDelay_textBox";
			this.TxDelay_textBox.Size = new System.Drawing.Size(28, 20);
			this.TxDelay_textBox.TabIndex = 10;
			this.TxDelay_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.TxDelay_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxDelay_textBox_KeyPress);
			this.TxDelay_textBox.Leave += new System.EventHandler(this.TxDelay_textBox_Leave);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(38, 302);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Comment interval";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(169, 302);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(47, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Tx delay";
			// 
			// P_select_listBox
			// 
			this.P_select_listBox.FormattingEnabled = true;
			this.P_select_listBox.Items.AddRange(new object[] {
            "P2 when speed <",
            "P1",
            "P2",
            "by jumper"});
			this.P_select_listBox.Location = new System.Drawing.Point(130, 248);
			this.P_select_listBox.Name = "P_select_listBox";
			this.P_select_listBox.Size = new System.Drawing.Size(113, 21);
			this.P_select_listBox.TabIndex = 5;
			this.P_select_listBox.SelectedIndexChanged += new System.EventHandler(this.P_select_listBox_SelectedIndexChanged);
			// 
			// P_SwitchSpeed_label
			// 
			this.P_SwitchSpeed_label.AutoSize = true;
			this.P_SwitchSpeed_label.Location = new System.Drawing.Point(283, 251);
			this.P_SwitchSpeed_label.Name = "P_SwitchSpeed_label";
			this.P_SwitchSpeed_label.Size = new System.Drawing.Size(32, 13);
			this.P_SwitchSpeed_label.TabIndex = 0;
			this.P_SwitchSpeed_label.Text = "km/h";
			// 
			// P_SwitchSpeed_textBox
			// 
			this.P_SwitchSpeed_textBox.Location = new System.Drawing.Point(249, 248);
			this.P_SwitchSpeed_textBox.MaxLength = 3;
			this.P_SwitchSpeed_textBox.Name = "P_SwitchSpeed_textBox";
			this.P_SwitchSpeed_textBox.Size = new System.Drawing.Size(28, 20);
			this.P_SwitchSpeed_textBox.TabIndex = 6;
			this.P_SwitchSpeed_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.P_SwitchSpeed_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.P_SwitchSpeed_textBox_KeyPress);
			this.P_SwitchSpeed_textBox.Leave += new System.EventHandler(this.P_SwitchSpeed_textBox_Leave);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(38, 251);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(81, 13);
			this.label41.TabIndex = 4;
			this.label41.Text = "Profile selection";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(23, 19);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(43, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Callsign";
			// 
			// Callsign_textBox
			// 
			this.Callsign_textBox.Location = new System.Drawing.Point(72, 16);
			this.Callsign_textBox.MaxLength = 6;
			this.Callsign_textBox.Name = "Callsign_textBox";
			this.Callsign_textBox.Size = new System.Drawing.Size(77, 20);
			this.Callsign_textBox.TabIndex = 1;
			this.Callsign_textBox.Text = "NOCALL";
			this.Callsign_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.Callsign_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Callsign_textBox_KeyPress);
			this.Callsign_textBox.Leave += new System.EventHandler(this.Callsign_textBox_Leave);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(154, 19);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(32, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "SSID";
			// 
			// SSID_numericUpDown
			// 
			this.SSID_numericUpDown.Location = new System.Drawing.Point(193, 17);
			this.SSID_numericUpDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.SSID_numericUpDown.Name = "SSID_numericUpDown";
			this.SSID_numericUpDown.Size = new System.Drawing.Size(37, 20);
			this.SSID_numericUpDown.TabIndex = 2;
			this.SSID_numericUpDown.ValueChanged += new System.EventHandler(this.SSID_numericUpDown_ValueChanged);
			// 
			// Connect_button
			// 
			this.Connect_button.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Connect_button.Location = new System.Drawing.Point(331, 392);
			this.Connect_button.Name = "Connect_button";
			this.Connect_button.Size = new System.Drawing.Size(71, 40);
			this.Connect_button.TabIndex = 17;
			this.Connect_button.Text = "CONNECT";
			this.symbolTooltip.SetToolTip(this.Connect_button, "Ctrl+Click to reset tracker");
			this.Connect_button.UseVisualStyleBackColor = true;
			this.Connect_button.Click += new System.EventHandler(this.Connect_button_Click);
			// 
			// statusStrip
			// 
			this.statusStrip.GripMargin = new System.Windows.Forms.Padding(0);
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusHeader,
            this.StatusConnected,
            this.StatusVersion});
			this.statusStrip.Location = new System.Drawing.Point(0, 438);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(417, 24);
			this.statusStrip.TabIndex = 0;
			// 
			// StatusHeader
			// 
			this.StatusHeader.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.StatusHeader.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.StatusHeader.Name = "StatusHeader";
			this.StatusHeader.Size = new System.Drawing.Size(43, 19);
			this.StatusHeader.Text = "Status";
			// 
			// StatusConnected
			// 
			this.StatusConnected.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.StatusConnected.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.StatusConnected.Name = "StatusConnected";
			this.StatusConnected.Size = new System.Drawing.Size(83, 19);
			this.StatusConnected.Text = "Disconnected";
			// 
			// StatusVersion
			// 
			this.StatusVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.StatusVersion.Name = "StatusVersion";
			this.StatusVersion.Size = new System.Drawing.Size(276, 19);
			this.StatusVersion.Spring = true;
			this.StatusVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// serialPort
			// 
			this.serialPort.DtrEnable = true;
			this.serialPort.ReadBufferSize = 256;
			this.serialPort.ReadTimeout = 500;
			this.serialPort.RtsEnable = true;
			this.serialPort.WriteBufferSize = 256;
			this.serialPort.WriteTimeout = 100;
			// 
			// GpsBox
			// 
			this.GpsBox.Controls.Add(this.Inv_checkBox);
			this.GpsBox.Controls.Add(this.Baud96_checkBox);
			this.GpsBox.Location = new System.Drawing.Point(37, 324);
			this.GpsBox.Name = "GpsBox";
			this.GpsBox.Size = new System.Drawing.Size(145, 40);
			this.GpsBox.TabIndex = 15;
			this.GpsBox.TabStop = false;
			this.GpsBox.Text = "GPS Config";
			// 
			// Inv_checkBox
			// 
			this.Inv_checkBox.AutoSize = true;
			this.Inv_checkBox.Location = new System.Drawing.Point(75, 20);
			this.Inv_checkBox.Name = "Inv_checkBox";
			this.Inv_checkBox.Size = new System.Drawing.Size(59, 17);
			this.Inv_checkBox.TabIndex = 2;
			this.Inv_checkBox.Text = "RS232";
			this.Inv_checkBox.UseVisualStyleBackColor = true;
			this.Inv_checkBox.Click += new System.EventHandler(this.Inv_checkBox_Click);
			// 
			// Baud96_checkBox
			// 
			this.Baud96_checkBox.AutoSize = true;
			this.Baud96_checkBox.Location = new System.Drawing.Point(19, 20);
			this.Baud96_checkBox.Name = "Baud96_checkBox";
			this.Baud96_checkBox.Size = new System.Drawing.Size(50, 17);
			this.Baud96_checkBox.TabIndex = 1;
			this.Baud96_checkBox.Text = "9600";
			this.Baud96_checkBox.UseVisualStyleBackColor = true;
			this.Baud96_checkBox.Click += new System.EventHandler(this.Baud96_checkBox_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(268, 43);
			this.textBox1.MaxLength = 3;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(28, 20);
			this.textBox1.TabIndex = 4;
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(98, 43);
			this.textBox2.MaxLength = 3;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(28, 20);
			this.textBox2.TabIndex = 3;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(160, 46);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(105, 13);
			this.label18.TabIndex = 0;
			this.label18.Text = "Fast speed threshold";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(127, 46);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(27, 13);
			this.label19.TabIndex = 0;
			this.label19.Text = "sec.";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 46);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(87, 13);
			this.label20.TabIndex = 0;
			this.label20.Text = "Fast beacon rate";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(268, 17);
			this.textBox3.MaxLength = 3;
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(28, 20);
			this.textBox3.TabIndex = 2;
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(98, 17);
			this.textBox4.MaxLength = 3;
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(28, 20);
			this.textBox4.TabIndex = 1;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(159, 20);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(108, 13);
			this.label21.TabIndex = 0;
			this.label21.Text = "Slow speed threshold";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(127, 20);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(26, 13);
			this.label22.TabIndex = 0;
			this.label22.Text = "min.";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(6, 20);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(90, 13);
			this.label23.TabIndex = 0;
			this.label23.Text = "Slow beacon rate";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(297, 46);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(32, 13);
			this.label24.TabIndex = 0;
			this.label24.Text = "km/h";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(297, 20);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(32, 13);
			this.label25.TabIndex = 0;
			this.label25.Text = "km/h";
			// 
			// symbolPicBox
			// 
			this.symbolPicBox.Image = ((System.Drawing.Image)(resources.GetObject("symbolPicBox.Image")));
			this.symbolPicBox.Location = new System.Drawing.Point(404, 66);
			this.symbolPicBox.Name = "symbolPicBox";
			this.symbolPicBox.Size = new System.Drawing.Size(338, 275);
			this.symbolPicBox.TabIndex = 6;
			this.symbolPicBox.TabStop = false;
			this.symbolPicBox.Visible = false;
			this.symbolPicBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.symboPicBox_MouseClick);
			// 
			// symbolTooltip
			// 
			this.symbolTooltip.AutoPopDelay = 5000;
			this.symbolTooltip.InitialDelay = 300;
			this.symbolTooltip.ReshowDelay = 80;
			// 
			// groupADC
			// 
			this.groupADC.Controls.Add(this.TxShutdown_textBox);
			this.groupADC.Controls.Add(this.ANraw_checkBox);
			this.groupADC.Controls.Add(this.label40);
			this.groupADC.Controls.Add(this.label39);
			this.groupADC.Controls.Add(this.ANaux_checkBox);
			this.groupADC.Controls.Add(this.ANvbatt_checkBox);
			this.groupADC.Controls.Add(this.ANtemp_checkBox);
			this.groupADC.Location = new System.Drawing.Point(37, 367);
			this.groupADC.Name = "groupADC";
			this.groupADC.Size = new System.Drawing.Size(252, 67);
			this.groupADC.TabIndex = 16;
			this.groupADC.TabStop = false;
			this.groupADC.Text = "Analog";
			// 
			// TxShutdown_textBox
			// 
			this.TxShutdown_textBox.Location = new System.Drawing.Point(73, 41);
			this.TxShutdown_textBox.MaxLength = 4;
			this.TxShutdown_textBox.Name = "TxShutdown_textBox";
			this.TxShutdown_textBox.Size = new System.Drawing.Size(28, 20);
			this.TxShutdown_textBox.TabIndex = 5;
			this.TxShutdown_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TxShutdown_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.TxShutdown_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxShutdown_textBox_KeyPress);
			this.TxShutdown_textBox.Leave += new System.EventHandler(this.TxShutdown_textBox_Leave);
			// 
			// ANraw_checkBox
			// 
			this.ANraw_checkBox.AutoSize = true;
			this.ANraw_checkBox.Location = new System.Drawing.Point(187, 19);
			this.ANraw_checkBox.Name = "ANraw_checkBox";
			this.ANraw_checkBox.Size = new System.Drawing.Size(55, 17);
			this.ANraw_checkBox.TabIndex = 4;
			this.ANraw_checkBox.Text = "Binary";
			this.ANraw_checkBox.UseVisualStyleBackColor = true;
			this.ANraw_checkBox.Click += new System.EventHandler(this.ANraw_checkBox_Click);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(107, 44);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(17, 13);
			this.label40.TabIndex = 0;
			this.label40.Text = "V.";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(18, 44);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(49, 13);
			this.label39.TabIndex = 6;
			this.label39.Text = "Tx inhibit";
			// 
			// ANaux_checkBox
			// 
			this.ANaux_checkBox.AutoSize = true;
			this.ANaux_checkBox.Location = new System.Drawing.Point(131, 19);
			this.ANaux_checkBox.Name = "ANaux_checkBox";
			this.ANaux_checkBox.Size = new System.Drawing.Size(44, 17);
			this.ANaux_checkBox.TabIndex = 3;
			this.ANaux_checkBox.Text = "Aux";
			this.ANaux_checkBox.UseVisualStyleBackColor = true;
			this.ANaux_checkBox.Click += new System.EventHandler(this.ANaux_checkBox_Click);
			// 
			// ANvbatt_checkBox
			// 
			this.ANvbatt_checkBox.AutoSize = true;
			this.ANvbatt_checkBox.Location = new System.Drawing.Point(75, 20);
			this.ANvbatt_checkBox.Name = "ANvbatt_checkBox";
			this.ANvbatt_checkBox.Size = new System.Drawing.Size(51, 17);
			this.ANvbatt_checkBox.TabIndex = 2;
			this.ANvbatt_checkBox.Text = "Vbatt";
			this.ANvbatt_checkBox.UseVisualStyleBackColor = true;
			this.ANvbatt_checkBox.Click += new System.EventHandler(this.ANvbatt_checkBox_Click);
			// 
			// ANtemp_checkBox
			// 
			this.ANtemp_checkBox.AutoSize = true;
			this.ANtemp_checkBox.Location = new System.Drawing.Point(19, 20);
			this.ANtemp_checkBox.Name = "ANtemp_checkBox";
			this.ANtemp_checkBox.Size = new System.Drawing.Size(53, 17);
			this.ANtemp_checkBox.TabIndex = 1;
			this.ANtemp_checkBox.Text = "Temp";
			this.ANtemp_checkBox.UseVisualStyleBackColor = true;
			this.ANtemp_checkBox.Click += new System.EventHandler(this.ANtemp_checkBox_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Ivory;
			this.ClientSize = new System.Drawing.Size(417, 462);
			this.Controls.Add(this.symbolPicBox);
			this.Controls.Add(this.groupADC);
			this.Controls.Add(this.PPath_numericUpDown);
			this.Controls.Add(this.P_SwitchSpeed_label);
			this.Controls.Add(this.PPath_checkBox);
			this.Controls.Add(this.P_select_listBox);
			this.Controls.Add(this.MicE_checkBox);
			this.Controls.Add(this.P_SwitchSpeed_textBox);
			this.Controls.Add(this.GpsBox);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.Compress_checkBox);
			this.Controls.Add(this.Connect_button);
			this.Controls.Add(this.Altitude_checkBox);
			this.Controls.Add(this.SSID_numericUpDown);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.CourseSpeed_checkBox);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.Callsign_textBox);
			this.Controls.Add(this.CommentInterval_textBox);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.TxDelay_textBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(433, 500);
			this.MinimumSize = new System.Drawing.Size(433, 500);
			this.Name = "Form1";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "EzTrak Configurator  V2.0";
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.SmartBeacon_groupBox.ResumeLayout(false);
			this.SmartBeacon_groupBox.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.SmartBeacon2_groupBox.ResumeLayout(false);
			this.SmartBeacon2_groupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PPath_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SSID_numericUpDown)).EndInit();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.GpsBox.ResumeLayout(false);
			this.GpsBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.symbolPicBox)).EndInit();
			this.groupADC.ResumeLayout(false);
			this.groupADC.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TextBox CommentInterval_textBox;
		private System.Windows.Forms.TextBox BeaconComment_textBox;
		private System.Windows.Forms.TextBox SymbolID_textBox;
		private System.Windows.Forms.TextBox TxDelay_textBox;
		private System.Windows.Forms.TextBox BeaconInterval_textBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox Callsign_textBox;
		private System.Windows.Forms.GroupBox SmartBeacon_groupBox;
		private System.Windows.Forms.TextBox FastSpeedThrs_textBox;
		private System.Windows.Forms.TextBox FastBeaconRate_textBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox SlowSpeedThrs_textBox;
		private System.Windows.Forms.TextBox SlowBeaconRate_textBox;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox Altitude_checkBox;
		private System.Windows.Forms.CheckBox CourseSpeed_checkBox;
		private System.Windows.Forms.NumericUpDown PPath_numericUpDown;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown SSID_numericUpDown;
		private System.Windows.Forms.Button Connect_button;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel StatusHeader;
		private System.Windows.Forms.ToolStripStatusLabel StatusConnected;
		private System.Windows.Forms.ToolStripStatusLabel StatusVersion;
		private System.IO.Ports.SerialPort serialPort;
		private System.Windows.Forms.CheckBox Compress_checkBox;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox GpsBox;
		private System.Windows.Forms.CheckBox Inv_checkBox;
		private System.Windows.Forms.CheckBox Baud96_checkBox;
		private System.Windows.Forms.TextBox SymbolTable_textBox;
		private System.Windows.Forms.CheckBox PPath_checkBox;
		private System.Windows.Forms.CheckBox MicE_checkBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox P_SwitchSpeed_textBox;
		private System.Windows.Forms.GroupBox SmartBeacon2_groupBox;
		private System.Windows.Forms.TextBox FastSpeedThrs2_textBox;
		private System.Windows.Forms.TextBox FastBeaconRate2_textBox;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox SlowSpeedThrs2_textBox;
		private System.Windows.Forms.TextBox SlowBeaconRate2_textBox;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox BeaconComment2_textBox;
		private System.Windows.Forms.TextBox SymbolTable2_textBox;
		private System.Windows.Forms.TextBox SymbolID2_textBox;
		private System.Windows.Forms.TextBox BeaconInterval2_textBox;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label P_SwitchSpeed_label;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ComboBox P_select_listBox;
		private System.Windows.Forms.PictureBox symbolPicBox;
		private System.Windows.Forms.ToolTip symbolTooltip;
		private System.Windows.Forms.GroupBox groupADC;
		private System.Windows.Forms.CheckBox ANvbatt_checkBox;
		private System.Windows.Forms.CheckBox ANtemp_checkBox;
		private System.Windows.Forms.CheckBox ANaux_checkBox;
		private System.Windows.Forms.CheckBox ANraw_checkBox;
		private System.Windows.Forms.TextBox TxShutdown_textBox;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
	}
}
