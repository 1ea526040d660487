using DeepView.Shared;
using DeepView.Shared.NASA;

namespace DeepView.Service.StatusManager
{
	/// <summary>
	/// Selects the control unit: the first outdoor unit that the line reports.
	/// </summary>
	public class ControlLayerService
	{
		public ControlLayerService(DeviceUnitService deviceUnitService)
		{
			deviceUnitService.DeviceAdded += DeviceUnitService_DeviceAdded;
		}

		public DeviceUnit SelectedControlUnit { get; private set; }

		private void DeviceUnitService_DeviceAdded(object sender, DeviceAddedEventArgs e)
		{
			if (SelectedControlUnit == null && e.Device.Address.Class == NAddress.AddressClass.Outdoor)
				SelectedControlUnit = e.Device;
		}
	}
}
