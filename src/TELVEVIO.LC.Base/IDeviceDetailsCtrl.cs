using System.Collections.Generic;

namespace TELVEVIO.LC.Device.Interfaces
{
    /// <summary>
    ///     Configuration and diagnostic data of one device
    /// </summary>
    public interface IDeviceDetailsCtrl
    {
        /// <summary>
        /// May be null when the device has no configuration view.
        /// </summary>
        DeviceConfigView ConfigureView { get; }

        IList<DiagnosticParameter> DiagnosticParameters { get; }
    }
}
