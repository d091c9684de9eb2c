/*
 * Checks that DiagnosticVM reads a device's parameters through the static
 * DeviceServices.DevicesDataMgr and filters them by feature. It also checks that an unmatched
 * feature, an unknown id and a missing manager each give an empty list.
 */
using TELVEVIO.LC.Device;
using TELVEVIO.LC.Device.Services;
using TELVEVIO.LC.Diagnostic.ViewModel;
using TELVEVIO.LC.Enums;
using Xunit;

namespace TELVEVIO.LC.Base.Tests
{
    /// <summary>
    ///     The path the diagnostic views take to a device's parameters
    /// </summary>
    public class DiagnosticVMTests
    {
        [Fact]
        public void GetParameters_GivesTheRegisteredDevicesParametersOfTheAskedFeature()
        {
            var device = new DeviceDetailsCtrl();
            device.DiagnosticParameters.Add(new DiagnosticParameter { Name = "Operating hours", Value = "1200", SupportedFeature = ParamSupportedFeature.LifeTime });
            DeviceServices.DevicesDataMgr = new DevicesDataManager { { 1, device } };

            // The one LifeTime parameter comes back, and its ToString joins name and value with ":
            // ".
            Assert.Equal("Operating hours: 1200", Assert.Single(new DiagnosticVM(1).GetParameters(ParamSupportedFeature.LifeTime)).ToString());
            Assert.Empty(new DiagnosticVM(1).GetParameters(ParamSupportedFeature.Muting));
            Assert.Empty(new DiagnosticVM(2).GetParameters(ParamSupportedFeature.LifeTime));

            // The manager is static shared state; setting it to null here also tests the path
            // where no manager is set.
            DeviceServices.DevicesDataMgr = null;
            Assert.Empty(new DiagnosticVM(1).GetParameters(ParamSupportedFeature.LifeTime));
        }
    }
}
