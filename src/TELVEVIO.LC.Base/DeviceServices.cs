using TELVEVIO.LC.Device.Interfaces;

namespace TELVEVIO.LC.Device.Services
{
    /// <summary>
    ///     Services that the host program sets for the views
    /// </summary>
    public static class DeviceServices
    {
        /// <summary>
        /// Process-wide and settable by anyone; null means no devices are known and views show
        /// nothing.
        /// </summary>
        public static IDevicesDataManager DevicesDataMgr { get; set; }
    }
}
