using TELVEVIO.LC.Enums;

namespace TELVEVIO.LC.Diagnostic.View
{
    /// <summary>
    ///     Lists a device's switch-off parameters
    /// </summary>
    public class DiagnosticSwitchOffCtrl : DiagnosticParametersCtrl
    {
        public void SetVm(int deviceId)
        {
            // This is the same as the base SetVm with the feature fixed to SwitchOff.
            SetVm(deviceId, ParamSupportedFeature.SwitchOff);
        }
    }
}
