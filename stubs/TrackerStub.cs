// Stand-in for the APRS tracker (a device): plays its firmware's service mode on standard
// input / output, byte by byte, and logs each command it gets to standard error.
// Usage: mono TrackerStub.exe IMAGE [FIRMWARE [LAYOUT [SIZE-1]]]   (defaults 0x2C 7 255)
// IMAGE is the 256-byte EEPROM, read at start (all 0xFF when missing), written after each 'W'.
using System;
using System.IO;

class TrackerStub
{
	static byte Arg(string[] args, int n, byte d)
	{
		if (args.Length <= n)
			return d;
		return args[n].StartsWith("0x") ? Convert.ToByte(args[n], 16) : Convert.ToByte(args[n]);
	}

	static void Main(string[] args)
	{
		string image = args[0];
		byte[] id = { (byte)'A', (byte)'T', Arg(args, 1, 0x2C), Arg(args, 2, 7), Arg(args, 3, 255) };
		byte[] eeprom = new byte[256];
		if (File.Exists(image))
			File.ReadAllBytes(image).CopyTo(eeprom, 0);
		else
			for (int i = 0; i < eeprom.Length; i++)
				eeprom[i] = 0xFF;

		Stream input = Console.OpenStandardInput();
		Stream output = Console.OpenStandardOutput();
		bool service = false;
		int cmd;
		while ((cmd = input.ReadByte()) != -1)
		{
			if (cmd == '!')
			{
				Console.Error.WriteLine("!");
				output.Write(id, 0, id.Length);
				service = true;
			}
			else if (cmd == 'R')
			{
				int addr = input.ReadByte();
				Console.Error.WriteLine("R {0}", addr);
				if (service)
					output.WriteByte(eeprom[addr]);
			}
			else if (cmd == 'W')
			{
				int addr = input.ReadByte();
				int data = input.ReadByte();
				Console.Error.WriteLine("W {0} {1}", addr, data);
				if (service)
				{
					eeprom[addr] = (byte)data;
					File.WriteAllBytes(image, eeprom);
				}
			}
			else if (cmd == 'X')
			{
				Console.Error.WriteLine("X");
				service = false;
			}
			output.Flush();
		}
	}
}
