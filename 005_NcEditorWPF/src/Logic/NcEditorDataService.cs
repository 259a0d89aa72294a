using System;
using System.Configuration;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Threading;
using NcEditorHost;
using NcEditor;

namespace NcEditorWPF.Logic
{
    public class NcEditorDataService : ObservableObject,IDisposable,IDataService
    {
        /// <summary>
        /// Licence checks of the "CheckPermission" message: the feature is sent in, and the engine
        /// writes back Enabled when it is granted. Disable5Axis is 4, as AdapterHelper.IsValid sends it.
        /// </summary>
        public enum PermissionState
        {
            Enabled = 0,
            DisableReport,
            DisableLargeSmallWeld,
            DisableSpecialWeld,
            Disable5Axis,
            DisableAutpTechnics,
            DisableSmallPipeBelly,
            DisableTubeBevel,
        }

        public NcEditorMainViewHost MainViewHost { get; set; }

        public NcEditorAdapter Adapter {
            get {
                // Returns null in design mode instead of reaching the host.
                if (ViewModelBase.IsInDesignModeStatic)
                    return null;

                return MainViewHost.Adapter; }
        }

        public SoftType ActiveSoftType { get; } = SoftType.LaserPlane;

        public NcEditorDataService()
        {
            // A missing key passes null to the host.
            string ApplicationType = ConfigurationManager.AppSettings["ApplicationType"];
            MainViewHost = new NcEditorMainViewHost(ApplicationType);
            // Replaces the LaserPlane initializer with the adapter's reported type.
            ActiveSoftType = (SoftType)NcEditorAdapter.GetActiveSoftType();

            // TubePart2DEditViewModel sends "Show2DEditDialog" when the engine shows its 2D edit
            // dialog; the payload is not used.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<ViewModel.TubePart2DEditType>(
                this, "Show2DEditDialog", ShowPart2DEditDialog);
        }

        private void ShowPart2DEditDialog(ViewModel.TubePart2DEditType obj)
        {
            View.TubePart2DCadCamEditWindow cadcamEditWindow = new View.TubePart2DCadCamEditWindow();
            cadcamEditWindow.Owner = Application.Current.MainWindow;
            cadcamEditWindow.ShowDialog();
        }

        /// <summary>
        /// The host is disposed only through an explicit Dispose. No finalizer is declared.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                MainViewHost.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
