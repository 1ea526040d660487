using System;

using DeepView.Shared.NASA;

namespace DeepView.Service.EEPROM
{
	public enum EepromContentType
	{
		Product,
		Install,
		Cycle,
		Install2,
		Duct,
	}

	/// <summary>
	/// One EEPROM write for EEPROMWriteService's queue.
	/// </summary>
	public class EEPROMWriteTask
	{
		public EEPROMWriteTask(NAddress targetAddress, EepromContentType contentType, byte[] data)
		{
			TargetAddress = targetAddress;
			ContentType = contentType;
			Data = data;
		}

		public NAddress TargetAddress { get; private set; }

		public EepromContentType ContentType { get; private set; }

		public byte[] Data { get; private set; }

		/// <summary>
		/// Reset the unit after this write, so that it takes the new content.
		/// </summary>
		public bool ShouldReset { get; set; }

		public bool IsDirectComm { get; set; }

		public bool IsFirstDirectRequest { get; set; }
	}

	public class SystemFeedbackArgs : EventArgs
	{
		public SystemFeedbackArgs(NAddress targetAddress, string systemMessage)
		{
			TargetAddress = targetAddress;
			SystemMessage = systemMessage;
		}

		public NAddress TargetAddress { get; private set; }

		public string SystemMessage { get; private set; }
	}
}
