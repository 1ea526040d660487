using System;

namespace DeepView.Shared.NASA
{
	/// <summary>
	/// The address of a unit on the line: class, channel and address bytes, written "CC.HH.AA"
	/// in hex.
	/// </summary>
	public class NAddress
	{
		public enum AddressClass : byte
		{
			Outdoor = 0x10,
			Indoor = 0x20,
			Device3 = 0x50,
		}

		private readonly byte _address;

		public NAddress(AddressClass addressClass, byte channel, byte address)
		{
			Class = addressClass;
			Channel = channel;
			_address = address;
		}

		public AddressClass Class { get; private set; }

		public byte Channel { get; private set; }

		/// <summary>
		/// Unique to the whole address, class included.
		/// </summary>
		public int Key
		{
			get { return ((int)Class << 16) | (Channel << 8) | _address; }
		}

		public static NAddress Parse(string text)
		{
			string[] parts = text.Split('.');
			return new NAddress((AddressClass)Convert.ToByte(parts[0], 16), Convert.ToByte(parts[1], 16), Convert.ToByte(parts[2], 16));
		}

		public override string ToString()
		{
			return string.Format("{0:X2}.{1:X2}.{2:X2}", (byte)Class, Channel, _address);
		}
	}
}
