/*
 * Opens a serial device through an OBDELIA_Bosch6 object, sends it config read, config write and
 * measure commands, and shows the bytes sent, the bytes received, the result text and a PASS/FAIL
 * label. Each command button follows the same sequence: issue the command, block for a delay taken
 * from app settings, then pull the reply and status back from the object. The shared obdeliaBosch6
 * field exists only after Open, so the sensor group stays disabled until then. Sensor combos map
 * names to type codes, and distance boxes take hex text.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OBDELIA_Bosch6;

namespace SyveRen
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Null until Open is clicked; Close calls ClosePort but keeps the instance, and the next
		/// Open replaces it.
		/// </summary>
		private OBDELIA_Bosch6.OBDELIA_Bosch6 obdeliaBosch6;

		public MainForm()
		{
			InitializeComponent();
			SubscribeEvents();

			// When no serial port is found, the process exits with code -1 before the form is
			// shown.
			if (!InitializeControls())
				Environment.Exit(-1);
		}

		#region Initialization
		private bool InitializeControls()
		{
			cboPort.DataSource = SerialPort.GetPortNames();

			if (cboPort.Items.Count == 0)
			{
				MessageBox.Show("No serial ports detected", "Error");
				return false;
			}

			// populate the form controls dropdowns
			// Serial Port
			cboPort.SelectedIndex = 0;
			// These combos hold enum member names as strings, so the SelectedItem strings below
			// must spell a member name exactly or nothing is selected.
			cboHandShake.DataSource = Enum.GetNames(typeof(Handshake)).ToList();
			cboParity.DataSource = Enum.GetNames(typeof(Parity)).ToList();
			cboStopBits.DataSource = Enum.GetNames(typeof(StopBits)).ToList();
			cboBaud.SelectedItem = "9600";
			cboHandShake.SelectedItem = "None";
			cboParity.SelectedItem = "None";
			cboStopBits.SelectedItem = "One";
			txtDataBits.Text = "8";
			btnClose.Enabled = false;

			// Sensors
			var sensors = new Dictionary<string, int> {
				{"Empty", 0x00},
				{"6.0", 0x60},
				{"6.1", 0x61},
				{"6.5", 0x65},
				{"6.50", 0x66},
				{"6.51", 0x67}
			};

			foreach (Control control in gbSensors.Controls)
			{
				switch (control)
				{
					case ComboBox combo:
						// Each ToList call builds a separate list, so the six combos do not share
						// one binding position and keep independent selections; SelectedValue is
						// then the int code.
						combo.DataSource = sensors.ToList();
						combo.DisplayMember = "Key";
						combo.ValueMember = "Value";
						break;
					case TextBox text:
						// Two hex digits at most, so a distance always fits in its byte.
						text.MaxLength = 2;
						text.KeyPress += HandleHexKeyPress;
						text.LostFocus += Txt_LostFocus;
						break;
				}
			}
			// This group stays disabled until a port is opened, because its buttons all use
			// obdeliaBosch6.
			gbSensors.Enabled = false;

			return true;
		}

		private void SubscribeEvents()
		{
			btnClose.Click += BtnClose_Click;
			btnOpenPort.Click += BtnOpenPort_Click;
			btnStartMeasure.Click += BtnStartMeasure_Click;
			btnReadConfig.Click += BtnReadConfig_Click;
			btnConfig.Click += BtnConfig_Click;
		}
		#endregion

		#region Event Handlers
		private static void HandleHexKeyPress(object sender, KeyPressEventArgs e)
		{
			// Backspace passes through so digits can be erased; any other non-hex key is
			// swallowed.
			if (e.KeyChar == '\b') return;

			e.Handled = !Uri.IsHexDigit(e.KeyChar);
		}

		private void PopulateCurrentConfig()
		{
			// BitConverter.ToString produced text like "0A-61-...", so splitting on '-' gives one
			// hex pair per received byte; at least 17 are needed. For example, a pair "61" at
			// index 5 parses to 0x61 and selects "6.1" in the first combo.
			var dataReceived = txtDataReceived.Text.Split('-');

			cboSensor1.SelectedValue = Convert.ToInt32(dataReceived[5], 16);
			cboSensor2.SelectedValue = Convert.ToInt32(dataReceived[6], 16);
			cboSensor3.SelectedValue = Convert.ToInt32(dataReceived[7], 16);
			cboSensor4.SelectedValue = Convert.ToInt32(dataReceived[8], 16);
			cboSensor5.SelectedValue = Convert.ToInt32(dataReceived[9], 16);
			cboSensor6.SelectedValue = Convert.ToInt32(dataReceived[10], 16);

			// Distances are copied as hex text unchanged, the same form BtnConfig_Click parses
			// back.
			txtDistance1.Text = dataReceived[11];
			txtDistance2.Text = dataReceived[12];
			txtDistance3.Text = dataReceived[13];
			txtDistance4.Text = dataReceived[14];
			txtDistance5.Text = dataReceived[15];
			txtDistance6.Text = dataReceived[16];
		}

		private static void Txt_LostFocus(object sender, EventArgs e)
		{
			var txt = (TextBox)sender;

			// An emptied box is reset to "0", so the hex parse in BtnConfig_Click has a digit to
			// read.
			if (txt.Text.Trim().Length == 0)
				txt.Text = "0";
		}

		private void BtnOpenPort_Click(object sender, EventArgs e)
		{
			// Only the port name is handed to the device object here.
			obdeliaBosch6 = new OBDELIA_Bosch6.OBDELIA_Bosch6(cboPort.Text);
			gbSensors.Enabled = true;

			if (obdeliaBosch6 == null) return;

			btnClose.Enabled = true;
			btnOpenPort.Enabled = false;
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			obdeliaBosch6.ClosePort();

			gbSensors.Enabled = false;
			btnClose.Enabled = false;
			btnOpenPort.Enabled = true;
		}

		private void BtnReadConfig_Click(object sender, EventArgs e)
		{
			obdeliaBosch6.ReadConfig();
			// The UI thread blocks for this many milliseconds while the reply arrives; results
			// read afterwards reflect whatever came in during the wait.
			Thread.Sleep(Convert.ToInt32(GetSetting("WaitForRead")));
			txtDataReceived.Text = BitConverter.ToString(obdeliaBosch6.GetDataReceived());
			txtResult.Text = obdeliaBosch6.GetLastResult();
			txtSendData.Text = BitConverter.ToString(obdeliaBosch6.GetSendData());
			// Only a good reply holds the config; after a failed one the boxes keep what they had.
			if (obdeliaBosch6.GetLastStatus())
				PopulateCurrentConfig();
			var lastStatus = obdeliaBosch6.GetLastStatus() ? "PASS" : "FAIL";
			// The label reads the last command, then "=  PASS" or "=  FAIL".
			lblCurrentStatus.Text = string.Format("{0} =  {1}", obdeliaBosch6.GetLastCommand(), lastStatus);
		}

		private void BtnConfig_Click(object sender, EventArgs e)
		{
			// The frame is fixed at 12 bytes: six sensor type codes, then six distances. The
			// distances are parsed as hex, so "1F" becomes 31 cm. A box holds two digits at most,
			// so its value fits in a byte.
			var bytes = new byte[12];
			bytes[0] = Convert.ToByte(cboSensor1.SelectedValue);
			bytes[1] = Convert.ToByte(cboSensor2.SelectedValue);
			bytes[2] = Convert.ToByte(cboSensor3.SelectedValue);
			bytes[3] = Convert.ToByte(cboSensor4.SelectedValue);
			bytes[4] = Convert.ToByte(cboSensor5.SelectedValue);
			bytes[5] = Convert.ToByte(cboSensor6.SelectedValue);
			bytes[6] = Convert.ToByte(txtDistance1.Text, 16);
			bytes[7] = Convert.ToByte(txtDistance2.Text, 16);
			bytes[8] = Convert.ToByte(txtDistance3.Text, 16);
			bytes[9] = Convert.ToByte(txtDistance4.Text, 16);
			bytes[10] = Convert.ToByte(txtDistance5.Text, 16);
			bytes[11] = Convert.ToByte(txtDistance6.Text, 16);

			obdeliaBosch6.WriteConfigByte(bytes);
			// Same wait-then-read pattern as the config read, with its own setting.
			Thread.Sleep(Convert.ToInt32(GetSetting("WaitForConfigure")));
			txtDataReceived.Text = BitConverter.ToString(obdeliaBosch6.GetDataReceived());
			txtResult.Text = obdeliaBosch6.GetLastResult();
			txtSendData.Text = BitConverter.ToString(obdeliaBosch6.GetSendData());
			var lastStatus = obdeliaBosch6.GetLastStatus() ? "PASS" : "FAIL";
			lblCurrentStatus.Text = string.Format("{0} =  {1}", obdeliaBosch6.GetLastCommand(), lastStatus);
		}

		private void BtnStartMeasure_Click(object sender, EventArgs e)
		{
			obdeliaBosch6.StartMeasure();
			// Measurement uses its own delay setting, WaitForMeasure.
			Thread.Sleep(Convert.ToInt32(GetSetting("WaitForMeasure")));
			txtDataReceived.Text = BitConverter.ToString(obdeliaBosch6.GetDataReceived());
			txtResult.Text = obdeliaBosch6.GetLastResult();
			txtSendData.Text = BitConverter.ToString(obdeliaBosch6.GetSendData());
			var lastStatus = obdeliaBosch6.GetLastStatus() ? "PASS" : "FAIL";
			lblCurrentStatus.Text = string.Format("{0} =  {1}", obdeliaBosch6.GetLastCommand(), lastStatus);
		}

		private static string GetSetting(string setting)
		{
			// A missing key yields null, which Convert.ToInt32 turns into 0, so the handler does
			// not wait at all.
			return ConfigurationManager.AppSettings.Get(setting);
		}
		#endregion
	}
}
