using System;
using System.IO;
using System.Text;
using System.Threading;
using HidSharp;

namespace PIC_USB_Control
{
	/// <summary>
	/// The link to the board over USB HID. Every output report is the report ID 0, a command
	/// code and its data, padded to the device's output report length. Without a board the
	/// writes do nothing and the reads give a zero-filled report.
	/// </summary>
	public class HIDInterface
	{
		public event EventHandler deviceConnected;
		public event EventHandler deviceDisconnected;

		int vid, pid;
		DeviceList list;
		HidDevice device;
		HidStream stream;
		SynchronizationContext context;

		public HIDInterface(int VID, int PID)
		{
			vid = VID;
			pid = PID;
			list = DeviceList.Local;
			// Changed comes on HidSharp's own thread, so the work is posted back to the thread
			// that made this object (the form's UI thread).
			context = SynchronizationContext.Current ?? new SynchronizationContext();
			list.Changed += (sender, e) => context.Post(state => deviceListChanged(), null);
		}

		public void findDevice()
		{
			device = list.GetHidDeviceOrNull(vid, pid);
			HidStream opened;
			if (device != null && device.TryOpen(out opened))
			{
				opened.ReadTimeout = 500;
				stream = opened;
				if (deviceConnected != null) deviceConnected(this, EventArgs.Empty);
			}
		}

		void deviceListChanged()
		{
			if (stream == null)
				findDevice();
			else if (list.GetHidDeviceOrNull(vid, pid) == null)
				close();
		}

		void close()
		{
			stream.Close();
			stream = null;
			if (deviceDisconnected != null) deviceDisconnected(this, EventArgs.Empty);
		}

		void send(byte command, params byte[] data)
		{
			if (stream == null) return;
			byte[] report = new byte[device.GetMaxOutputReportLength()];
			report[1] = command;
			Array.Copy(data, 0, report, 2, Math.Min(data.Length, report.Length - 2));
			try
			{
				stream.Write(report);
			}
			catch (Exception e) when (e is IOException || e is TimeoutException || e is ObjectDisposedException)
			{
				close();
			}
		}

		byte[] query(byte command)
		{
			send(command);
			if (stream == null) return new byte[65];
			byte[] report = new byte[device.GetMaxInputReportLength()];
			try
			{
				stream.Read(report);
				return report;
			}
			catch (Exception e) when (e is IOException || e is TimeoutException || e is ObjectDisposedException)
			{
				close();
				return new byte[65];
			}
		}

		public void sendRegister(byte command, byte value)
		{
			send(command, value);
		}

		public void setTimerPreload(byte command, byte high, byte low)
		{
			send(command, high, low);
		}

		public void setDutyCycle(byte command, byte ccprl, byte dcb1, byte dcb0)
		{
			send(command, ccprl, dcb1, dcb0);
		}

		public void clearScreen()
		{
			send(0x10);
		}

		public void writeString(string text, int line)
		{
			byte[] chars = Encoding.ASCII.GetBytes(text);
			byte[] data = new byte[chars.Length + 2];
			data[0] = (byte)line;
			data[1] = (byte)chars.Length;
			chars.CopyTo(data, 2);
			send(0x11, data);
		}

		public void writeCustomChar(int slot, byte[] rows)
		{
			byte[] data = new byte[9];
			data[0] = (byte)slot;
			Array.Copy(rows, 0, data, 1, 8);
			send(0x12, data);
		}

		// Byte 1 is ADRESH and byte 2 ADRESL.
		public byte[] getADC()
		{
			return query(0x53);
		}

		// Bytes 1..5 are PORTA..PORTE.
		public byte[] getPortStatus()
		{
			return query(0x2A);
		}
	}
}
