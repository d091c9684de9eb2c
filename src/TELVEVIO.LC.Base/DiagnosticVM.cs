/*
 * Holds one device id and, on each call, looks up that device through the static DeviceServices
 * manager and returns its parameters of the asked feature.
 */
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.LC.Device;
using TELVEVIO.LC.Device.Interfaces;
using TELVEVIO.LC.Device.Services;
using TELVEVIO.LC.Enums;

namespace TELVEVIO.LC.Diagnostic.ViewModel
{
    /// <summary>
    ///     Diagnostic data of one device
    /// </summary>
    public class DiagnosticVM
    {
        public DiagnosticVM(int deviceId)
        {
            DeviceId = deviceId;
        }

        public int DeviceId { get; private set; }

        public IList<DiagnosticParameter> GetParameters(ParamSupportedFeature feature)
        {
            // Read on every call, so a manager set after construction is still used.
            IDevicesDataManager devicesDataMgr = DeviceServices.DevicesDataMgr;
            IDeviceDetailsCtrl deviceDetailsCtrl = devicesDataMgr != null ? devicesDataMgr.GetDeviceDetailsCtrl(DeviceId) : null;
            if (deviceDetailsCtrl == null)
            {
                return new List<DiagnosticParameter>();
            }

            // Builds a new list each time: a LifeTime request over one LifeTime and one Muting
            // parameter gives one item.
            return deviceDetailsCtrl.DiagnosticParameters.Where(p => p.SupportedFeature == feature).ToList();
        }
    }
}
