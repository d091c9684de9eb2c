/*
 * Maps device ids to their configuration and diagnostic details.
 */
using System.Collections.Generic;
using TELVEVIO.LC.Device.Interfaces;

namespace TELVEVIO.LC.Device.Services
{
    /// <summary>
    ///     The known devices by their id
    /// </summary>
    public class DevicesDataManager : Dictionary<int, IDeviceDetailsCtrl>, IDevicesDataManager
    {
        public IDeviceDetailsCtrl GetDeviceDetailsCtrl(int deviceId)
        {
            IDeviceDetailsCtrl deviceDetailsCtrl;
            // An id with no entry gives null instead of throwing, so DiagnosticVM can return an
            // empty list.
            return TryGetValue(deviceId, out deviceDetailsCtrl) ? deviceDetailsCtrl : null;
        }
    }
}
