using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DeepView.Shared;
using DeepView.Service;
using DeepView.Stubs;

namespace DeepView.View
{
	public static class Program
	{
		/// <summary>
		/// mono DeepView.View.exe [--technician] [--direct] [units file]
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.Run(CreateView(args));
		}

		/// <summary>
		/// Starts the services on the line of the units file and creates the view on them.
		/// </summary>
		public static IndoorOptionWritingView CreateView(string[] args)
		{
			List<string> options = new List<string>(args);
			bool technician = options.Remove("--technician");
			bool direct = options.Remove("--direct");
			string unitsFile = options.Count > 0 ? options[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "units.txt");

			ServiceManager.Start(new UnitLine(unitsFile));
			IndoorOptionWritingView view = new IndoorOptionWritingView(technician ? UserInfo.Technician : UserInfo.Engineer);
			view.IsDirectComm = direct;
			return view;
		}
	}
}
