using System.Reflection;
using Bravevia.NcEditor.Localization;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// The About dialog: the program's version and, for a trial licence, the time it has left.
    /// </summary>
    public class AboutViewModel : ViewModelBase
    {
        private string _trialInfo = string.Empty;

        public string SoftwareVersion => GetSoftwareVersion();

        /// <summary>
        /// Empty unless the account holds a trial licence.
        /// </summary>
        public string TrialInfo
        {
            get { return _trialInfo; }
            set { Set(ref _trialInfo, value); }
        }

        /// <summary>
        /// The version of the program that was started, or null when there is none (design time).
        /// </summary>
        public string GetSoftwareVersion()
        {
            return Assembly.GetEntryAssembly()?.GetName().Version?.ToString();
        }

        /// <summary>
        /// Reads the trial state again from the account, after a trial was granted or the account
        /// changed.
        /// </summary>
        public void UpdateAboutDialogTrialInfo()
        {
            var account = SimpleIoc.Default.GetInstance<AccountManagerDialog>();
            TrialInfo = account.AuthrizeType == (int)NcEditorLockAuthrizeType.TrialAuthrize
                ? Localizer.LS("NcEditorWPF.AboutDialog.TrialLeft", "试用剩余授权时间：") + account.PersonalAccountInfo?.ExpireDate
                : string.Empty;
        }
    }
}
