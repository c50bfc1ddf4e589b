// Stand-in for the Bosch6 unit, a device: it speaks the unit's serial protocol on its standard input and
// output, which stubs/with-unit.sh links to a pseudo-terminal. It keeps the last config written to it and
// measures, for each fitted sensor, the distance configured for its slot.
using System;
using System.IO;
using System.Linq;

namespace Bosch6Unit
{
	internal static class Program
	{
		private static readonly byte[] config = new byte[12];

		private static void Main()
		{
			var input = Console.OpenStandardInput();
			var output = Console.OpenStandardOutput();

			while (true)
			{
				// Hunt for the frame's start, then read the rest of its header, its data and its checksum.
				if (ReadByte(input) != 0xAA) continue;
				var header = new byte[] { 0xAA, ReadByte(input), 0, 0, 0 };
				if (header[1] != 0x55) continue;
				for (var i = 2; i < 5; i++)
					header[i] = ReadByte(input);
				var rest = new byte[header[4] + 1];
				for (var i = 0; i < rest.Length; i++)
					rest[i] = ReadByte(input);

				var frame = header.Concat(rest).ToArray();
				var reply = Answer(frame);
				output.Write(reply, 0, reply.Length);
				output.Flush();
			}
		}

		private static byte[] Answer(byte[] frame)
		{
			var command = frame[2];
			var data = frame.Skip(5).Take(frame[4]).ToArray();

			if (Checksum(frame, frame.Length - 1) != frame[frame.Length - 1])
				return Reply(command, 0x01, new byte[0]);

			switch (command)
			{
				case 0x01:
					return Reply(command, 0x00, config);
				case 0x02 when data.Length == config.Length:
					data.CopyTo(config, 0);
					return Reply(command, 0x00, new byte[0]);
				case 0x03:
					// A fitted sensor measures its slot's configured distance; an Empty slot gives 0.
					var measured = Enumerable.Range(0, 6).Select(i => config[i] == 0x00 ? (byte)0 : config[i + 6]).ToArray();
					return Reply(command, 0x00, measured);
				default:
					return Reply(command, 0x01, new byte[0]);
			}
		}

		private static byte[] Reply(byte command, byte status, byte[] data)
		{
			var frame = new byte[] { 0xAA, 0x55, command, status, (byte)data.Length }.Concat(data).ToList();
			frame.Add(Checksum(frame.ToArray(), frame.Count));
			return frame.ToArray();
		}

		private static byte Checksum(byte[] frame, int count)
		{
			return frame.Take(count).Aggregate((byte)0, (sum, b) => (byte)(sum ^ b));
		}

		private static byte ReadByte(Stream input)
		{
			var b = input.ReadByte();
			if (b < 0) Environment.Exit(0);
			return (byte)b;
		}
	}
}
