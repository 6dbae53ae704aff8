// A stand-in for the PIC18F4550 board on USB (vendor 0x04D8, product 0x4147), not its firmware.
// It answers the reports that HIDInterface writes, through HidSharp, as the real board does: it
// keeps every value sent by command code, keeps the display lines, and answers the A/D and port
// queries from levels set on its command line or standard input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using HidSharp;
using PIC_USB_Control;

namespace PicBoardStub
{
	public class PicBoard : HidDevice
	{
		// The values sent to the board by command code; the last one wins.
		public readonly Dictionary<byte, byte[]> Values = new Dictionary<byte, byte[]>();
		// Display lines 1 and 2 (index 0 is unused) and the custom characters by slot.
		public readonly string[] Lines = { "", "", "" };
		public readonly Dictionary<int, byte[]> CustomChars = new Dictionary<int, byte[]>();
		// Analog level of channels AN0..AN15 and the input pins of ports A..E.
		public readonly int[] Analog = new int[16];
		public readonly byte[] Pins = new byte[5];
		public bool Plugged = true;
		readonly Queue<byte[]> replies = new Queue<byte[]>();

		public override string DevicePath { get { return "picboard"; } }
		public override int VendorID { get { return 0x04D8; } }
		public override int ProductID { get { return 0x4147; } }
		public override int ReleaseNumberBcd { get { return 0x0100; } }
		public override string GetFileSystemName() { return DevicePath; }
		public override int GetMaxInputReportLength() { return 65; }
		public override int GetMaxOutputReportLength() { return 65; }
		public override int GetMaxFeatureReportLength() { return 0; }
		protected override DeviceStream OpenDeviceDirectly(OpenConfiguration openConfig)
		{
			return new PicBoardStream(this);
		}

		public byte Value(byte code)
		{
			lock (this) return Values.ContainsKey(code) ? Values[code][0] : (byte)0;
		}

		// Handles one output report: byte 0 is the report ID, byte 1 the command code.
		internal void Receive(byte[] report)
		{
			lock (this)
			{
				byte code = report[1];
				if (code == 0x10)
				{
					for (int line = 1; line < Lines.Length; line++) setLine(line, "");
				}
				else if (code == 0x11)
				{
					setLine(report[2], Encoding.ASCII.GetString(report, 4, report[3]));
				}
				else if (code == 0x12)
				{
					CustomChars[report[2]] = report.Skip(3).Take(8).ToArray();
					Console.WriteLine("CHAR " + report[2] + ": " + BitConverter.ToString(CustomChars[report[2]]));
				}
				else if (code == 0x53)
				{
					int level = Analog[(Value(0x50) & 0x3C) >> 2];
					replies.Enqueue(new byte[] { 0, (byte)(level >> 8), (byte)(level & 0xFF) });
				}
				else if (code == 0x2A)
				{
					byte[] reply = new byte[6];
					for (int port = 0; port < 5; port++)
					{
						byte tris = Value((byte)(0x20 + port));
						reply[port + 1] = (byte)((Value((byte)(0x25 + port)) & ~tris) | (Pins[port] & tris));
					}
					replies.Enqueue(reply);
				}
				else
				{
					int length = code == 0x43 || code == 0x44 ? 3 : code >= 0x34 && code <= 0x37 ? 2 : 1;
					byte[] value = report.Skip(2).Take(length).ToArray();
					if (!Values.ContainsKey(code) || !Values[code].SequenceEqual(value))
						Console.WriteLine("0x" + code.ToString("X2") + " = " + string.Join(" ", value.Select(b => "0x" + b.ToString("X2"))));
					Values[code] = value;
				}
				Monitor.PulseAll(this);
			}
		}

		void setLine(int line, string text)
		{
			if (Lines[line] == text) return;
			Lines[line] = text;
			Console.WriteLine("LCD " + line + ": " + text.Trim());
		}

		internal byte[] NextReply(int timeout)
		{
			lock (this)
			{
				while (replies.Count == 0)
					if (!Monitor.Wait(this, timeout)) throw new TimeoutException();
				return replies.Dequeue();
			}
		}

		// Takes "AN<n>=<0..1023>", "R<A..E>=<hex>", "plug" and "unplug"; false for anything else.
		public bool Apply(string setting, PicBoardList list)
		{
			string[] parts = setting.Trim().Split('=');
			if (parts[0] == "plug")
				list.plug();
			else if (parts[0] == "unplug")
				list.unplug();
			else if (parts.Length == 2 && parts[0].StartsWith("AN"))
				lock (this) Analog[int.Parse(parts[0].Substring(2))] = int.Parse(parts[1]);
			else if (parts.Length == 2 && parts[0].Length == 2 && parts[0][0] == 'R' && parts[0][1] >= 'A' && parts[0][1] <= 'E')
				lock (this) Pins[parts[0][1] - 'A'] = Convert.ToByte(parts[1], 16);
			else
				return false;
			return true;
		}

		[STAThread]
		public static void Main(string[] args)
		{
			PicBoardList list = PicBoardList.Install();
			foreach (string arg in args) list.Board.Apply(arg, list);
			Thread input = new Thread(() =>
			{
				string line;
				while ((line = Console.ReadLine()) != null)
					if (!list.Board.Apply(line, list)) Console.WriteLine("unknown: " + line);
			});
			input.IsBackground = true;
			input.Start();
			// The program's own entry point; it reads "min" from the command line itself.
			typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
		}
	}

	public class PicBoardStream : HidStream
	{
		PicBoard board;

		public PicBoardStream(PicBoard board) : base(board)
		{
			this.board = board;
			ReadTimeout = 500;
		}

		public override int ReadTimeout { get; set; }
		public override int WriteTimeout { get; set; }

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (!board.Plugged) throw new IOException("The board is unplugged.");
			byte[] reply = board.NextReply(ReadTimeout);
			Array.Clear(buffer, offset, count);
			Array.Copy(reply, 0, buffer, offset, Math.Min(reply.Length, count));
			return count;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			if (!board.Plugged) throw new IOException("The board is unplugged.");
			byte[] report = new byte[65];
			Array.Copy(buffer, offset, report, 0, Math.Min(count, report.Length));
			board.Receive(report);
		}

		public override void GetFeature(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}

		public override void SetFeature(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}
	}

	// The device list that holds the board, installed as HidSharp's DeviceList.Local.
	public class PicBoardList : DeviceList
	{
		public readonly PicBoard Board = new PicBoard();

		public static PicBoardList Install()
		{
			PicBoardList list = new PicBoardList();
			typeof(DeviceList).GetProperty("Local").GetSetMethod(true).Invoke(null, new object[] { list });
			return list;
		}

		public override IEnumerable<Device> GetAllDevices()
		{
			return Board.Plugged ? new Device[] { Board } : new Device[0];
		}

		public override bool AreDriversBeingInstalled { get { return false; } }

		public void plug()
		{
			Board.Plugged = true;
			RaiseChanged();
		}

		public void unplug()
		{
			Board.Plugged = false;
			RaiseChanged();
		}
	}
}
