using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TELVEVIO.LC.Base;
using TELVEVIO.LC.Device.Interfaces;
using TELVEVIO.LC.Device.Services;
using TELVEVIO.LC.Diagnostic.ViewModel;
using TELVEVIO.LC.DeviceGraphicViewCtrl;
using TELVEVIO.LC.Enums;
using TELVEVIO.LC.Logger;

namespace TELVEVIO.LC.DeviceDiagnosticView
{
    /// <summary>
    ///     Interaction logic for DeviceDiagnosticCtrl.xaml
    /// </summary>
    public partial class DeviceDiagnosticCtrl : ICleanable
    {
        #region Constructor
        /// <summary>
        /// The call order matters: SetChildrenVms reads the hardware type from the graphic control,
        /// so SetViewModel must run first to give that control the device's setup instead of its
        /// default.
        /// </summary>
        public DeviceDiagnosticCtrl(int deviceId)
        {
            InitializeComponent();

            // Set Sub-System ViewModel
            SetViewModel(deviceId);

            // Set Various Child Controls with Vm.
            SetChildrenVms(deviceId);

            // This must come before the DataContext line, because the view model getter captures
            // DeviceId the first time it is read; read earlier, the view model would be built for
            // id 0.
            DeviceId = deviceId;

            DataContext = DiagnosticViewModel;
        }
       
        #endregion

        #region Private Methods

        /// <summary>
        /// Device Diagnostic View Model
        /// </summary>
        private DiagnosticVM diagnosticViewModel_;
        private DiagnosticVM DiagnosticViewModel
        {
            get
            {
                // Built once on first read and cached, so a later DeviceId change does not reach
                // it.
                return diagnosticViewModel_ ?? (diagnosticViewModel_ = new DiagnosticVM(DeviceId));
            }
        }

        /// <summary>
        /// Device Id w.r.t which viewmodel to be changed
        /// </summary>
        private int DeviceId { get; set; }

        /// <summary>
        /// Sets Device Config ViewModel to Hardware Graphical View
        /// </summary>
        /// <param name="deviceId">Device Id w.r.t which the model has to be base</param>
        private void SetViewModel(int deviceId)
        {
            // With no manager, no device or no configuration view model, the graphic control keeps
            // its default HwSetupVM, whose hardware type is null.
            IDevicesDataManager devicesDataMgr = DeviceServices.DevicesDataMgr;
            if (devicesDataMgr != null)
            {
                IDeviceDetailsCtrl deviceDetailsCtrl = devicesDataMgr.GetDeviceDetailsCtrl(deviceId);
                if (deviceDetailsCtrl != null)
                {
                    var configView = deviceDetailsCtrl.ConfigureView;
                    if (configView != null && configView.ViewModel != null) // Device Config ViewModel
                    {
                        DeviceGraphicViewControl.ViewModel = configView.ViewModel.HwSetupVm;
                    }
                }
            }
        }

        /// <summary>
        /// Sets all childrens Vms which are all contained in this contrl
        /// </summary>
        /// <param name="deviceId">Device Id</param>
        private void SetChildrenVms(int deviceId)
        {
            // Set Toolbar Vm
            DiagnosticToolbar.SetVm(deviceId);

            // Set Paramters Ctrl Vm
            DiagnosticParametersControl.SetVm(deviceId, ParamSupportedFeature.LifeTime);

            // Set Blanking & Muting Control ViewModel
            HwType? deviceHwType = DeviceGraphicViewControl.ViewModel.LightCurtainHwType;
            // With an unknown type the blanking and muting controls keep no items; Cleanup still
            // disposes them.
            if (deviceHwType != null)
            {
                if (deviceHwType.Value == HwType.Smart)
                {
                    BlankingParametersControl.SetVm(deviceId, ParamSupportedFeature.Blanking);
                    MutingParametersControl.SetVm(deviceId, ParamSupportedFeature.Muting);
                }
            }

            // Set Switch Icon Control Vm
            DiagnosticSwitchOffControl.SetVm(deviceId);

            // Set Lock Out Control Vm
            DiagnosticLockOutControl.SetVm(deviceId);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        public void Cleanup()
        {
            // Each child is disposed independently, including the blanking and muting lists that
            // may never have been filled.
            LcLogger.Debug(ToString(), "Enter into Cleanup");
            if (DiagnosticToolbar != null)
            {
                DiagnosticToolbar.Dispose();
            }

            if (DiagnosticParametersControl != null)
            {
                DiagnosticParametersControl.Dispose();
            }

            if (DiagnosticSwitchOffControl != null)
            {
                DiagnosticSwitchOffControl.Dispose();
            }

            if (DiagnosticLockOutControl != null)
            {
                DiagnosticLockOutControl.Dispose();
            }
            
            if (BlankingParametersControl != null)
            {
                BlankingParametersControl.Dispose();
            }

            if (MutingParametersControl != null)
            {
                MutingParametersControl.Dispose();
            }

            // This runs last, so the hardware setup is detached only after the parameter lists are
            // cleared.
            if (DeviceGraphicViewControl != null)
            {
                DeviceGraphicViewControl.Dispose();
            }
        }

        #endregion

        #region Events

        private void ParametersScrollViewer_OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var scrollViewer = sender as ScrollViewer;
            if (scrollViewer == null)
            {
                return;
            }

            // One wheel notch up has Delta 120, so an offset of 300 becomes 180; WPF clamps the
            // offset to the scrollable range.
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta);
            // Handling the preview event stops the bubbling wheel event, so the ScrollViewer does
            // not scroll a second time.
            e.Handled = true;
        }
      
        #endregion
    }
}
