/*
 * Shows a light curtain's hardware setup, keeping its HwSetupVM in the DataContext, which Dispose
 * clears.
 */
using System;
using TELVEVIO.LC.Device;

namespace TELVEVIO.LC.DeviceGraphicViewCtrl
{
    /// <summary>
    ///     Hardware graphic of a light curtain
    /// </summary>
    public partial class DeviceGraphicViewCtrl : IDisposable
    {
        public DeviceGraphicViewCtrl()
        {
            InitializeComponent();
            ViewModel = new HwSetupVM();
        }

        public HwSetupVM ViewModel
        {
            // Gives null when the DataContext holds anything other than an HwSetupVM.
            get { return DataContext as HwSetupVM; }
            set { DataContext = value; }
        }

        public void Dispose()
        {
            ViewModel = null;
        }
    }
}
