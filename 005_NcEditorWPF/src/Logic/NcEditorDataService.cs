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
