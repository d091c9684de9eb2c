using System.Collections.Generic;
using TELVEVIO.LC.Device.Interfaces;

namespace TELVEVIO.LC.Device
{
    /// <summary>
    ///     Configuration and diagnostic data of one device
    /// </summary>
    public class DeviceDetailsCtrl : IDeviceDetailsCtrl
    {
        public DeviceConfigView ConfigureView { get; set; }

        /// <summary>
        /// Read-only reference, but the list itself is mutable; views filter it per feature.
        /// </summary>
        public IList<DiagnosticParameter> DiagnosticParameters { get; } = new List<DiagnosticParameter>();
    }
}
