/*
 * Builds one DeviceUnit per address key as the session reports values, and lists units by address
 * class. For a new key, the unit is created and DeviceAdded is raised before the value is stored,
 * so handlers first see a unit with no entities.
 */
using System;
using System.Collections.Generic;

using DeepView.Shared;
using DeepView.Shared.NASA;
using DeepView.Service.Session;

namespace DeepView.Service
{
	/// <summary>
	/// Keeps a DeviceUnit for every unit that reports on the line.
	/// </summary>
	public class DeviceUnitService
	{
		private readonly Dictionary<int, DeviceUnit> _deviceUnits = new Dictionary<int, DeviceUnit>();

		public DeviceUnitService(ISession session)
		{
			session.Reported += Session_Reported;
		}

		public event EventHandler<DeviceAddedEventArgs> DeviceAdded;

		public List<DeviceUnit> FindDeviceUnits(NAddress.AddressClass addressClass)
		{
			List<DeviceUnit> units = new List<DeviceUnit>();
			// Results follow dictionary enumeration order, not address order.
			foreach (DeviceUnit unit in _deviceUnits.Values)
			{
				if (unit.Address.Class == addressClass)
					units.Add(unit);
			}
			return units;
		}

		private void Session_Reported(NAddress address, string id, string text)
		{
			DeviceUnit unit;
			if (!_deviceUnits.TryGetValue(address.Key, out unit))
			{
				unit = new DeviceUnit(address);
				_deviceUnits.Add(address.Key, unit);
				if (DeviceAdded != null)
					DeviceAdded(this, new DeviceAddedEventArgs(unit));
			}
			unit.UpdateEntity(id, text);
		}
	}
}
