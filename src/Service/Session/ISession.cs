using System;

using DeepView.Shared.NASA;
using DeepView.Service.EEPROM;

namespace DeepView.Service.Session
{
	/// <summary>
	/// The communication line as the services see it: the units' reports come in, writes and
	/// resets go out. A direct write or reset goes to the unit wired straight to the PC, over
	/// the connection that OpenDirect opens.
	/// </summary>
	public interface ISession
	{
		/// <summary>
		/// A unit reports a value: its address, the protocol ID and the value as text.
		/// </summary>
		event Action<NAddress, string, string> Reported;

		void Open();

		void OpenDirect();

		bool Write(NAddress address, bool isDirectComm, EepromContentType contentType, byte[] data);

		bool Reset(NAddress address, bool isDirectComm);
	}
}
