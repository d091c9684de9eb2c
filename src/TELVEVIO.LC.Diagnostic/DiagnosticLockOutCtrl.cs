using TELVEVIO.LC.Enums;

namespace TELVEVIO.LC.Diagnostic.View
{
    /// <summary>
    ///     Lists a device's lock-out parameters
    /// </summary>
    public class DiagnosticLockOutCtrl : DiagnosticParametersCtrl
    {
        public void SetVm(int deviceId)
        {
            // This is the same as the base SetVm with the feature fixed to LockOut.
            SetVm(deviceId, ParamSupportedFeature.LockOut);
        }
    }
}
