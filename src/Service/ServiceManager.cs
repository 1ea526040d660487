/*
 * Holds the shared services that Start creates. ControlLayerService is created after
 * DeviceUnitService, which it subscribes to. Open comes last, so reports raised while the session
 * opens find every handler in place.
 */
using DeepView.Service.EEPROM;
using DeepView.Service.Session;
using DeepView.Service.StatusManager;

namespace DeepView.Service
{
	public static class ServiceManager
	{
		public static DeviceUnitService DeviceUnitService { get; private set; }

		public static EEPROMWriteService EEPROMWriteService { get; private set; }

		public static ControlLayerService ControlLayerService { get; private set; }

		/// <summary>
		/// Creates the services on the session, then opens it.
		/// </summary>
		public static void Start(ISession session)
		{
			DeviceUnitService = new DeviceUnitService(session);
			ControlLayerService = new ControlLayerService(DeviceUnitService);
			EEPROMWriteService = new EEPROMWriteService(session);
			session.Open();
		}
	}
}
