using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace OBDELIA_Bosch6
{
	// The serial driver of the Bosch6 unit. Every frame, both ways, is AA 55, command, status, N, N data
	// bytes, then the XOR of all the bytes before it. A command is sent at once; its reply is read out of
	// what has arrived when the form asks.
	public class OBDELIA_Bosch6
	{
		private const byte ReadConfigCommand = 0x01;
		private const byte WriteConfigCommand = 0x02;
		private const byte StartMeasureCommand = 0x03;

		private readonly SerialPort port;
		private readonly List<byte> received = new List<byte>();
		private byte lastCommand;
		private byte[] sendData = new byte[0];

		public OBDELIA_Bosch6(string portName)
		{
			port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One) { Handshake = Handshake.None };
			port.Open();
		}

		#region Commands
		public void ClosePort()
		{
			port.Close();
		}

		public void ReadConfig()
		{
			Send(ReadConfigCommand, new byte[0]);
		}

		public void WriteConfigByte(byte[] config)
		{
			Send(WriteConfigCommand, config);
		}

		public void StartMeasure()
		{
			Send(StartMeasureCommand, new byte[0]);
		}

		private void Send(byte command, byte[] data)
		{
			// Stale input is dropped first, so what arrives next is this command's reply.
			port.DiscardInBuffer();
			received.Clear();

			var frame = new List<byte> { 0xAA, 0x55, command, 0x00, (byte)data.Length };
			frame.AddRange(data);
			frame.Add(Checksum(frame, frame.Count));

			sendData = frame.ToArray();
			lastCommand = command;
			port.Write(sendData, 0, sendData.Length);
		}
		#endregion

		#region Results
		public byte[] GetSendData()
		{
			return sendData;
		}

		public byte[] GetDataReceived()
		{
			// Mono never raises DataReceived, so whatever has arrived is read now.
			while (port.BytesToRead > 0)
			{
				var buffer = new byte[port.BytesToRead];
				var count = port.Read(buffer, 0, buffer.Length);
				received.AddRange(buffer.Take(count));
			}

			return received.ToArray();
		}

		public bool GetLastStatus()
		{
			return CheckReply() == null;
		}

		public string GetLastCommand()
		{
			switch (lastCommand)
			{
				case ReadConfigCommand: return "Read Config";
				case WriteConfigCommand: return "Write Config";
				case StartMeasureCommand: return "Start Measure";
				default: return "";
			}
		}

		public string GetLastResult()
		{
			var error = CheckReply();
			if (error != null) return error;

			var data = received.Skip(5).Take(received[4]).ToArray();
			var lines = new List<string>();

			switch (lastCommand)
			{
				case ReadConfigCommand:
					for (var i = 0; i < 6; i++)
						lines.Add(string.Format("Sensor {0}: {1}, {2} cm", i + 1, SensorName(data[i]), data[i + 6]));
					break;
				case WriteConfigCommand:
					lines.Add("Config written");
					break;
				case StartMeasureCommand:
					for (var i = 0; i < 6; i++)
						lines.Add(string.Format("Sensor {0}: {1} cm", i + 1, data[i]));
					break;
			}

			return string.Join(Environment.NewLine, lines);
		}

		// Null for a whole, good reply to the last command, else why it is not one.
		private string CheckReply()
		{
			var reply = GetDataReceived();
			var command = GetLastCommand();

			if (reply.Length == 0)
				return string.Format("No reply to {0}", command);
			if (reply.Length < 6)
				return string.Format("Short reply to {0}: {1} bytes", command, reply.Length);
			if (reply[0] != 0xAA || reply[1] != 0x55 || reply[2] != lastCommand)
				return string.Format("Not a reply to {0}", command);
			if (reply.Length < 6 + reply[4])
				return string.Format("Short reply to {0}: {1} of {2} bytes", command, reply.Length, 6 + reply[4]);

			var checksum = Checksum(reply, 5 + reply[4]);
			if (reply[5 + reply[4]] != checksum)
				return string.Format("Bad checksum in reply to {0}: {1:X2}, expected {2:X2}", command, reply[5 + reply[4]], checksum);
			if (reply[3] != 0x00)
				return string.Format("{0} refused by the unit: status {1:X2}", command, reply[3]);
			if (reply[4] != DataLength(lastCommand))
				return string.Format("Reply to {0} holds {1} data bytes, expected {2}", command, reply[4], DataLength(lastCommand));

			return null;
		}

		private static byte Checksum(IEnumerable<byte> frame, int count)
		{
			return frame.Take(count).Aggregate((byte)0, (sum, b) => (byte)(sum ^ b));
		}

		// The data bytes of a good reply: the config for Read Config, one distance a sensor for Start Measure.
		private static int DataLength(byte command)
		{
			return command == ReadConfigCommand ? 12 : command == StartMeasureCommand ? 6 : 0;
		}

		private static string SensorName(byte type)
		{
			switch (type)
			{
				case 0x00: return "Empty";
				case 0x60: return "6.0";
				case 0x61: return "6.1";
				case 0x65: return "6.5";
				case 0x66: return "6.50";
				case 0x67: return "6.51";
				default: return string.Format("unknown type {0:X2}", type);
			}
		}
		#endregion
	}
}
