/*
 * Loads the indoor option icon from the assembly's embedded resource stream, building a new Icon
 * on each get.
 */
using System.Drawing;

namespace DeepView.View.Properties
{
	/// <summary>
	/// The program's embedded art.
	/// </summary>
	internal static class Resources
	{
		internal static Icon IndoorOptionIcon
		{
			get
			{
				return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("DeepView.View.Properties.IndoorOptionIcon.ico"));
			}
		}
	}
}
