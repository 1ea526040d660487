/*
 * Models a reported unit as its address plus a table of its latest values, keyed by protocol ID.
 * UpdateEntity replaces the entry for an ID with a new DataEntity, so a repeated ID keeps only its
 * last value, and then raises EntityUpdated. DataEntity is an immutable pair of ID and text, and
 * the two argument classes carry an entity or a unit to handlers.
 */
using System;
using System.Collections.Generic;

using DeepView.Shared.NASA;

namespace DeepView.Shared
{
	/// <summary>
	/// One unit on the line, with the data entities it has reported, keyed by protocol ID.
	/// </summary>
	public class DeviceUnit
	{
		public DeviceUnit(NAddress address)
		{
			Address = address;
			DataEntities = new Dictionary<string, DataEntity>();
		}

		public NAddress Address { get; private set; }

		public Dictionary<string, DataEntity> DataEntities { get; private set; }

		public event EventHandler<DataEntityEventArgs> EntityUpdated;

		public void UpdateEntity(string id, string textValue)
		{
			DataEntity entity = new DataEntity(id, textValue);
			DataEntities[id] = entity;
			if (EntityUpdated != null)
				EntityUpdated(this, new DataEntityEventArgs(entity));
		}
	}

	public class DataEntity
	{
		public DataEntity(string id, string textValue)
		{
			ID = id;
			TextValue = textValue;
		}

		public string ID { get; private set; }

		public string TextValue { get; private set; }
	}

	public class DataEntityEventArgs : EventArgs
	{
		public DataEntityEventArgs(DataEntity dataEntity)
		{
			DataEntity = dataEntity;
		}

		public DataEntity DataEntity { get; private set; }
	}

	public class DeviceAddedEventArgs : EventArgs
	{
		public DeviceAddedEventArgs(DeviceUnit device)
		{
			Device = device;
		}

		public DeviceUnit Device { get; private set; }
	}
}
