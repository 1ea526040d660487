using System;

namespace DeepView.Service.EEPROM
{
	/// <summary>
	/// The option code groups. Each value is the type digit that Page0 of its code carries
	/// after its 0.
	/// </summary>
	public enum IndoorOptionType
	{
		ProductType = 1,
		InstallType = 2,
		CycleType = 3,
		DuctType = 4,
		InstallType2 = 5,
	}

	/// <summary>
	/// One 24-digit option code: Page0 to Page3 of six hex digits, each led by its page digit.
	/// </summary>
	public class IndoorOptionCode
	{
		private readonly IndoorOptionType _type;
		private string _segments;

		public IndoorOptionCode(IndoorOptionType type)
		{
			_type = type;
		}

		/// <summary>
		/// Takes the 20 digits of the four boxes, the pages without their page digits. The first
		/// is the type digit.
		/// </summary>
		public void SetSegmentArray(string segments)
		{
			if (segments.Length != 20 || segments[0] != (char)('0' + (int)_type))
				throw new ArgumentException("option code is not 20 digits led by " + (int)_type + ": " + segments);
			foreach (char c in segments)
			{
				if (!Uri.IsHexDigit(c))
					throw new ArgumentException("option code is not hex: " + segments);
			}
			_segments = segments;
		}

		/// <summary>
		/// The 12 bytes of the whole code, with the page digits put back in front of each part.
		/// </summary>
		public byte[] Data
		{
			get
			{
				string code = "";
				for (int page = 0; page < 4; page++)
					code += page.ToString() + _segments.Substring(page * 5, 5);

				byte[] data = new byte[12];
				for (int i = 0; i < data.Length; i++)
					data[i] = Convert.ToByte(code.Substring(i * 2, 2), 16);
				return data;
			}
		}
	}
}
