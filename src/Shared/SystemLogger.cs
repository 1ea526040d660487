using System;
using System.IO;

namespace DeepView.Shared
{
	/// <summary>
	/// Appends lines to DeepView.log beside the program.
	/// </summary>
	public static class SystemLogger
	{
		public static void WriteLine(string message, bool withTime)
		{
			string line = withTime ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message : message;
			File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeepView.log"), line + Environment.NewLine);
		}
	}
}
