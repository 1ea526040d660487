using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using DeepView.View;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeepView.View.Tests
{
	/// <summary>
	/// Drives the program's windows as a user would, on the stand-in's units.
	/// </summary>
	static class Ui
	{
		public static StringWriter Output;

		/// <summary>
		/// Starts the view as Program does and shows it; what the stand-in prints goes to Output.
		/// </summary>
		public static IndoorOptionWritingView Start(params string[] args)
		{
			Output = new StringWriter();
			Console.SetOut(Output);
			IndoorOptionWritingView view = Program.CreateView(args);
			view.Show();
			Application.DoEvents();
			return view;
		}

		public static string TempFile(string text)
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, text);
			return path;
		}

		public static string[] Printed()
		{
			return Output.ToString().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Runs the message loop until done, for ten seconds at most.
		/// </summary>
		public static void Pump(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Runs action; the first modal window that it opens, of the type named if one is, is
		/// handed to answer, which closes it.
		/// </summary>
		public static void Modal(Action action, Action<Form> answer, string typeName = null)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.Modal && (typeName == null || form.GetType().Name == typeName))
					{
						timer.Stop();
						answer(form);
						return;
					}
				}
			};
			timer.Start();
			action();
			timer.Dispose();
		}

		/// <summary>
		/// The text of the message box that action shows, which is then closed.
		/// </summary>
		public static string Warning(Action action)
		{
			string text = null;
			Modal(action, delegate(Form box)
			{
				text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
				box.Close();
			}, "MessageBoxForm");
			return text;
		}

		public static T Find<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Types the texts into the boxes named prefix0, prefix1, ...
		/// </summary>
		public static void Type(Control form, string prefix, params string[] texts)
		{
			for (int i = 0; i < texts.Length; i++)
				Find<MaskedTextBox>(form, prefix + i).Text = texts[i];
		}

		public static ListViewItem Row(IndoorOptionWritingView view, string address)
		{
			foreach (ListViewItem item in view._uiDeviceListView.Items)
			{
				if (item.Text == address)
					return item;
			}
			return null;
		}

		public static string Cell(IndoorOptionWritingView view, string address, string column)
		{
			return Row(view, address).SubItems[column].Text;
		}
	}
}
