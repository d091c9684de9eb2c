namespace TELVEVIO.LC.Device.Interfaces
{
    /// <summary>
    ///     Gives the details of the known devices
    /// </summary>
    public interface IDevicesDataManager
    {
        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        IDeviceDetailsCtrl GetDeviceDetailsCtrl(int deviceId);
    }
}
