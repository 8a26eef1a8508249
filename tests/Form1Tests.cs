/*
 * Drives a real Form1 against a stub tracker process and checks both the form's controls and the
 * EEPROM image file the stub rewrites after each write command. Fixture setup binds /dev/null over
 * /dev/ttyS0, and each Tracker binds its pseudo-terminal on top, then unmounts it on dispose, so
 * every test must dispose its trackers before the next test runs. A test opens or connects a form
 * and changes a control through Type, Raise or a property. It then compares tracker.Eeprom bytes
 * against Sample, and callsigns through Address.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace V2.Tests
{
	/// <summary>
	/// The jobs of the program, run through the real Form1 against the stand-in tracker.
	/// </summary>
	[TestFixture]
	public class Form1Tests
	{
		/// <summary>
		/// Sample stores it from byte 32 with the high bit set on its first two bytes, and the read
		/// test expects it back unchanged in profile one's comment box.
		/// </summary>
		const string Comment = "Flag bits on the first two characters!";	// 38 characters

		/// <summary>
		/// With /dev/null under the port, a connect made with no Tracker bound reaches a device
		/// that never answers.
		/// </summary>
		[TestFixtureSetUp]
		public void NoPort()
		{
			// never the machine's own console: no tracker answers unless a test binds one
			Tracker.Run("mount", "--bind /dev/null /dev/ttyS0");
		}

		[TestFixtureTearDown]
		public void Unbind()
		{
			// A lazy unmount detaches the /dev/null layer even while a form still holds the port
			// open.
			Tracker.Run("umount", "-l /dev/ttyS0");
		}

		//--- jobs -------------------------------------------------------

		[Test]
		public void StartOpensFormFromResources()
		{
			using (Form1 form = Open())
			{
				StringAssert.EndsWith("V2.0", form.Text);
				Assert.IsNotNull(form.Icon);
				// The chart test clicks 21-pixel cells on this 338 by 275 image.
				Assert.AreEqual(new Size(338, 275), Find<PictureBox>(form, "symbolPicBox").Image.Size);
			}
		}

		[Test]
		public void ConnectShowsPortAndVersion()
		{
			using (new Tracker(null))
			using (Form1 form = Connect())
			{
				Assert.AreEqual("/dev/ttyS0", Status(form, "StatusConnected"));
				// Firmware byte 0x2C and layout 7 are the Tracker defaults;
				// ControlsFollowLayoutAndFirmware shows the text for another pair.
				Assert.AreEqual("Firmware V1.2A  EEPROM V.7 (256 bytes)", Status(form, "StatusVersion"));
				// Once connected, the same button rereads the EEPROM, which
				// SpeedRoundTripsThroughKnots relies on.
				Assert.AreEqual("GET\r\nCONFIG", Find<Button>(form, "Connect_button").Text);
			}
		}

		[Test]
		public void ReadFillsBothProfilesAndOptions()
		{
			using (new Tracker(Sample()))
			using (Form1 form = Connect())
			{
				Assert.AreEqual("AB1CD ", Text(form, "Callsign_textBox"));
				// The seventh address byte is '9' shifted left, read back as SSID 9.
				Assert.AreEqual(9, Find<NumericUpDown>(form, "SSID_numericUpDown").Value);

				string[] profile = { "BeaconInterval", "SlowBeaconRate", "FastBeaconRate", "SlowSpeedThrs", "FastSpeedThrs", "SymbolTable", "SymbolID", "BeaconComment" };
				// Profile one reads 50 and 25 from bytes 23 and 24. Bit 0x80 of byte 127 marks 5
				// knots as rounded down, so it shows as 10. The unflagged 40 knots shows as 74,
				// from 40 × 1.852 = 74.08.
				Assert.AreEqual(new[] { "0", "25", "50", "10", "74", "/", "[", Comment }, profile.Select(n => Text(form, n + "_textBox")));
				// Profile one's beacon interval reads 0 and its smart-beacon group is enabled,
				// while profile two's reads 15 from byte 156 and its group is disabled.
				Assert.IsTrue(Find<GroupBox>(form, "SmartBeacon_groupBox").Enabled);
				// Profile two's unflagged 10 and 30 knots read as 18 and 55, the whole parts of
				// 18.52 and 55.56.
				Assert.AreEqual(new[] { "15", "30", "70", "18", "55", "\\", "k", "Second" }, profile.Select(n => Text(form, n + "2_textBox")));
				Assert.IsFalse(Find<GroupBox>(form, "SmartBeacon2_groupBox").Enabled);
				// Index 2 comes from byte 128, and the switch speed comes from byte 129, 5 knots
				// with flag 0x02.
				Assert.AreEqual(2, Find<ComboBox>(form, "P_select_listBox").SelectedIndex);
				Assert.AreEqual("10", Text(form, "P_SwitchSpeed_textBox"));

				Assert.AreEqual(3, Find<NumericUpDown>(form, "PPath_numericUpDown").Value);
				Assert.AreEqual(new[] { "4", "30", "12.5" }, new[] { "CommentInterval", "TxDelay", "TxShutdown" }.Select(n => Text(form, n + "_textBox")));
				// PPath comes from byte 21 being 3, Altitude from byte 27 (0x24), and ANvbatt from
				// byte 130 (0x02).
				Assert.AreEqual(new[] { true, false, true, false, false, true },
					new[] { "PPath", "CourseSpeed", "Altitude", "Compress", "ANtemp", "ANvbatt" }.Select(n => Find<CheckBox>(form, n + "_checkBox").Checked));
			}
		}

		[Test]
		public void CallsignAndSsidWrittenAsAddress()
		{
			using (Tracker tracker = new Tracker(Sample()))
			using (Form1 form = Connect())
			{
				TextBox box = Find<TextBox>(form, "Callsign_textBox");
				// Enter triggers the write; the box comes back trimmed and uppercased.
				box.Text = " dl2xy ";
				Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
				Find<NumericUpDown>(form, "SSID_numericUpDown").Value = 7;

				Assert.AreEqual("DL2XY", box.Text);
				// Bytes 7 to 13 hold six callsign characters, the space pad and the SSID digit,
				// each shifted left one bit.
				Assert.AreEqual(Address("DL2XY 7"), tracker.Eeprom.Skip(7).Take(7));
			}
		}

		[Test]
		public void ProfileFieldsWritten()
		{
			string comment = "Comment of profile two, over 36 letters";
			using (Tracker tracker = new Tracker(Sample()))
			using (Form1 form = Connect())
			{
				Type(form, "FastSpeedThrs_textBox", "75");		// 40.50 knots: 40, rounded down
				Type(form, "BeaconComment2_textBox", comment);
				byte[] e = tracker.Eeprom;

				// Bit 0x40 joins byte 127 because 40.50 was rounded down, while 0x80 and 0x02 come
				// from Sample.
				Assert.AreEqual(40, e[26]);
				Assert.AreEqual(0x80 | 0x40 | 0x02, e[127]);		// the other flags kept
				// The 39-character comment starts at byte 160 with the high bit on its first two
				// bytes. The remaining 37 characters plus a closing zero make 38 bytes from 162.
				Assert.AreEqual(comment[0] | 0x80, e[160]);
				Assert.AreEqual(comment[1] | 0x80, e[161]);
				Assert.AreEqual(Encoding.ASCII.GetBytes(comment.Substring(2) + "\0"), e.Skip(162).Take(comment.Length - 1));
			}
		}

		[Test]
		public void ProfileSelectionAndSwitchSpeedWritten()
		{
			using (Tracker tracker = new Tracker(Sample()))
			using (Form1 form = Connect())
			{
				Find<ComboBox>(form, "P_select_listBox").SelectedIndex = 0;
				Assert.IsTrue(Find<TextBox>(form, "P_SwitchSpeed_textBox").Enabled);
				Type(form, "P_SwitchSpeed_textBox", "20");			// 10.80 knots: 11, rounded up
				byte[] e = tracker.Eeprom;

				// 20 / 1.852 = 10.80 rounds up to 11, so bit 0x02 of byte 127 is cleared and only
				// 0x80 remains.
				Assert.AreEqual(0, e[128]);
				Assert.AreEqual(11, e[129]);
				Assert.AreEqual(0x80, e[127]);
			}
		}

		[Test]
		public void SymbolChartClickWritesTableAndId()
		{
			using (Tracker tracker = new Tracker(Sample()))
			using (Form1 form = Connect())
			{
				PictureBox chart = Find<PictureBox>(form, "symbolPicBox");
				// Double-clicking the symbol ID box shows the chart, and a click on the chart
				// hides it again.
				Raise(Find<TextBox>(form, "SymbolID_textBox"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 3, 3, 0));
				Assert.IsTrue(chart.Visible);
				// row 8, column 2: the second row of table '\', ID 16 + 2 + 33 = '3'
				Raise(chart, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2 * 21 + 10, 8 * 21 + 10, 0));

				Assert.IsFalse(chart.Visible);
				Assert.AreEqual("\\3", Text(form, "SymbolTable_textBox") + Text(form, "SymbolID_textBox"));
				// Table and ID land in bytes 30 and 31, profile one's symbol bytes.
				Assert.AreEqual(Encoding.ASCII.GetBytes("\\3"), tracker.Eeprom.Skip(30).Take(2));
			}
		}

		[Test]
		public void OptionsWritten()
		{
			using (Tracker tracker = new Tracker(Sample()))
			using (Form1 form = Connect())
			{
				// Each OnClick toggles its box: PPath goes off, CourseSpeed on, ANtemp on.
				Raise(Find<CheckBox>(form, "PPath_checkBox"), "OnClick", EventArgs.Empty);
				Raise(Find<CheckBox>(form, "CourseSpeed_checkBox"), "OnClick", EventArgs.Empty);
				Raise(Find<CheckBox>(form, "ANtemp_checkBox"), "OnClick", EventArgs.Empty);
				Type(form, "TxShutdown_textBox", "11.5");
				Type(form, "TxDelay_textBox", "45");
				byte[] e = tracker.Eeprom;

				// Unchecked PPath stores 255 in place of the path count 3.
				Assert.AreEqual(255, e[21]);
				// CourseSpeed adds 0x01 to the sample's 0x24, and ANtemp adds 0x01 to 0x02 in byte
				// 130. 11.5 V is stored in tenths as 115.
				Assert.AreEqual(0x25, e[27]);
				Assert.AreEqual(0x03, e[130]);
				Assert.AreEqual(115, e[131]);
				Assert.AreEqual(45, e[29]);
			}
		}

		[Test]
		public void CtrlClickAndCloseSendExit()
		{
			using (Tracker tracker = new Tracker(Sample()))
			{
				// The form is not in a using block, so closing it is part of what the test
				// observes.
				Form1 form = Connect();
				// The log is taken after connecting, so only later commands are compared.
				string log = tracker.Log;
				Ctrl(form, "keydown", Keys.Control);
				Find<Button>(form, "Connect_button").PerformClick();
				Ctrl(form, "keyup", Keys.None);
				// A Ctrl-held click sends exactly one X to the tracker; closing the form sends a
				// second.
				Assert.AreEqual(log + "X\n", tracker.Log);

				form.Close();
				Assert.AreEqual(log + "X\nX\n", tracker.Log);
			}
		}

		//--- rules the jobs rest on -------------------------------------

		[Test]
		public void ControlsFollowLayoutAndFirmware()
		{
			// Firmware byte 11 and layout 4 make the older device; the newer one uses the defaults
			// and is bound over it later.
			using (Tracker older = new Tracker(Sample(), "11", "4"))
			using (Tracker newer = new Tracker(Sample(), bind: false))
			using (Form1 form = Connect())
			{
				Control[] controls = { Find<TabPage>(form, "tabPage2"), Find<GroupBox>(form, "groupADC"), Find<CheckBox>(form, "MicE_checkBox"), Find<CheckBox>(form, "Compress_checkBox"), Find<GroupBox>(form, "GpsBox") };
				Assert.AreEqual("Firmware V1.1  EEPROM V.4 (256 bytes)", Status(form, "StatusVersion"));
				// With the older device, the second tab, ADC group, MicE and Compress boxes and
				// GPS group are disabled, and profile two's comment stays empty.
				Assert.AreEqual(new[] { false, false, false, false, false }, controls.Select(c => c.Enabled));
				Assert.AreEqual("", Text(form, "BeaconComment2_textBox"));

				// the older one is gone: the probe times out (about 20 s) and the ports are scanned
				older.Stop();
				// Binding on top covers the stopped device's pty, so the same port path now
				// reaches the newer stub.
				newer.Bind();
				Find<Button>(form, "Connect_button").PerformClick();
				Assert.AreEqual("Firmware V1.2A  EEPROM V.7 (256 bytes)", Status(form, "StatusVersion"));
				Assert.AreEqual(new[] { true, true, true, true, true }, controls.Select(c => c.Enabled));
			}
		}

		[Test]
		public void SilentPortIsNotFound()
		{
			using (Tracker tracker = new Tracker(Sample()))
			using (Form1 form = Open())
			{
				// SIGSTOP leaves the pty in place but unread, so the probe gets no answer and
				// times out.
				tracker.Stop();
				Find<Button>(form, "Connect_button").PerformClick();	// about 20 s

				StringAssert.EndsWith("not found", Status(form, "StatusConnected"));
				Assert.AreEqual("CONNECT", Find<Button>(form, "Connect_button").Text);
			}
		}

		[Test]
		public void EmptiedOrInvalidFieldsFallBackToDefaults()
		{
			using (Tracker tracker = new Tracker(Sample()))
			using (Form1 form = Connect())
			{
				// Each emptied or invalid entry below is replaced by a fallback, both in the box
				// and in the EEPROM.
				Type(form, "Callsign_textBox", "");
				Type(form, "FastBeaconRate2_textBox", " ");
				Type(form, "SymbolID_textBox", "");
				Type(form, "SlowBeaconRate_textBox", "300");
				Type(form, "SlowSpeedThrs_textBox", "ten");
				byte[] e = tracker.Eeprom;

				Assert.AreEqual("NOCALL", Text(form, "Callsign_textBox"));
				Assert.AreEqual(Address("NOCALL"), e.Skip(7).Take(6));
				// The blank profile-two fast beacon rate stores 60 in byte 151.
				Assert.AreEqual(60, e[151]);
				Assert.AreEqual('>', e[31]);
				// 300 is refused, and 20 is shown and written to byte 24.
				Assert.AreEqual("20", Text(form, "SlowBeaconRate_textBox"));
				Assert.AreEqual(20, e[24]);
				// "ten" falls back to 5 km/h, which is 2.70 knots and rounds up to 3.
				Assert.AreEqual(3, e[25]);		// 5 km/h
			}
		}

		[Test]
		public void SpeedRoundTripsThroughKnots()
		{
			using (Tracker tracker = new Tracker(Sample()))
			using (Form1 form = Connect())
			{
				Type(form, "SlowSpeedThrs2_textBox", "10");		// 5.40 knots: 5, rounded down
				Type(form, "FastSpeedThrs2_textBox", "5");		// 2.70 knots: 3, rounded up
				// Clicking the connected button rereads the EEPROM, so the boxes below show values
				// decoded from bytes 153, 154 and 127.
				Find<Button>(form, "Connect_button").PerformClick();
				byte[] e = tracker.Eeprom;

				Assert.AreEqual(new byte[] { 5, 3 }, e.Skip(153).Take(2));
				// Bit 0x08 marks profile two's slow speed as rounded down, and 0x04 stays clear
				// because the fast speed rounded up.
				Assert.AreEqual(0x08, e[127] & 0x0C);
				Assert.AreEqual("10", Text(form, "SlowSpeedThrs2_textBox"));
				Assert.AreEqual("5", Text(form, "FastSpeedThrs2_textBox"));
			}
		}

		[Test]
		public void TxInhibitInputBands()
		{
			// Under 6 reads 0.0, 6 is kept, 19 and 150 show 15.0, 59 shows 0.0, 125 shows 12.5,
			// and text shows 0.0. Byte 131 holds tenths of a volt.
			string[] typed = { "5.9", "6", "19", "59", "125", "150", "volts" };
			string[] shown = { "0.0", "6.0", "15.0", "0.0", "12.5", "15.0", "0.0" };
			byte[] stored = { 0, 60, 150, 0, 125, 150, 0 };
			using (Tracker tracker = new Tracker(Sample()))
			using (Form1 form = Connect())
			{
				for (int i = 0; i < typed.Length; i++)
				{
					Type(form, "TxShutdown_textBox", typed[i]);
					Assert.AreEqual(shown[i], Text(form, "TxShutdown_textBox"), typed[i]);
					Assert.AreEqual(stored[i], tracker.Eeprom[131], typed[i]);
				}
			}
		}

		[Test]
		public void ErasedEepromReadsInRange()
		{
			// With null, no image file exists yet, so the stub starts from all 0xFF.
			using (new Tracker(null))
			using (Form1 form = Connect())
			{
				// 0xFF shifted right one bit gives 0x7F for each of the six callsign characters.
				Assert.AreEqual(new string('\x7f', 6), Text(form, "Callsign_textBox"));
				Assert.AreEqual(0, Find<NumericUpDown>(form, "SSID_numericUpDown").Value);
				Assert.AreEqual(">", Text(form, "SymbolID_textBox"));
				// The 40 comment bytes read as 0xFF with the high bit cleared, which is 0x7F.
				Assert.AreEqual(new string('\x7f', 40), Text(form, "BeaconComment_textBox"));
				Assert.IsFalse(Find<CheckBox>(form, "PPath_checkBox").Checked);
			}
		}

		//--- helpers ----------------------------------------------------

		/// <summary>
		/// an EEPROM image with every field set
		/// </summary>
		static byte[] Sample()
		{
			// Bytes not set stay zero; Tracker writes this image to the file the stub loads.
			byte[] e = new byte[256];
			Address("AB1CD 9").CopyTo(e, 7);
			e[21] = 3;			// proportional path
			e[22] = 4;			// comment interval
			e[23] = 50;			// fast beacon rate
			e[24] = 25;			// slow beacon rate
			e[25] = 5;			// slow speed: 5 knots, rounded down, 10 km/h
			e[26] = 40;			// fast speed: 74 km/h
			e[27] = 0x24;		// altitude, Mic-E
			e[29] = 30;			// Tx delay
			e[30] = (byte)'/';
			e[31] = (byte)'[';
			Encoding.ASCII.GetBytes(Comment).CopyTo(e, 32);
			e[32] |= 0x80;		// comment length flags
			e[33] |= 0x80;
			e[127] = 0x82;		// rounded down: slow speed, switch speed
			e[128] = 2;			// profile P2
			e[129] = 5;			// switch speed: 10 km/h
			e[130] = 0x02;		// Vbatt
			e[131] = 125;		// Tx inhibit 12.5 V
			e[151] = 70;
			e[152] = 30;
			e[153] = 10;		// 18 km/h
			e[154] = 30;		// 55 km/h
			e[156] = 15;		// beacon interval: smart beaconing off
			e[158] = (byte)'\\';
			e[159] = (byte)'k';
			Encoding.ASCII.GetBytes("Second").CopyTo(e, 160);
			return e;
		}

		static byte[] Address(string s)
		{
			// Each character is shifted left one bit, so 'A' (0x41) becomes 0x82; callers supply
			// the space padding themselves.
			return s.Select(c => (byte)(c << 1)).ToArray();
		}

		static Form1 Open()
		{
			Form1 form = new Form1();
			// DoEvents processes pending messages so the shown form is set up before a test
			// touches its controls.
			form.Show();
			Application.DoEvents();
			return form;
		}

		static Form1 Connect()
		{
			Form1 form = Open();
			Find<Button>(form, "Connect_button").PerformClick();
			return form;
		}

		static T Find<T>(Form form, string name) where T : Control
		{
			// Searches nested containers too; a missing name makes [0] throw
			// IndexOutOfRangeException.
			return (T)form.Controls.Find(name, true)[0];
		}

		static string Text(Form form, string name)
		{
			return Find<TextBox>(form, name).Text;
		}

		static string Status(Form form, string name)
		{
			return Find<StatusStrip>(form, "statusStrip").Items[name].Text;
		}

		/// <summary>
		/// types into a box and leaves it, as a user does
		/// </summary>
		static void Type(Form form, string name, string text)
		{
			TextBox box = Find<TextBox>(form, name);
			box.Text = text;
			// The tests rely on raising Leave after setting Text to get the value checked and
			// written.
			Raise(box, "OnLeave", EventArgs.Empty);
		}

		/// <summary>
		/// presses or releases Ctrl on the X display, and waits until the form has seen it
		/// </summary>
		static void Ctrl(Form form, string action, Keys held)
		{
			// xdotool presses the key on the X display so that Control.ModifierKeys really
			// changes.
			Tracker.Run("xdotool", action + " --window " + form.Handle.ToInt64() + " ctrl");
			// Polls up to 50 times at 20 ms, about one second, pumping messages, and returns
			// silently if the state never matches.
			for (int i = 0; i < 50 && Control.ModifierKeys != held; i++)
			{
				Thread.Sleep(20);
				Application.DoEvents();
			}
		}

		static void Raise(Control control, string name, EventArgs e)
		{
			// Invokes the protected On... method by reflection, raising the event without real
			// input.
			typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}
	}
}
