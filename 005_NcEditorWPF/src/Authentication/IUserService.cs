/*
 * Contract for the user account service. It covers connectivity, the SMS-code login and logout
 * flow, trial, keep-alive, auth codes, account updates, version lookup and notifications, and most
 * network calls return Tasks. The login dialog resolves it from SimpleIoc and checks the Code on
 * each result.
 */
using NcEditorWPF.Authentication.Data;
using NcEditorWPF.UpdataCenter;
using System.Threading.Tasks;

namespace NcEditorWPF.Authentication
{
    public interface IUserService
    {
        bool IsOnline { get; set; }

        bool IsLogined { get; set; }

        void OnLogin();

        Task<CheckNetWorkResultInfo> CheckNetWork();

        Task<SendSmsResultInfo> SendSmsCode(SendSmsCodeInfo sendSmsCodeInfo);

        Task<LoginResultInfo> Login(LoginInfo loginInfo);

        Task<LogoutResultInfo> Logout();

        Task<TrialResultInfo> Trial();

        Task<KeepAliveResultInfo> KeepAlive();

        /// <summary>
        /// Authentication parameters are read and stored per integer setting mask; the login dialog
        /// uses 512.
        /// </summary>
        AuthenticationParam GetAuthParam(int settingMask);

        void SetAuthParam(int settingMask, AuthenticationParam authParam);

        Task<AuthCodeResultInfo> WriteOffAuthCode(AuthCodeInfo authCodeInfo);

        Task<UpdateAccountResultInfo> UpdateAccountInfoAsync(UpdateAccountInfo updateAccountInfo);

        Task<TrialResultInfo> SmallPipleFreeTrail(AuthTrialInfo authTrialInfo);

        Task<ProductVersionInfoList> GetProductVersionInfoListAsync();

        ProductVersionInfoList GetProductVersionInfoList();

        void ShowCheckUpdataDialog();

        NotificationCenterInfoList NotificationCenterInfo();
    }
}
