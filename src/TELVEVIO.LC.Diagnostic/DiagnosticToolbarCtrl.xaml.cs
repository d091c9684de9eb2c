/*
 * On SetVm, a DiagnosticVM for the device becomes the DataContext; Dispose drops it.
 */
using System;
using TELVEVIO.LC.Diagnostic.ViewModel;

namespace TELVEVIO.LC.Diagnostic.View
{
    /// <summary>
    ///     Toolbar of a device's diagnostic view
    /// </summary>
    public partial class DiagnosticToolbarCtrl : IDisposable
    {
        public DiagnosticToolbarCtrl()
        {
            InitializeComponent();
        }

        public void SetVm(int deviceId)
        {
            // Only the id is stored; the parameters are looked up when GetParameters is called.
            DataContext = new DiagnosticVM(deviceId);
        }

        public void Dispose()
        {
            DataContext = null;
        }
    }
}
