/*
 * Finds an EzTrak tracker on a serial port, copies its configuration EEPROM into DataBuff, shows
 * the values in the form's controls, and writes each edited field back at once.
 * Connect_button_Click runs InitCom, which probes or scans ports through ScanPort and FWprobe. It
 * then runs GetAll, which reads every address with GetSingle, and ShowData, which decodes fixed
 * offsets into controls. Each text box sets the shared isChanged flag; on Enter or Leave its
 * _process method validates the text and writes through PutSingle. Flag bytes 27, 127 and 130 are
 * written back whole from DataBuff, so GetAll must fill them first. Profile 1 and profile 2
 * controls share handlers, which pick offsets by control Name.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace V2
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Name of the port ScanPort last tried, or empty once InitCom starts a new scan.
		/// </summary>
		string ComPort;													// COM port name
		/// <summary>
		/// Kept as a field so ScanPort resumes from where the enumeration stands; InitCom replaces
		/// it with a fresh one for each scan.
		/// </summary>
		System.Collections.IEnumerator ComPortEnum;							// COM port iterator
		/// <summary>
		/// Scratch buffer of 50 bytes, created by InitCom when it scans. FWprobe reads the 5-byte
		/// answer into it, and GetSingle and PutSingle reuse its first bytes for outgoing addresses
		/// and values.
		/// </summary>
		byte[] ComBuff;														// COM buffer
		/// <summary>
		/// True only after a probe succeeds; the check box and profile-selection handlers skip
		/// their writes while it is false.
		/// </summary>
		bool isConnect = false;                                         // connection flag
		/// <summary>
		/// Low 5 bits of the probe answer's third byte; InitCom shows it as major.minor by dividing
		/// by 10.
		/// </summary>
		int TrackerVersion;												// FW version
		int TrackerSubVersion;											// FW sub-version
		/// <summary>
		/// Decides which sections are usable: above 4 enables profile 2, 7 or more enables the
		/// analog group.
		/// </summary>
		int MemLayoutVersion;											// EEPROM layout version
		int EEPROMsize;													// EEPROM size
		/// <summary>
		/// Shadow of tracker addresses 0..255, indexed by EEPROM address; GetAll reads all 256
		/// whatever EEPROMsize reports.
		/// </summary>
		byte[] DataBuff;												// EEPROM shadow copy

		/// <summary>
		/// Shared by every text box, so a _process method writes only after some edit since the
		/// last write. Text set by code, as in ShowData, raises TextChanged too and sets it.
		/// </summary>
		bool isChanged;													// change flag
		/// <summary>
		/// Symbol table and id characters saved when the symbol picture is opened.
		/// </summary>
		string xtable, xid;												// symbol table / id

		public Form1()
		{
			InitializeComponent();
			// Raises SelectedIndexChanged, which enables the switch-speed box; isConnect is still
			// false, so nothing is written.
			P_select_listBox.SelectedIndex = 0;
			// Moves the hidden symbol picture from its designer position to lie over the tab area,
			// where it appears on double-click.
			symbolPicBox.Location = new System.Drawing.Point(45, 65);
			// Sized to the 256 addresses a one-byte address can reach in GetSingle and PutSingle.
			DataBuff = new byte[256];
		}

		//---------------------------------------------------------------
		/// <summary>
		/// connect and read all; Ctrl+Click requests the tracker to leave service mode (reset)
		/// </summary>
		private void Connect_button_Click(object sender, EventArgs e)
		{
			// Ctrl+Click only sends the exit command and returns, without reading or showing
			// anything.
			if (Control.ModifierKeys == Keys.Control)
			{
				if (serialPort.IsOpen)
					serialPort.Write("X"); // request FW exit from service mode
				return;
			}

			// ShowData runs only when the whole read succeeded, so a partly refilled DataBuff is
			// not shown.
			if (InitCom() == 1)
			{
				if (GetAll() == 1)
					ShowData();
			}
		}

		//---------------------------------------------------------------
		/// <summary>
		/// assign used COM port to serialPort object
		/// </summary>
		/// <returns></returns>
		private short InitCom()
		{
			// A known connection is checked again on the port still open; if the probe fails the
			// code falls through to a full rescan.
			if (isConnect && FWprobe() == 0)
			{
				isConnect = false;
			}

			if (isConnect == false)
			{
				StatusConnected.Text = "Disconnected";
				StatusConnected.BackColor = Color.Salmon;
				StatusVersion.Text = "";
				statusStrip.Refresh();

				// scan all available COM-ports and ask for answer from EzTrack
				string[] ports = SerialPort.GetPortNames();
				ComPort = "";
				// Allocated before any probe because FWprobe and the read and write commands all
				// use it.
				ComBuff = new byte[50];

				if (ports.Length == 0)
				{
					// there is no port 
					StatusConnected.Text = "No com port found";
					StatusConnected.BackColor = Color.Salmon;
					statusStrip.Refresh();
				}
				else
				{
					ComPortEnum = ports.GetEnumerator();
					// On success ScanPort leaves the answering port open; on failure the last port
					// tried is closed here.
					if (ScanPort() == 0)
					{
						serialPort.Close();
						isConnect = false;
					}
					else
					{
						isConnect = true;
					}
				}
			}

			if (isConnect)
			{
				// port is opened and EzTrack answer properly
				Connect_button.Text = "GET\r\nCONFIG";
				StatusConnected.Text = serialPort.PortName;
				StatusConnected.BackColor = Color.PaleGreen;

				// Example: a version byte of 0x4C gives TrackerVersion 12 and TrackerSubVersion 2,
				// shown as "Firmware V1.2B", since 2 + 64 is 'B'.
				if (TrackerSubVersion == 0)
					StatusVersion.Text = string.Format("Firmware V{0:d}.{1:d}", TrackerVersion / 10, TrackerVersion % 10);
				else
					StatusVersion.Text = string.Format("Firmware V{0:d}.{1:d}{2}", TrackerVersion / 10, TrackerVersion % 10, Convert.ToChar(TrackerSubVersion + 64));

				StatusVersion.Text += string.Format("  EEPROM V.{0:d} ({1:d} bytes)", MemLayoutVersion, EEPROMsize);

				// ShowData reads the profile-2 offsets 151..200 only under the same condition.
				if (MemLayoutVersion > 4)
					tabPage2.Enabled = true;
				else
					tabPage2.Enabled = false;
				// Layouts from 7 carry the analog settings.
				if (MemLayoutVersion < 7)
					groupADC.Enabled = false;
				else
					groupADC.Enabled = true;

				statusStrip.Refresh();
				isConnect = true;
				return 1;
			}
			else
			{
				Connect_button.Text = "CONNECT";
				StatusConnected.Text = "EZtrak not found";
				StatusConnected.BackColor = Color.Salmon;
				StatusVersion.Text = "";
				statusStrip.Refresh();
				serialPort.Close();
				isConnect = false;
				return 0;
			}
		}

		/// <summary>
		/// open each COM port in turn and probe it; the port that answers stays open
		/// </summary>
		/// <returns>1 when found, 0 when no port answers</returns>
		private short ScanPort()
		{
			// Each call continues the enumeration, so a fresh enumerator from InitCom is needed to
			// start over.
			while (ComPortEnum.MoveNext())
			{
				serialPort.Close();									// the port that lost its answer, or did not answer
				ComPort = (string)ComPortEnum.Current;
				serialPort.PortName = ComPort;
				try
				{
					serialPort.Open();
				}
				catch (Exception)
				{
					continue;								// busy, no access or not a serial port
				}

				// Returns while the port is still open, so later commands go to the tracker that
				// answered.
				if (FWprobe() == 1)
					return 1;
			}

			return 0;
		}

		private short FWprobe()
		{
			// Up to 400 attempts about 50 ms apart, so an unanswering port costs roughly 20
			// seconds before the scan moves on.
			int timeout = 0;
			while (timeout < 400)
			{
				// Sent again on every attempt, as an answer can arrive only after the tracker is
				// ready.
				serialPort.Write("!");					// request FW version answer
				System.Threading.Thread.Sleep(50);		// FW reaction timeout
				if (serialPort.BytesToRead != 0)		// anything received ?
				{
					try
					{
						// ReadTimeout is 500 ms; a timeout is swallowed and counts as one failed
						// attempt.
						serialPort.Read(ComBuff, 0, 5);

						byte[] buff = ComBuff;
						// A valid answer starts with 'A','T'; the next three bytes carry version,
						// layout and size.
						if (buff[0] == 'A' && buff[1] == 'T')
						{
							break;
						}
					}
					catch (TimeoutException)
					{
					}
				}
				timeout++;
			}

			// The loop breaks only on a valid answer, so reaching the limit means the tracker did
			// not answer.
			if (timeout >= 400)
				return 0;

			byte[] buff1 = ComBuff;
			// Byte 2 packs the version in bits 0..4 and the sub-version in bits 5..7.
			TrackerVersion = buff1[2] & 0x1F;
			TrackerSubVersion = buff1[2] >> 5;
			MemLayoutVersion = buff1[3];
			// The size byte holds the size minus one, so 255 means 256 bytes.
			EEPROMsize = buff1[4] + 1;

			// Draining leftover answers keeps them from being taken as data by the next GetSingle.
			if (serialPort.BytesToRead != 0)		// clean bytes that may overcame on input
			{
				do
				{
					serialPort.ReadExisting();
				} while (serialPort.BytesToRead != 0);
			}

			return 1;
		}

		/// <summary>
		/// read all data from EEPROM
		/// </summary>
		/// <returns></returns>
		private short GetAll()
		{
			// Saved so the progress bars appended below can be removed on both success and
			// failure.
			string tmpStatusText = StatusVersion.Text;
			StatusVersion.Text += "  ";

			for (int i = 0; i < DataBuff.Length; i++)
			{
				// One '|' every 8 addresses, 32 bars in all for 256 bytes.
				if (i % 8 == 0)
				{
					StatusVersion.Text += "|";
					statusStrip.Refresh();
				}
				statusStrip.Refresh();

				// On a timeout the tracker is probed again; if it answers, i-- retries the same
				// address, and if not, the read stops and DataBuff keeps the bytes read so far.
				int tmpINT = GetSingle(i);
				if (tmpINT == -1)
				{
					// timeout
					if (FWprobe() == 0)
					{
						StatusVersion.Text = tmpStatusText;
						return 0;
					}
					i--;
				}
				else
				{
					DataBuff[i] = (byte)tmpINT;
				}

			}

			StatusVersion.Text = tmpStatusText;
			return 1;
		}

		/// <summary>
		/// read single byte from EEPROM
		/// </summary>
		/// <param name="n"></param>
		/// <returns></returns>
		private short GetSingle(int n)
		{
			// Read command: 'R' then the address byte; n is cast to byte, so only 0..255 can be
			// addressed.
			serialPort.Write("R");
			ComBuff[0] = (byte)n;
			serialPort.Write(ComBuff, 0, 1);
			// Gives the firmware time to answer; ReadByte then waits up to ReadTimeout, 500 ms.
			System.Threading.Thread.Sleep(10);
			try
			{
				return (short)serialPort.ReadByte();
			}
			catch (TimeoutException)
			{
				return -1;
			}
		}

		/// <summary>
		/// Writes the characters and then a 0 terminator, so a string of length L uses L+1
		/// addresses. Example: "AB" at 32 writes 32='A', 33='B', 34=0.
		/// </summary>
		private void PutString(int pos, string S)
		{
			int i;
			for (i = 0; i < S.Length; i++)
				PutSingle(i + pos, (int)S[i]);
			PutSingle(i + pos, 0);
		}

		/// <summary>
		/// Writes n signed bytes from raw memory; PutSingle's byte cast turns -1 into 0xFF.
		/// </summary>
		private unsafe void PutArray(int pos, sbyte* buff, int n)
		{
			for (int i = 0; i < n; i++)
				PutSingle(i + pos, (int)*buff++);
		}

		/// <summary>
		/// Does nothing while the port is closed, so edits made before connecting change only the
		/// form.
		/// </summary>
		private void PutSingle(int pos, int d)
		{
			if (serialPort.IsOpen)
			{
				// Write command: 'W', address, value; both are cut to one byte, so addresses above
				// 255 wrap.
				serialPort.Write("W");
				ComBuff[0] = (byte)pos;
				ComBuff[1] = (byte)d;
				serialPort.Write(ComBuff, 0, 2);
				System.Threading.Thread.Sleep(18); // wait for FW fo write finish
			}
		}

		/// <summary>
		/// Decodes a 7-byte AX.25 address field: each character is shifted left one bit.
		/// </summary>
		private string ConvertFromAxAddr(byte[] buff, int pos)
		{
			// Example: a stored 0x9C shifts to 0x4E, 'N'. The seventh byte is the SSID byte, which
			// comes out as '0' plus the SSID.
			string tmpStr = "";
			for (int i = 0; i < 7; i++)
				tmpStr += (char)(buff[pos + i] >> 1);
			return tmpStr;
		}

		/// <summary>
		/// Reads at most len characters up to the terminating 0. Bit 7 is cleared, as the comment
		/// carries its length flags there.
		/// </summary>
		private string GetString(byte[] buff, int pos, int len)
		{
			string tmpStr = "";
			// Stops at the first 0 or after len characters, whichever comes first.
			for (int i = pos; i < pos + len && buff[i] != 0; i++)
				tmpStr += (char)(buff[i] & 0x7F);
			return tmpStr;
		}

		//---------------------------------------------------------------
		private void ShowData()
		{
			int tmpInt;

			// Firmware above 11 enables the MIC-E, compression and GPS options.
			if (TrackerVersion > 11)
			{
				MicE_checkBox.Enabled = true;
				Compress_checkBox.Enabled = true;
				GpsBox.Enabled = true;
			}
			else
			{
				MicE_checkBox.Enabled = false;
				Compress_checkBox.Enabled = false;
				GpsBox.Enabled = false;
			}

			// source
			// ------
			string tmpStr = ConvertFromAxAddr(DataBuff, 7);
			// Keeps the padding spaces of short callsigns; Callsign_textBox_process trims them
			// when the box is edited.
			Callsign_textBox.Text = tmpStr.Substring(0, 6);

			// A character below '0' wraps to a large byte and falls over the maximum of 15, so it
			// is shown as 0. Setting Value raises ValueChanged, which writes offset 13 back.
			byte tmpSSID = (byte)((tmpStr.ToCharArray())[6] - '0');
			if (tmpSSID > SSID_numericUpDown.Maximum)
				SSID_numericUpDown.Value = 0;
			else
				SSID_numericUpDown.Value = tmpSSID;


			// P-path
			// ------
			if (DataBuff[21] == 255)
			{
				// 255 at offset 21 means proportional pathing is off.
				PPath_checkBox.Checked = false;
				PPath_numericUpDown.Enabled = false;
			}
			else
			{
				PPath_checkBox.Checked = true;
				PPath_numericUpDown.Enabled = true;
				// Out-of-range values are reset to 0 in the shadow. Setting Value raises
				// ValueChanged, which writes offset 21.
				if (DataBuff[21] > PPath_numericUpDown.Maximum)
					DataBuff[21] = 0;
				PPath_numericUpDown.Value = DataBuff[21];
			}

			// Smart beaconing
			// ---------------
			BeaconInterval_textBox.Text = Convert.ToString(DataBuff[28]);

			// A non-zero fixed interval disables the smart-beaconing settings, as the tooltip
			// says.
			if (Convert.ToByte(BeaconInterval_textBox.Text) != 0)
				SmartBeacon_groupBox.Enabled = false;
			else
				SmartBeacon_groupBox.Enabled = true;

			SymbolTable_textBox.Text = GetString(DataBuff, 30, 1);
			// Only the shadow is changed here; nothing is written to the tracker.
			if (DataBuff[31] > 127)
				DataBuff[31] = (byte)'>'; // when out of range
			SymbolID_textBox.Text = GetString(DataBuff, 31, 1);

			SlowBeaconRate_textBox.Text = Convert.ToString(DataBuff[24]);
			FastBeaconRate_textBox.Text = Convert.ToString(DataBuff[23]);
			// Speeds are stored in knots and shown in km/h, truncated, plus 1 when the matching
			// remainder bit of byte 127 is set. Example: 3 knots gives 5.556, so 5; with bit 0x80
			// set, 6.
			tmpInt = (int)((double)DataBuff[25] * 1.852);
			if ((DataBuff[127] & 0x80) > 0)
				tmpInt++;
			SlowSpeedThrs_textBox.Text = Convert.ToString(tmpInt);
			tmpInt = (int)((double)DataBuff[26] * 1.852);
			if ((DataBuff[127] & 0x40) > 0)
				tmpInt++;
			FastSpeedThrs_textBox.Text = Convert.ToString(tmpInt);

			BeaconComment_textBox.Text = GetString(DataBuff, 32, 40);

			// second profile
			if (MemLayoutVersion > 4)
			{
				BeaconInterval2_textBox.Text = Convert.ToString(DataBuff[156]);

				if (Convert.ToByte(BeaconInterval2_textBox.Text) != 0)
					SmartBeacon2_groupBox.Enabled = false;
				else
					SmartBeacon2_groupBox.Enabled = true;

				SymbolTable2_textBox.Text = GetString(DataBuff, 158, 1);
				if (DataBuff[159] > 127)
					DataBuff[159] = (byte)'>'; // when out of range
				SymbolID2_textBox.Text = GetString(DataBuff, 159, 1);

				SlowBeaconRate2_textBox.Text = Convert.ToString(DataBuff[152]);
				FastBeaconRate2_textBox.Text = Convert.ToString(DataBuff[151]);
				tmpInt = (int)((double)DataBuff[153] * 1.852);
				if ((DataBuff[127] & 0x08) > 0)
					tmpInt++;
				SlowSpeedThrs2_textBox.Text = Convert.ToString(tmpInt);
				tmpInt = (int)((double)DataBuff[154] * 1.852);
				if ((DataBuff[127] & 0x04) > 0)
					tmpInt++;
				FastSpeedThrs2_textBox.Text = Convert.ToString(tmpInt);

				BeaconComment2_textBox.Text = GetString(DataBuff, 160, 40);

				// profile selection
				if (DataBuff[128] > 3) DataBuff[128] = 3;
				P_select_listBox.SelectedIndex = DataBuff[128];

				if (DataBuff[128] == 0)
				{
					P_SwitchSpeed_textBox.Enabled = true;
					P_SwitchSpeed_label.Enabled = true;
				}
				else
				{
					P_SwitchSpeed_textBox.Enabled = false;
					P_SwitchSpeed_label.Enabled = false;
				}

				// profile switch speed
				tmpInt = (int)((double)DataBuff[129] * 1.852);
				if ((DataBuff[127] & 0x02) > 0)
					tmpInt++;
				P_SwitchSpeed_textBox.Text = Convert.ToString(tmpInt);
			}

			// analog
			if ((DataBuff[130] & 0x01) != 0)
				ANtemp_checkBox.Checked = true;
			else
				ANtemp_checkBox.Checked = false;

			if ((DataBuff[130] & 0x02) != 0)
				ANvbatt_checkBox.Checked = true;
			else
				ANvbatt_checkBox.Checked = false;

			if ((DataBuff[130] & 0x04) != 0)
				ANaux_checkBox.Checked = true;
			else
				ANaux_checkBox.Checked = false;

			if ((DataBuff[130] & 0x80) != 0)
				ANraw_checkBox.Checked = true;
			else
				ANraw_checkBox.Checked = false;

			CommentInterval_textBox.Text = Convert.ToString(DataBuff[22]);
			TxDelay_textBox.Text = Convert.ToString(DataBuff[29]);

			// Stored in tenths of a volt: 125 is shown as "12.5".
			byte tmpByte = DataBuff[131];
			TxShutdown_textBox.Text = string.Format("{0:D}.{1:D}", tmpByte / 10, tmpByte % 10);

			// misc
			if ((DataBuff[27] & 0x01) != 0)
				CourseSpeed_checkBox.Checked = true;
			else
				CourseSpeed_checkBox.Checked = false;

			if ((DataBuff[27] & 0x04) != 0)
				Altitude_checkBox.Checked = true;
			else
				Altitude_checkBox.Checked = false;

			if ((DataBuff[27] & 0x08) != 0)
				Compress_checkBox.Checked = true;
			else
				Compress_checkBox.Checked = false;

			if ((DataBuff[27] & 0x20) != 0)
				MicE_checkBox.Checked = true;
			else
				MicE_checkBox.Checked = false;

			if ((DataBuff[27] & 0x40) != 0)
				Baud96_checkBox.Checked = true;
			else
				Baud96_checkBox.Checked = false;

			if ((DataBuff[27] & 0x80) != 0)
				Inv_checkBox.Checked = true;
			else
				Inv_checkBox.Checked = false;

		}

		//---------------------------------------------------------------
		private void textBox_TextChanged(object sender, EventArgs e)
		{
			// Every text box shares this handler, so the flag cannot tell which box was edited.
			isChanged = true;
		}

		private void Callsign_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				Callsign_textBox_process(sender);
		}

		private void Callsign_textBox_Leave(object sender, EventArgs e)
		{
			Callsign_textBox_process(sender);
		}

		private void Callsign_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim().ToUpper();	// delete blank spaces
				// An empty callsign is replaced by the default so the six address bytes are always
				// written.
				if (((TextBox)sender).Text.Length == 0)									// delete blank string
					((TextBox)sender).Text = "NOCALL";

				// The callsign is written in address-field form at 7..12: 6 characters, padded
				// with spaces, each shifted left one bit.
				string tmpStr = ((TextBox)sender).Text.PadRight(6);
				// Example: "K1AB" becomes "K1AB  "; the SSID byte at 13 is left to
				// SSID_numericUpDown_ValueChanged.
				for (int i = 0; i < 6; i++)
					PutSingle(7 + i, (byte)tmpStr[i] << 1);

				isChanged = false;
			}
		}

		private void SSID_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			// Encoded as '0' plus the SSID, shifted left: 9 gives '9' = 57, stored as 114. Runs on
			// every Value change, including those made by ShowData.
			byte tmpByte = (byte)(Convert.ToByte(SSID_numericUpDown.Value) + '0');
			PutSingle(13, tmpByte << 1);
		}

		private void SymbolTable_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				SymbolTable_textBox_process(sender);
		}

		private void SymbolTable_textBox_Leave(object sender, EventArgs e)
		{
			SymbolTable_textBox_process(sender);
		}

		private void SymbolTable_textBox_process(object sender)
		{
			if (isChanged)
			{
				// An empty box falls back to '/', so offset 30 or 158 always gets a character.
				if (((TextBox)sender).Text.Length == 0)
					((TextBox)sender).Text = "/";

				byte tmpByte = (byte)((TextBox)sender).Text.ToCharArray()[0];
				// Profile-2 boxes share this handler; any other Name goes to offset 158.
				if (((TextBox)sender).Name == "SymbolTable_textBox")
				{
					PutSingle(30, tmpByte);
				}
				else
				{
					PutSingle(158, tmpByte);
				}

				isChanged = false;
			}
		}

		private void SymbolID_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				SymbolID_textBox_process(sender);
		}

		private void SymbolID_textBox_Leave(object sender, EventArgs e)
		{
			SymbolID_textBox_process(sender);
		}

		private void SymbolID_textBox_process(object sender)
		{
			if (isChanged)
			{
				if (((TextBox)sender).Text.Length == 0)
					((TextBox)sender).Text = ">";

				byte tmpByte = (byte)((TextBox)sender).Text.ToCharArray()[0];
				if (((TextBox)sender).Name == "SymbolID_textBox")
				{
					PutSingle(31, tmpByte);
				}
				else
				{
					PutSingle(159, tmpByte);
				}

				isChanged = false;
			}
		}

		private void PPath_checkBox_Click(object sender, EventArgs e)
		{
			int i;
			// Checked writes the numeric value; unchecked writes 0xFF, which ShowData reads back
			// as off.
			if (PPath_checkBox.Checked == true)
			{
				PPath_numericUpDown.Enabled = true;
				i = Convert.ToByte(PPath_numericUpDown.Value);
			}
			else
			{
				PPath_numericUpDown.Enabled = false;
				i = 0xFF;
			}

			PutSingle(21, i);
		}

		private void PPath_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			decimal d = PPath_numericUpDown.Value;
			PutSingle(21, Convert.ToByte(d));
		}

		private void BeaconInterval_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				BeaconInterval_textBox_process(sender);
		}

		private void BeaconInterval_textBox_Leave(object sender, EventArgs e)
		{
			BeaconInterval_textBox_process(sender);
		}

		private void BeaconInterval_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();  // delete blank spaces
				// byte.TryParse fails on blank, non-numeric, negative or above-255 text, so the
				// Convert.ToByte below always gets a valid value.
				if (!byte.TryParse(((TextBox)sender).Text, out _))						// blank, or not a number from 0 to 255
					((TextBox)sender).Text = "0";

				byte tmpByte = Convert.ToByte(((TextBox)sender).Text);

				// Offset 28 for profile 1, 156 for profile 2, and the matching group box is
				// toggled the same way ShowData does.
				if (((TextBox)sender).Name == "BeaconInterval_textBox")
				{
					PutSingle(28, tmpByte);

					if (tmpByte != 0)
						SmartBeacon_groupBox.Enabled = false;
					else
						SmartBeacon_groupBox.Enabled = true;
				}
				else
				{
					PutSingle(156, tmpByte);

					if (tmpByte != 0)
						SmartBeacon2_groupBox.Enabled = false;
					else
						SmartBeacon2_groupBox.Enabled = true;
				}

				isChanged = false;
			}
		}

		private void SlowBeaconRate_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				SlowBeaconRate_textBox_process(sender);
		}

		private void SlowBeaconRate_textBox_Leave(object sender, EventArgs e)
		{
			SlowBeaconRate_textBox_process(sender);
		}

		private void SlowBeaconRate_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();  // delete blank spaces
				// Falls back to 20; the label gives this rate in minutes. Offsets 24 and 152.
				if (!byte.TryParse(((TextBox)sender).Text, out _))						// blank, or not a number from 0 to 255
					((TextBox)sender).Text = "20";

				byte tmpByte = Convert.ToByte(((TextBox)sender).Text);

				if (((TextBox)sender).Name == "SlowBeaconRate_textBox")
				{
					PutSingle(24, tmpByte);
				}
				else
				{
					PutSingle(152, tmpByte);
				}

				isChanged = false;
			}
		}

		private void FastBeaconRate_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				FastBeaconRate_textBox_process(sender);
		}

		private void FastBeaconRate_textBox_Leave(object sender, EventArgs e)
		{
			FastBeaconRate_textBox_process(sender);
		}

		private void FastBeaconRate_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();  // delete blank spaces
				// Falls back to 60; the label gives this rate in seconds. Offsets 23 and 151.
				if (!byte.TryParse(((TextBox)sender).Text, out _))						// blank, or not a number from 0 to 255
					((TextBox)sender).Text = "60";

				byte tmpByte = Convert.ToByte(((TextBox)sender).Text);

				if (((TextBox)sender).Name == "FastBeaconRate_textBox")
				{
					PutSingle(23, tmpByte);
				}
				else
				{
					PutSingle(151, tmpByte);
				}

				isChanged = false;
			}
		}

		private void SlowBeaconSpeedThrs_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				SlowSpeedThrs_textBox_process(sender);
		}

		private void SlowSpeedThrs_textBox_Leave(object sender, EventArgs e)
		{
			SlowSpeedThrs_textBox_process(sender);
		}

		private void SlowSpeedThrs_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();  // delete blank spaces
				if (!byte.TryParse(((TextBox)sender).Text, out _))						// blank, or not a number from 0 to 255
					((TextBox)sender).Text = "5";

				byte i = Convert.ToByte(((TextBox)sender).Text);
				byte j;
				// Converts km/h to knots rounded to nearest. Example: 6 km/h gives 3.24, stored as
				// 3; since 3 < 3.24 the remainder bit is set, and ShowData shows 5 + 1 = 6.
				float f = (float)(i / 1.852);
				j = (byte)((f + 0.5) % 256);

				if (((TextBox)sender).Name == "SlowSpeedThrs_textBox")
				{
					PutSingle(25, j);
					if ((float)j < f) DataBuff[127] |= (byte)(0x80);
					else DataBuff[127] &= (byte)(0x7F);
				}
				else
				{
					PutSingle(153, j);
					if ((float)j < f) DataBuff[127] |= (byte)(0x08);
					else DataBuff[127] &= (byte)(0xF7);
				}

				// The whole byte 127 is written from DataBuff, so its other remainder bits come
				// from the last read.
				PutSingle(127, DataBuff[127]);

				isChanged = false;
			}
		}

		private void FastBeaconSpeedThrs_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				FastSpeedThrs_textBox_process(sender);
		}

		private void FastSpeedThrs_textBox_Leave(object sender, EventArgs e)
		{
			FastSpeedThrs_textBox_process(sender);
		}

		private void FastSpeedThrs_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();  // delete blank spaces
				// Falls back to 75 km/h; profile 1 uses offset 26 and bit 0x40, profile 2 offset
				// 154 and bit 0x04.
				if (!byte.TryParse(((TextBox)sender).Text, out _))						// blank, or not a number from 0 to 255
					((TextBox)sender).Text = "75";

				byte i = Convert.ToByte(((TextBox)sender).Text);
				byte j;
				float f = (float)(i / 1.852);
				j = (byte)((f + 0.5) % 256);
				if (((TextBox)sender).Name == "FastSpeedThrs_textBox")
				{
					PutSingle(26, j);
					if ((float)j < f) DataBuff[127] |= (byte)(0x40);
					else DataBuff[127] &= (byte)(0xBF);
				}
				else
				{
					PutSingle(154, j);
					if ((float)j < f) DataBuff[127] |= (byte)(0x04);
					else DataBuff[127] &= (byte)(0xFB);
				}

				PutSingle(127, DataBuff[127]);

				isChanged = false;
			}
		}

		private void BeaconComment_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				BeaconComment_textBox_process(sender);
		}

		private void BeaconComment_textBox_Leave(object sender, EventArgs e)
		{
			BeaconComment_textBox_process(sender);
		}

		private void BeaconComment_textBox_process(object sender)
		{
			if (isChanged)
			{
				if (((TextBox)sender).Name == "BeaconComment_textBox")
				{
					// After the 0-terminated text, bit 7 of the first characters marks long
					// comments: above 27 characters the second character is flagged, above 36 the
					// first as well. Example: 30 characters sets bit 7 at 33 only.
					PutString(32, ((TextBox)sender).Text);
					if (((TextBox)sender).Text.Length > 27)
					{
						PutSingle(33, ((TextBox)sender).Text.ToCharArray()[1] | 0x80);
						if (((TextBox)sender).Text.Length > 36)
						{
							PutSingle(32, ((TextBox)sender).Text.ToCharArray()[0] | 0x80);
						}
					}
				}
				else
				{
					// Profile 2 applies the same rule starting at offset 160.
					PutString(160, ((TextBox)sender).Text);
					if (((TextBox)sender).Text.Length > 27)
					{
						PutSingle(161, ((TextBox)sender).Text.ToCharArray()[1] | 0x80);
						if (((TextBox)sender).Text.Length > 36)
						{
							PutSingle(160, ((TextBox)sender).Text.ToCharArray()[0] | 0x80);
						}
					}
				}

				isChanged = false;
			}
		}

		private void CommentInterval_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				CommentInterval_textBox_process(sender);
		}

		private void CommentInterval_textBox_Leave(object sender, EventArgs e)
		{
			CommentInterval_textBox_process(sender);
		}

		private void CommentInterval_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();  // delete blank spaces
				// Falls back to 3; stored at offset 22.
				if (!byte.TryParse(((TextBox)sender).Text, out _))						// blank, or not a number from 0 to 255
					((TextBox)sender).Text = "3";

				byte tmpByte = Convert.ToByte(((TextBox)sender).Text);

				PutSingle(22, tmpByte);

				isChanged = false;
			}
		}

		private void TxShutdown_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				TxShutdown_textBox_process(sender);
		}

		private void TxShutdown_textBox_Leave(object sender, EventArgs e)
		{
			TxShutdown_textBox_process(sender);
		}

		private void TxShutdown_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();
				// double.TryParse uses the current culture, so the decimal separator follows the
				// system settings.
				if (!double.TryParse(((TextBox)sender).Text, out _))		// blank, or not a number
					((TextBox)sender).Text = "0.0";

				byte tmpByte;
				double tmpDouble = Convert.ToDouble(((TextBox)sender).Text);
				// Below 6 means off (0). From 6 to 15 is taken as volts, stored in tenths: 12.5
				// gives 125. Up to 19 is capped at 150. Above 59 the number is taken as tenths
				// already: 125 stays 125. Values in between become 0, and anything above 149
				// becomes 150.
				if (tmpDouble < 6)
					tmpByte = 0;
				else if (tmpDouble <= 15)
					tmpByte = (byte)((tmpDouble * 10) % 256);
				else if (tmpDouble <= 19)
					tmpByte = 150;
				else if (tmpDouble <= 59)
					tmpByte = 0;
				else if (tmpDouble <= 149)
					tmpByte = (byte)(tmpDouble % 256);
				else
					tmpByte = 150;

				// Shows the stored value back in volts so the box matches what was written.
				if (tmpByte == 0)
					((TextBox)sender).Text = "0.0";
				else
					((TextBox)sender).Text = string.Format("{0:D}.{1:D}", tmpByte / 10, tmpByte % 10);

				PutSingle(131, tmpByte);

				isChanged = false;
			}
		}

		private void TxDelay_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				TxDelay_textBox_process(sender);
		}

		private void TxDelay_textBox_Leave(object sender, EventArgs e)
		{
			TxDelay_textBox_process(sender);
		}

		private void TxDelay_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();  // delete blank spaces
				// Falls back to 60; stored at offset 29.
				if (!byte.TryParse(((TextBox)sender).Text, out _))						// blank, or not a number from 0 to 255
					((TextBox)sender).Text = "60";

				byte tmpByte = Convert.ToByte(((TextBox)sender).Text);

				PutSingle(29, tmpByte);

				isChanged = false;
			}
		}

		private void CourseSpeed_checkBox_Click(object sender, EventArgs e)
		{
			// Click fires after the check state has toggled, so Checked is the new value. The flag
			// is merged into the shadow byte before the whole byte is written.
			if (isConnect)
			{
				if (CourseSpeed_checkBox.Checked)
					DataBuff[27] |= (byte)(0x01);
				else
					DataBuff[27] &= (byte)(0xFE);

				PutSingle(27, DataBuff[27]);
			}
		}

		private void Altitude_checkBox_Click(object sender, EventArgs e)
		{
			if (isConnect)
			{
				if (Altitude_checkBox.Checked)
					DataBuff[27] |= (byte)(0x04);
				else
					DataBuff[27] &= (byte)(0xFB);

				PutSingle(27, DataBuff[27]);
			}
		}

		private void GPSinit_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				GPSinit_textBox_process(sender);
		}

		private void GPSinit_textBox_Leave(object sender, EventArgs e)
		{
			GPSinit_textBox_process(sender);
		}

		private void GPSinit_textBox_process(object sender)
		{
			if (isChanged)
			{
				// Writes the text as a 0-terminated string from offset 72.
				PutString(72, ((TextBox)sender).Text);
				isChanged = false;
			}
		}

		private void Baud96_checkBox_Click(object sender, EventArgs e)
		{
			if (isConnect)
			{
				if (Baud96_checkBox.Checked)
					DataBuff[27] |= (byte)(0x40);
				else
					DataBuff[27] &= (byte)(0xBF);

				PutSingle(27, DataBuff[27]);
			}
		}

		private void Inv_checkBox_Click(object sender, EventArgs e)
		{
			if (isConnect)
			{
				if (Inv_checkBox.Checked)
					DataBuff[27] |= (byte)(0x80);
				else
					DataBuff[27] &= (byte)(0x7F);

				PutSingle(27, DataBuff[27]);
			}
		}

		private void ANtemp_checkBox_Click(object sender, EventArgs e)
		{
			if (isConnect)
			{
				if (ANtemp_checkBox.Checked)
					DataBuff[130] |= (byte)(0x01);
				else
					DataBuff[130] &= (byte)(0xFE);

				PutSingle(130, DataBuff[130]);
			}
		}

		private void ANvbatt_checkBox_Click(object sender, EventArgs e)
		{
			if (isConnect)
			{
				if (ANvbatt_checkBox.Checked)
					DataBuff[130] |= (byte)(0x02);
				else
					DataBuff[130] &= (byte)(0xFD);

				PutSingle(130, DataBuff[130]);
			}
		}

		private void ANaux_checkBox_Click(object sender, EventArgs e)
		{
			if (isConnect)
			{
				if (ANaux_checkBox.Checked)
					DataBuff[130] |= (byte)(0x04);
				else
					DataBuff[130] &= (byte)(0xFB);

				PutSingle(130, DataBuff[130]);
			}
		}

		private void ANraw_checkBox_Click(object sender, EventArgs e)
		{
			if (isConnect)
			{
				if (ANraw_checkBox.Checked)
					DataBuff[130] |= (byte)(0x80);
				else
					DataBuff[130] &= (byte)(0x7F);

				PutSingle(130, DataBuff[130]);
			}
		}

		private void MicE_checkBox_Click(object sender, EventArgs e)
		{
			if (isConnect)
			{
				if (MicE_checkBox.Checked)
					DataBuff[27] |= (byte)(0x20);
				else
					DataBuff[27] &= (byte)(0xDF);

				PutSingle(27, DataBuff[27]);
			}
		}

		private void Compress_checkBox_Click(object sender, EventArgs e)
		{
			if (isConnect)
			{
				if (Compress_checkBox.Checked)
					DataBuff[27] |= (byte)(0x08);
				else
					DataBuff[27] &= (byte)(0xF7);

				PutSingle(27, DataBuff[27]);
			}
		}

		private void P_select_listBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Entry 0 switches profiles by speed, so only it needs the switch-speed box.
			if (((ComboBox)sender).SelectedIndex == 0)
			{
				P_SwitchSpeed_textBox.Enabled = true;
				P_SwitchSpeed_label.Enabled = true;
			}
			else
			{
				P_SwitchSpeed_textBox.Enabled = false;
				P_SwitchSpeed_label.Enabled = false;
			}

			if (isConnect)
			{
				// The list index is stored as the selection code 0..3.
				DataBuff[128] = (byte)((ComboBox)sender).SelectedIndex;
				PutSingle(128, DataBuff[128]);
			}
		}

		private void P_SwitchSpeed_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				P_SwitchSpeed_textBox_process(sender);
		}

		private void P_SwitchSpeed_textBox_Leave(object sender, EventArgs e)
		{
			P_SwitchSpeed_textBox_process(sender);
		}

		private void P_SwitchSpeed_textBox_process(object sender)
		{
			if (isChanged)
			{
				((TextBox)sender).Text = ((TextBox)sender).Text.Trim();  // delete blank spaces
				// Falls back to 5 km/h; the value is rounded to knots at offset 129, with
				// remainder bit 0x02 in byte 127.
				if (!byte.TryParse(((TextBox)sender).Text, out _))						// blank, or not a number from 0 to 255
					((TextBox)sender).Text = "5";

				byte i = Convert.ToByte(((TextBox)sender).Text);
				byte j;
				float f = (float)(i / 1.852);
				j = (byte)((f + 0.5) % 256);

				PutSingle(129, j);
				if ((float)j < f) DataBuff[127] |= (byte)(0x02);
				else DataBuff[127] &= (byte)(0xFD);

				PutSingle(127, DataBuff[127]);
				isChanged = false;
			}
		}

		private void SymboTextBox_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Disables the other inputs so the next action is a click on the picture, which
			// restores them.
			symbolPicBox.Visible = true;
			tabControl.Enabled = false;
			Callsign_textBox.Enabled = false;
			Connect_button.Enabled = false;
			SSID_numericUpDown.Enabled = false;
			GpsBox.Enabled = false;

			// The selected tab decides which profile the picked symbol goes to.
			if (tabControl.SelectedIndex == 0)
			{
				xtable = SymbolTable_textBox.Text;
				xid = SymbolID_textBox.Text;
			}
			else
			{
				xtable = SymbolTable2_textBox.Text;
				xid = SymbolID2_textBox.Text;
			}
		}

		private void symboPicBox_MouseClick(object sender, MouseEventArgs e)
		{
			// The picture is a grid of 21-pixel cells. Rows 0..5 hold the '/' table, row 6 selects
			// nothing, and rows from 7 hold the '\' table.
			int x = e.X / 21, y = e.Y / 21;
			string symbolList = "!\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~";

			if (y != 6)
			{
				// Example: a click at (105, 30) gives x=5, y=1, id 21; adding 33 gives '6' in
				// table '/'. An id above 93 would pass '~' and is ignored.
				byte id = (byte)((y - ((y / 7) * 7)) * 16 + (x));
				if (id <= 93)
				{
					id += 33;
					byte table = (y < 6) ? (byte)47 : (byte)92;

					if (tabControl.SelectedIndex == 0)
					{
						// symbolList starts at '!', code 33, so code minus 33 indexes it.
						SymbolTable_textBox.Text = symbolList.Substring(table - 33, 1);
						SymbolID_textBox.Text = symbolList.Substring(id - 33, 1);
						PutSingle(30, table);
						PutSingle(31, id);
					}
					else
					{
						SymbolTable2_textBox.Text = symbolList.Substring(table - 33, 1);
						SymbolID2_textBox.Text = symbolList.Substring(id - 33, 1);
						PutSingle(158, table);
						PutSingle(159, id);
					}
				}
			}

			// Runs for every click, so a click that picks nothing still closes the picture.
			symbolPicBox.Visible = false;
			tabControl.Enabled = true;
			Callsign_textBox.Enabled = true;
			Connect_button.Enabled = true;
			SSID_numericUpDown.Enabled = true;
			GpsBox.Enabled = true;
		}
	}
}
