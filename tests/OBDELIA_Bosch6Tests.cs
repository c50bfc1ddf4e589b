/*
 * Checks the driver byte for byte over two pseudo-terminals linked by socat. The test holds the
 * unit's end as a plain SerialPort: it reads what each command puts on the line and writes replies
 * for the driver to judge. The 100 ms sleeps give bytes time to cross, because the driver reads
 * only what has already arrived.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Xunit;

namespace SyveRen.Tests
{
	// The driver's frames and its reading of replies, on a serial line whose other end the test plays:
	// two pseudo-terminals linked by socat.
	public class OBDELIA_Bosch6Tests : IClassFixture<OBDELIA_Bosch6Tests.SerialLine>, IDisposable
	{
		internal const string DriverEnd = "/tmp/bosch6-driver";
		private const string UnitEnd = "/tmp/bosch6-unit";

		private readonly OBDELIA_Bosch6.OBDELIA_Bosch6 driver;
		private readonly SerialPort unit = new SerialPort(UnitEnd);

		public OBDELIA_Bosch6Tests(SerialLine line)
		{
			driver = new OBDELIA_Bosch6.OBDELIA_Bosch6(DriverEnd);
			unit.Open();
			unit.DiscardInBuffer();
		}

		public void Dispose()
		{
			driver.ClosePort();
			unit.Close();
		}

		// The two linked pseudo-terminals, for all the tests of this class.
		public class SerialLine : IDisposable
		{
			private readonly Process socat;

			public SerialLine()
			{
				File.Delete(DriverEnd);
				File.Delete(UnitEnd);
				// raw,echo=0 passes bytes through unchanged and sends nothing back to the writer.
				// ignoreeof keeps each end alive while the other side closes and reopens between
				// tests.
				socat = Process.Start("socat", string.Format(
					"pty,raw,echo=0,ignoreeof,link={0} pty,raw,echo=0,ignoreeof,link={1}", DriverEnd, UnitEnd));
				for (var i = 0; i < 50 && !(File.Exists(DriverEnd) && File.Exists(UnitEnd)); i++)
					Thread.Sleep(100);
			}

			public void Dispose()
			{
				socat.Kill();
				socat.WaitForExit();
			}
		}

		#region Frames
		[Fact]
		public void EachCommand_SendsItsFrameWithTheChecksum()
		{
			driver.ReadConfig();
			Assert.Equal("AA-55-01-00-00-FE", Sent());

			driver.WriteConfigByte(new byte[] { 0x60, 0x61, 0x65, 0x66, 0x67, 0x00, 1, 2, 3, 4, 5, 6 });
			// The header XORs to F1, and the twelve data bytes then take it to 93.
			Assert.Equal("AA-55-02-00-0C-60-61-65-66-67-00-01-02-03-04-05-06-93", Sent());

			driver.StartMeasure();
			Assert.Equal("AA-55-03-00-00-FC", Sent());
		}
		#endregion

		#region Replies
		[Fact]
		public void GoodReply_PassesWithItsText_AndStaleInputIsDropped()
		{
			Reply("AA-55-03-00-00-FC");
			// The sleep lets this stray frame reach the driver before ReadConfig, so the test
			// shows that Send discards it. If it were kept, it would sit ahead of the real reply
			// and fail the command check.
			Thread.Sleep(100);

			driver.ReadConfig();
			Reply("AA-55-01-00-0C-60-61-65-66-67-00-1F-00-0A-20-00-FF-5D");

			Assert.True(driver.GetLastStatus());
			Assert.Equal("Read Config", driver.GetLastCommand());
			// Distances print in decimal (1F is 31, FF is 255), and Empty slot 6 still shows its
			// distance.
			Assert.Equal(string.Join(Environment.NewLine, "Sensor 1: 6.0, 31 cm", "Sensor 2: 6.1, 0 cm",
				"Sensor 3: 6.5, 10 cm", "Sensor 4: 6.50, 32 cm", "Sensor 5: 6.51, 0 cm", "Sensor 6: Empty, 255 cm"),
				driver.GetLastResult());
		}

		/// <summary>
		/// Each row trips one check, in the order CheckReply makes them. For example, the 8-byte
		/// row declares 6 data bytes, so it needs 6 + 6 = 12. The status row's FD is a valid
		/// checksum, so the status check is reached.
		/// </summary>
		[Theory]
		[InlineData("", "No reply to Start Measure")]
		[InlineData("AA-55-03", "Short reply to Start Measure: 3 bytes")]
		[InlineData("AA-55-03-00-06-1F-00-0A", "Short reply to Start Measure: 8 of 12 bytes")]
		[InlineData("AA-55-01-00-00-FE", "Not a reply to Start Measure")]
		[InlineData("AA-55-03-00-06-1F-00-0A-00-00-FF-11", "Bad checksum in reply to Start Measure: 11, expected 10")]
		[InlineData("AA-55-03-01-00-FD", "Start Measure refused by the unit: status 01")]
		[InlineData("AA-55-03-00-00-FC", "Reply to Start Measure holds 0 data bytes, expected 6")]
		public void BadReply_FailsAndSaysWhy(string reply, string why)
		{
			driver.StartMeasure();
			Reply(reply);

			Assert.False(driver.GetLastStatus());
			Assert.Equal(why, driver.GetLastResult());
		}
		#endregion

		#region Helpers
		// What the unit's end got, checked against what the driver says it sent.
		private string Sent()
		{
			Thread.Sleep(100);
			var got = new byte[unit.BytesToRead];
			unit.Read(got, 0, got.Length);
			Assert.Equal(BitConverter.ToString(driver.GetSendData()), BitConverter.ToString(got));
			return BitConverter.ToString(got);
		}

		private void Reply(string hex)
		{
			// An empty string would split into one empty piece that does not parse as a byte, so
			// it is sent as no bytes at all.
			var bytes = hex.Length == 0 ? new byte[0] : Array.ConvertAll(hex.Split('-'), b => Convert.ToByte(b, 16));
			unit.Write(bytes, 0, bytes.Length);
			Thread.Sleep(100);
		}
		#endregion
	}
}
