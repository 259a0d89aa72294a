/*
 * Holds the account and licence state shown by the account manager window and runs its commands
 * (logout, trial request, close, coming-soon). Login results enter through LoadPersonalInfo, which
 * builds a new PersonalAccountInfo and passes the licence part to UpdateAuthrizeInfo. A successful
 * trial request also goes through UpdateAuthrizeInfo, while IsDifferentAuthrizeInfo compares a
 * newly queried licence with the stored one. Setting AuthrizeType recomputes the IsTrial and
 * EnableTrial visibilities from the current PersonalAccountInfo, so that object must be assigned
 * before the type is. Expiry dates are turned into display text (days left, today, long-term or
 * unauthorized) by AdjustLockExpireDate before they are stored.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using NcCamUI;
using NcEditorWPF.Authentication;
using NcEditorWPF.Helper;
using NcEditorWPF.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF
{
    /// <summary>
    /// Obtained through SimpleIoc in GetAccountManagerDialog, so callers work with the container's
    /// instance instead of constructing their own.
    /// </summary>
    internal class AccountManagerDialog : NcViewModelBase
    {
        PersonalAccountInfo _personalAccountInfo;

        [Persist]
        public PersonalAccountInfo PersonalAccountInfo { get { return _personalAccountInfo; } set { Set(ref _personalAccountInfo, value); } }

        Visibility _isTrial = Visibility.Hidden;
        [Persist]
        public Visibility IsTrial { get { return _isTrial; } set { Set(ref _isTrial, value); } }

        /// <summary>
        /// 是否可以申请试用
        /// </summary>
        Visibility _enableTrial = Visibility.Hidden;
        [Persist]
        public Visibility EnableTrial
        {
            get { return _enableTrial; }
            set
            {
                Set(ref _enableTrial, value);
            }
        }

        /// <summary>
        /// 授权类型，影响提示内容
        /// 0：无授权，立即申请；1：永久授权，销售联系我们；2：试用
        /// </summary>
        int _authrizeType = 0;
        [Persist]
        public int AuthrizeType
        {
            get { return _authrizeType; }
            set
            {
                Set(ref _authrizeType, value);
                IsTrial = AuthrizeType == 2 ? Visibility.Visible : Visibility.Hidden;
                // A trial can be requested only with no licence (type 0) and a known user code.
                // PersonalAccountInfo is dereferenced here, so it must be non-null whenever this
                // setter runs.
                EnableTrial = AuthrizeType != 0 || string.IsNullOrEmpty(PersonalAccountInfo.UserCode) ? Visibility.Hidden : Visibility.Visible;
            }
        }

        RelayCommand<object> closeCmd;
        public RelayCommand<object> CloseCmd
        {
            get
            {
                // When no command has been assigned, a new command is built on each get. It closes
                // the Window passed as the command parameter and ignores any other parameter.
                return this.closeCmd ?? new RelayCommand<object>((object obj) =>
                {
                    (obj as Window)?.Close();
                });
            }
            set { this.closeCmd = value; }
        }

        public AccountManagerDialog()
        {
            // Registers each handler below with the base class under the name the view uses to
            // invoke it.
            AddCommand("OnComingSoon", OnOnComingSoon);
            AddCommand("Logout", OnLogout);
            AddCommand("Trial", OnTrial);
            AddCommand("Close", Close);
        }

        public static AccountManagerDialog GetAccountManagerDialog()
        {
            return SimpleIoc.Default.GetInstance<AccountManagerDialog>();
        }

        /// <summary>
        ///显示对话框
        /// </summary>
        public void ShowDialog()
        {
            // Creates a new window on each call and blocks until the user closes it.
            var accountManagerWindow = new View.Authentication.AccountManagerWindow();
            accountManagerWindow.ShowDialog();
        }

        public void ResetPersonalInfo(string defaultProfilPhoto)
        {
            // Builds the logged-out state. UserCode is left unset, so the AuthrizeType assignment
            // below ends with EnableTrial hidden.
            PersonalAccountInfo = new PersonalAccountInfo
            {
                ProfilePhoto = defaultProfilPhoto,
                Email = string.Empty,
                WeChat = string.Empty,
                CompanyName = string.Empty,
                CompanyLocation = string.Empty,
            };
            // Must follow the PersonalAccountInfo assignment, because the AuthrizeType setter
            // reads its UserCode.
            AuthrizeType = 0;
        }

        /// <summary>
        /// 加载登录验证的个人信息
        /// </summary>
        /// <param name="loginResultInfo"></param>
        public void LoadPersonalInfo(LoginResultInfo loginResultInfo)
        {
            PersonalAccountInfo = new PersonalAccountInfo
            {
                ProfilePhoto = loginResultInfo.Data.ProfilePhoto,
                UserCode = loginResultInfo.Data.UserCode,
                PhoneNumber = loginResultInfo.Data.PhoneNumber,
                CompanyName = loginResultInfo.Data.CompanyName,
                CompanyLocation = loginResultInfo.Data.CompanyAddr,
                CompanySector = loginResultInfo.Data.Sectors,
            };
            // Runs last so that the licence fields are layered onto the account just built from
            // the login data.
            UpdateAuthrizeInfo(loginResultInfo.Data.AuthrizeInfo);
        }

        /// <summary>
        /// 更新个人信息里面的授权信息
        /// </summary>
        /// <param name="authrizeInfo"></param>
        public void UpdateAuthrizeInfo(AuthrizeInfo authrizeInfo)
        {
            // Falls back to the last entry of AllAuths when the top-level licence is missing or
            // has no expiry. For example, with three entries the type and expiry of entry index 2
            // are copied onto the argument, which is modified in place.
            if ((authrizeInfo.AuthrizeType == (int)NcEditorLockAuthrizeType.NoAuthrize || authrizeInfo.LockExpireDate == null) && authrizeInfo.AllAuths != null && authrizeInfo.AllAuths.Count > 0)
            {
                var lastIndex = authrizeInfo.AllAuths.Count;
                authrizeInfo.AuthrizeType = authrizeInfo.AllAuths[lastIndex - 1].AuthrizeType;
                authrizeInfo.LockExpireDate = authrizeInfo.AllAuths[lastIndex - 1].LockExpireDate;
            }
            AuthrizeType = authrizeInfo.AuthrizeType;
            // Builds a separate object and assigns it at the end, so the bound PersonalAccountInfo
            // is replaced in one step.
            var personalInfo = new PersonalAccountInfo(PersonalAccountInfo);
            if (_authrizeType == (int)NcEditorLockAuthrizeType.NoAuthrize)
            {
                personalInfo.ProductName = Localizer.LS("NcEditorWPF.AccountManagerDialog.NoSubscription", "暂无订阅");
            }
            else
            {
                personalInfo.ProductName = authrizeInfo.ProductName;
            }
            personalInfo.ExpireDate = string.IsNullOrEmpty(authrizeInfo.LockExpireDate) ? string.Empty : AdjustLockExpireDate(authrizeInfo.LockExpireDate, authrizeInfo.Today);
            // Rewrites each entry's LockExpireDate in place as display text. Later comparisons in
            // IsDifferentAuthrizeInfo therefore compare formatted text with formatted text.
            authrizeInfo.AllAuths?.ForEach((ProductAuthrizeInfo authInfo) => { if (authInfo != null) authInfo.LockExpireDate = string.IsNullOrEmpty(authInfo.LockExpireDate) ? string.Empty : AdjustLockExpireDate(authInfo.LockExpireDate, authrizeInfo.Today); });
            personalInfo.AllAuths = authrizeInfo.AllAuths;
            PersonalAccountInfo = personalInfo;
        }

        /// <summary>
        /// 检查查询授权信息与现有授权信息是否相同
        /// </summary>
        /// <param name="authrizeInfo"></param>
        /// <returns>相同返回flase，不同返回true</returns>
        public bool IsDifferentAuthrizeInfo(AuthrizeInfo authrizeInfo)
        {
            // Applies the same last-entry fallback as UpdateAuthrizeInfo. The argument is changed,
            // and the assignment below also refreshes the visibility flags.
            if ((authrizeInfo.AuthrizeType == (int)NcEditorLockAuthrizeType.NoAuthrize || authrizeInfo.LockExpireDate == null) && authrizeInfo.AllAuths != null && authrizeInfo.AllAuths.Count > 0)
            {
                var lastIndex = authrizeInfo.AllAuths.Count;
                authrizeInfo.AuthrizeType = authrizeInfo.AllAuths[lastIndex - 1].AuthrizeType;
                authrizeInfo.LockExpireDate = authrizeInfo.AllAuths[lastIndex - 1].LockExpireDate;
            }
            AuthrizeType = authrizeInfo.AuthrizeType;
            var result = true;

            result &= AuthrizeType == authrizeInfo.AuthrizeType;
            result &= PersonalAccountInfo.ProductName == authrizeInfo.ProductName;
            var expireDate = string.IsNullOrEmpty(authrizeInfo.LockExpireDate) ? string.Empty : AdjustLockExpireDate(authrizeInfo.LockExpireDate, authrizeInfo.Today);
            result &= PersonalAccountInfo.ExpireDate == expireDate;

            // Builds formatted copies instead of rewriting the queried entries, so the argument's
            // list keeps its raw dates.
            var listAuths = new List<ProductAuthrizeInfo>();
            authrizeInfo.AllAuths?.ForEach((ProductAuthrizeInfo authInfo) =>
            {
                if (authInfo != null)
                {
                    listAuths.Add(new ProductAuthrizeInfo
                    {
                        AuthName = authInfo.AuthName,
                        AuthrizeType = authInfo.AuthrizeType,
                        LockExpireDate = string.IsNullOrEmpty(authInfo.LockExpireDate) ? string.Empty : AdjustLockExpireDate(authInfo.LockExpireDate, authrizeInfo.Today),
                    });
                }
            });
            // Entries are compared pairwise by position only when both lists have the same
            // non-zero length. Two empty lists leave the result unchanged. A null stored list
            // counts as a difference, even against an empty new list, because its null count is
            // not equal to 0.
            if (PersonalAccountInfo.AllAuths?.Count == listAuths.Count && listAuths.Count > 0)
            {
                for (int i = 0; i < listAuths.Count; i++)
                {
                    result &= listAuths[i].AuthName == PersonalAccountInfo.AllAuths[i].AuthName;
                    result &= listAuths[i].AuthrizeType == PersonalAccountInfo.AllAuths[i].AuthrizeType;
                    result &= listAuths[i].LockExpireDate == PersonalAccountInfo.AllAuths[i].LockExpireDate;
                }
            }
            else if (PersonalAccountInfo.AllAuths?.Count != listAuths.Count)
            {
                result = false;
            }
            // Inverted so that true means the queried licence differs from the stored one.
            return !result;
        }

        /// <summary>
        /// 调整授权过期时间
        /// </summary>
        /// <param name="lockExpireDate"></param>
        /// <param name="today"></param>
        /// <returns></returns>
        string AdjustLockExpireDate(string lockExpireDate, string today)
        {
            // If parsing fails, the result is left at DateTime.MinValue. An unreadable expiry
            // therefore falls into the unauthorized branch, while an unreadable today yields a
            // very large day count.
            DateTime.TryParse(lockExpireDate, out DateTime expireDate);
            DateTime.TryParse(today, out DateTime toDate);
            //是否永远
            if (expireDate.Year == 9999)
            {
                return Localizer.LS("NcEditorWPF.AccountManagerDialog.Forever", "长期授权");
            }
            //是否在授权周期内
            var totalDays = expireDate - toDate;
            // TimeSpan.Days truncates toward zero. An expiry 10.75 days ahead shows 10 days, and
            // one half a day in the past still gives 0, which shows as today.
            if (totalDays.Days > 0)
            {
                return $"{totalDays.Days}{Localizer.LS("NcEditorWPF.AccountManagerDialog.Day", "天")}";
            }
            else if (totalDays.Days == 0)
            {
                return Localizer.LS("NcEditorWPF.AccountManagerDialog.Today", "当天");
            }
            else
            {
                return Localizer.LS("NcEditorWPF.AccountManagerDialog.Unauthorized", "未授权");
            }
        }

        async void OnLogout()
        {
            // With no user code there is no server session, so the dialog just closes.
            if (string.IsNullOrEmpty(PersonalAccountInfo.UserCode))
            {
                Close();
                return;
            }
            var result = await SimpleIoc.Default.GetInstance<IUserService>().Logout();
            // A null result or code -1 is reported as a network error.
            if (result == null || result.Code == -1)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPFPlane.AccountManagerDialog.NetworkError", "网络异常，请稍后重试!"));
                return;
            }
            // Any other non-zero code shows the server's own message and leaves the state
            // unchanged.
            if (result != null && result.Code != 0)
            {
                MessageBox.Show(result?.Msg);
                return;
            }
            // Only after a successful logout is the token broadcast and the licence reset to none.
            Messenger.Default.SendToken("LogoutAccount");
            AuthrizeType = (int)NcEditorLockAuthrizeType.NoAuthrize;
            Close();
        }

        public async void OnTrial()
        {
            // A trial needs a logged-in user code; otherwise the command does nothing.
            if (string.IsNullOrEmpty(PersonalAccountInfo?.UserCode))
            {
                return;
            }
            var result = await SimpleIoc.Default.GetInstance<IUserService>().Trial();
            if (result == null || result.Code == -1)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPFPlane.AccountManagerDialog.NetworkError", "网络异常，请稍后重试!"));
                return;
            }
            if (result != null && result.Code != 0)
            {
                MessageBox.Show(result?.Msg);
                return;
            }
            // Must run before the lines below. It may replace LockExpireDate with the last
            // AllAuths entry, and it sets the ExpireDate text used in the success message.
            UpdateAuthrizeInfo(result.Data);

            // Stores the trial lock code and the expiry left on result.Data after the update
            // above, registered under the Auth1026 lock type.
            SimpleIoc.Default.GetInstance<IUserService>().SetAuthParam((int)NcEditorLockType.Auth1026, new AuthenticationParam { AuthToken = result.Data.LockCode, ExpireDate = result.Data.LockExpireDate });
            MessageBox.Show($"{Localizer.LS("NcEditorWPF.AccountManagerDialog.TrialSuccess", "试用申请成功，当前剩余授权时间为")}{PersonalAccountInfo.ExpireDate}!");
            // Lets the about view refresh its own trial display after the licence has changed.
            SimpleIoc.Default.GetInstance<AboutViewModel>().UpdateAboutDialogTrialInfo();
        }

        /// <summary>
        /// Opens the placeholder window modally for features that are not available yet.
        /// </summary>
        void OnOnComingSoon()
        {
            var comingSoonWindow = new View.Authentication.ComingSoonWindow();
            comingSoonWindow.ShowDialog();
        }
    }
}
