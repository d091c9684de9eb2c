using TELVEVIO.LC.Enums;

namespace TELVEVIO.LC.Device
{
    /// <summary>
    ///     Configuration view of a device
    /// </summary>
    public class DeviceConfigView
    {
        /// <summary>
        /// May be null; the diagnostic view then keeps the graphic control's own default hardware
        /// setup.
        /// </summary>
        public DeviceConfigVM ViewModel { get; set; }
    }

    /// <summary>
    ///     Configuration view model of a device
    /// </summary>
    public class DeviceConfigVM
    {
        public HwSetupVM HwSetupVm { get; set; }
    }

    /// <summary>
    ///     Hardware setup of a light curtain
    /// </summary>
    public class HwSetupVM
    {
        /// <summary>
        /// Null means the type is unknown, and the diagnostic view then fills neither the blanking
        /// nor the muting list.
        /// </summary>
        public HwType? LightCurtainHwType { get; set; }
    }
}
