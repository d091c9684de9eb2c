/*
 * Binds a device's parameters of one feature to its items control; SetVm fetches them and Dispose
 * unbinds them.
 */
using System;
using TELVEVIO.LC.Diagnostic.ViewModel;
using TELVEVIO.LC.Enums;

namespace TELVEVIO.LC.Diagnostic.View
{
    /// <summary>
    ///     Lists a device's diagnostic parameters of one feature
    /// </summary>
    public partial class DiagnosticParametersCtrl : IDisposable
    {
        public DiagnosticParametersCtrl()
        {
            InitializeComponent();
        }

        public void SetVm(int deviceId, ParamSupportedFeature feature)
        {
            // This is a snapshot: parameters added to the device later do not show until SetVm is
            // called again.
            ParametersItemsControl.ItemsSource = new DiagnosticVM(deviceId).GetParameters(feature);
        }

        public void Dispose()
        {
            ParametersItemsControl.ItemsSource = null;
        }
    }
}
