using System.Collections.ObjectModel;
using System.Linq;
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.UpdataCenter;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.View.Update
{
    /// <summary>
    /// The online update check: the product's published versions from the update service, and
    /// whether the newest is newer than the running program.
    /// </summary>
    public class CheckUpdataDialog : NcViewModelBase
    {
        private ProductVersionInfo _latest;
        private bool _hasNewVersion;

        public CheckUpdataDialog()
        {
            AddCommand("Close", Close);
        }

        /// <summary>
        /// The container's shared instance.
        /// </summary>
        public static CheckUpdataDialog GetCheckUpdataDialog()
        {
            return SimpleIoc.Default.GetInstance<CheckUpdataDialog>();
        }

        public ObservableCollection<ProductVersionInfo> Records { get; } = new ObservableCollection<ProductVersionInfo>();

        public string CurrentVersion => SimpleIoc.Default.GetInstance<AboutViewModel>().GetSoftwareVersion();

        public ProductVersionInfo Latest
        {
            get { return _latest; }
            set { Set(ref _latest, value); }
        }

        public bool HasNewVersion
        {
            get { return _hasNewVersion; }
            set { Set(ref _hasNewVersion, value); }
        }

        /// <summary>
        /// Asks the update service for the versions, then shows them modally.
        /// </summary>
        public override void ShowDialog()
        {
            Records.Clear();
            foreach (var record in UpdataRecordNetWorkHelper.GetRecored().OrderByDescending(r => r.CreateDate))
                Records.Add(record);
            Latest = Records.Count == 0 ? null : Records.Aggregate((a, b) => b > a ? b : a);
            string current = CurrentVersion;
            HasNewVersion = Latest != null && current != null
                && Latest > new ProductVersionInfo { productFeature = Latest.productFeature, version = current };

            var window = new CheckUpdataWindow { DataContext = this };
            View = window;
            window.ShowDialog();
        }
    }
}
