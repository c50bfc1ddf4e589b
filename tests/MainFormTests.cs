/*
 * Drives MainForm as a user would: each test builds and shows a fresh form, reaches its private
 * controls by reflection, presses its buttons and checks the text, values and enabled states that
 * result. Dispose closes any port the test opened, so every test starts with the port closed.
 * Tests run one at a time because both test classes use the same ports and fixed link paths.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using SyveRen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyveRen.Tests
{
	// Each job through MainForm, its real buttons pressed, on the unit's stand-in at /dev/ttyUSB0, and Read
	// Config on a line where no unit answers (the driver tests' SerialLine).
	public class MainFormTests : IClassFixture<OBDELIA_Bosch6Tests.SerialLine>, IDisposable
	{
		private readonly MainForm form = new MainForm();

		public MainFormTests()
		{
			form.Show();
			Get<ComboBox>("cboPort").SelectedItem = "/dev/ttyUSB0";
		}

		public void Dispose()
		{
			if (Get<Button>("btnClose").Enabled)
				Press("btnClose");
			form.Dispose();
		}

		#region Jobs
		[Fact]
		public void Start_ListsThePortsAndTheLineSettings()
		{
			Assert.Contains("/dev/ttyUSB0", (string[])Get<ComboBox>("cboPort").DataSource);
			Assert.Equal(new object[] { "9600", "None", "None", "One", "8" }, new object[] { Get<ComboBox>("cboBaud").SelectedItem,
				Get<ComboBox>("cboParity").SelectedItem, Get<ComboBox>("cboHandShake").SelectedItem,
				Get<ComboBox>("cboStopBits").SelectedItem, Get<TextBox>("txtDataBits").Text });
		}

		[Fact]
		public void OpenAndClose_EnableAndDisableTheSensors()
		{
			Assert.False(Get<GroupBox>("gbSensors").Enabled);

			Press("btnOpenPort");
			Assert.True(Get<GroupBox>("gbSensors").Enabled);
			Assert.True(Get<Button>("btnClose").Enabled);
			Assert.False(Get<Button>("btnOpenPort").Enabled);

			Press("btnClose");
			Assert.False(Get<GroupBox>("gbSensors").Enabled);
			Assert.False(Get<Button>("btnClose").Enabled);
			Assert.True(Get<Button>("btnOpenPort").Enabled);
		}

		[Fact]
		public void WriteConfig_SendsTheChosenTypesAndDistances()
		{
			Press("btnOpenPort");
			WriteConfig();

			// Distances typed as hex ("1F", "0", "A") go out as 1F 00 0A. The checksum is
			// AA^55^02^00^0C = F1, and XOR over the twelve config bytes then gives 59.
			Assert.Equal("AA-55-02-00-0C-60-00-65-00-00-67-1F-00-0A-20-00-FF-59", Get<TextBox>("txtSendData").Text);
			Assert.Equal("AA-55-02-00-00-FD", Get<TextBox>("txtDataReceived").Text);
			Assert.Equal("Write Config =  PASS", Get<Label>("lblCurrentStatus").Text);
		}

		[Fact]
		public void ReadConfig_FillsTheBoxesWithWhatWasWritten()
		{
			Press("btnOpenPort");
			WriteConfig();
			// Slot 1 is changed after the write, so the test passes only if the read refills it
			// from the reply.
			Get<ComboBox>("cboSensor1").SelectedValue = 0x61;
			Get<TextBox>("txtDistance1").Text = "5";

			Press("btnReadConfig");

			Assert.Equal("Read Config =  PASS", Get<Label>("lblCurrentStatus").Text);
			Assert.Equal(new object[] { 0x60, 0x00, 0x65, 0x00, 0x00, 0x67 },
				Array.ConvertAll(new[] { 1, 2, 3, 4, 5, 6 }, i => Get<ComboBox>("cboSensor" + i).SelectedValue));
			// Distances come back as two uppercase hex digits, so the written "0" shows as "00"
			// and "A" as "0A".
			Assert.Equal(new[] { "1F", "00", "0A", "20", "00", "FF" },
				Array.ConvertAll(new[] { 1, 2, 3, 4, 5, 6 }, i => Get<TextBox>("txtDistance" + i).Text));
		}

		[Fact]
		public void ReadConfig_WithNoReply_FailsAndKeepsTheBoxes()
		{
			// A line on which no unit answers.
			Get<ComboBox>("cboPort").DataSource = new[] { OBDELIA_Bosch6Tests.DriverEnd };
			Press("btnOpenPort");
			Get<TextBox>("txtDistance1").Text = "5";

			Press("btnReadConfig");

			Assert.Equal("Read Config =  FAIL", Get<Label>("lblCurrentStatus").Text);
			Assert.Equal("No reply to Read Config", Get<TextBox>("txtResult").Text);
			Assert.Equal("5", Get<TextBox>("txtDistance1").Text);
		}

		[Fact]
		public void StartMeasure_ShowsTheDistancesOfTheFittedSensors()
		{
			Press("btnOpenPort");
			WriteConfig();

			Press("btnStartMeasure");

			// Slot 4 is Empty, so its configured 20 comes back as 00. The checksum 10 is
			// AA^55^03^00^06 = FA, then XOR with 1F, 0A and FF.
			Assert.Equal("AA-55-03-00-06-1F-00-0A-00-00-FF-10", Get<TextBox>("txtDataReceived").Text);
			// Measured bytes are shown in decimal: 1F is 31, 0A is 10 and FF is 255.
			Assert.Equal(string.Join(Environment.NewLine, "Sensor 1: 31 cm", "Sensor 2: 0 cm", "Sensor 3: 10 cm",
				"Sensor 4: 0 cm", "Sensor 5: 0 cm", "Sensor 6: 255 cm"), Get<TextBox>("txtResult").Text);
			Assert.Equal("Start Measure =  PASS", Get<Label>("lblCurrentStatus").Text);
		}

		[Fact]
		public void DistanceBox_TakesTwoHexDigitsAndBackspaceOnly_AndTurnsEmptyIntoZero()
		{
			var box = Get<TextBox>("txtDistance1");

			// The helper returns Handled, so true means the box refused the key: a non-hex letter
			// and a space are refused, while a hex letter, a digit and backspace get through.
			Assert.True(KeyPress(box, 'g'));
			Assert.True(KeyPress(box, ' '));
			Assert.False(KeyPress(box, 'a'));
			Assert.False(KeyPress(box, '9'));
			Assert.False(KeyPress(box, '\b'));

			box.Text = "10";
			box.Select(2, 0);
			// With the caret after two digits, a third typed digit is dropped.
			Type(box, '0');
			Assert.Equal("10", box.Text);

			box.Text = " ";
			Invoke(box, "OnLostFocus", EventArgs.Empty);
			Assert.Equal("0", box.Text);
		}
		#endregion

		#region Helpers
		// Types 6.0, Empty, 6.5, Empty, Empty, 6.51 at 1F, 0, A, 20, 0, FF cm: an Empty slot with a distance too.
		private void WriteConfig()
		{
			var types = new[] { 0x60, 0x00, 0x65, 0x00, 0x00, 0x67 };
			var distances = new[] { "1F", "0", "A", "20", "0", "FF" };
			for (var i = 0; i < 6; i++)
			{
				Get<ComboBox>("cboSensor" + (i + 1)).SelectedValue = types[i];
				Get<TextBox>("txtDistance" + (i + 1)).Text = distances[i];
			}

			Press("btnConfig");
		}

		private T Get<T>(string name)
		{
			// GetField gives null for an unknown name, so a misspelt control name fails with a
			// NullReferenceException.
			return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private void Press(string button)
		{
			Get<Button>(button).PerformClick();
		}

		private static bool KeyPress(TextBox box, char key)
		{
			var e = new KeyPressEventArgs(key);
			Invoke(box, "OnKeyPress", e);
			return e.Handled;
		}

		// A key typed into the box, as the window gets it.
		private static void Type(TextBox box, char key)
		{
			// Reading Handle creates the box's window if needed. The message goes straight to
			// TextBox.WndProc, so the box's own key filtering and text insertion both run.
			var message = Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero);
			typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { message });
		}

		private static void Invoke(Control control, string method, EventArgs e)
		{
			// Invoke dispatches virtually, so a TextBox override of the protected On method runs
			// and raises the event to any attached handlers.
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}
		#endregion
	}
}
