using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PIC_USB_Control;
using PicBoardStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PIC_USB_Control.Tests
{
	/// <summary>
	/// Starts MainForm as the program does, with a fresh board stand-in installed as HidSharp's
	/// device list, and closes it after each test.
	/// </summary>
	public abstract class FormTest : IDisposable
	{
		protected readonly PicBoardList list;
		protected readonly PicBoard board;
		protected readonly MainForm form;

		protected FormTest(bool plugged = true)
		{
			list = PicBoardList.Install();
			board = list.Board;
			board.Plugged = plugged;
			form = new MainForm();
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			if (!form.IsDisposed) form.Close();
		}

		protected T Get<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		protected CheckBox Bit(int n)
		{
			return Get<CheckBox>("buttonBit" + n);
		}

		protected string Label(int n)
		{
			return Get<Label>("labelBit" + n).Text;
		}

		protected ToolStripItem Item(string name)
		{
			foreach (ToolStrip strip in new[] { "menuRegister", "mainFormStatusStrip" }.Select(n => Get<ToolStrip>(n)))
			{
				ToolStripItem found = find(strip.Items, name);
				if (found != null) return found;
			}
			throw new ArgumentException(name);
		}

		static ToolStripItem find(ToolStripItemCollection items, string name)
		{
			foreach (ToolStripItem item in items)
			{
				if (item.Name == name) return item;
				ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
				ToolStripItem found = dropDown == null ? null : find(dropDown.DropDownItems, name);
				if (found != null) return found;
			}
			return null;
		}

		protected void Menu(string name)
		{
			Item(name).PerformClick();
		}

		protected string Status
		{
			get { return Item("connectionStatusLabel").Text; }
		}

		// Presses Enter in a text box, as the keyboard does.
		protected void Enter(string box)
		{
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Get<TextBox>(box), new object[] { new KeyPressEventArgs((char)Keys.Enter) });
		}

		// Pumps the message loop, for the timers and the posted device events, until done or
		// the time is up.
		protected bool WaitFor(Func<bool> done, int milliseconds = 3000)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return done();
		}
	}
}
