/*
 * Starts the program by running MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace PIC_USB_Control
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
