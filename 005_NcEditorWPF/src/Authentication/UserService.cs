/*
 * Keeps the client's account session and authorization in step with the remote login service and
 * the native editor engine. Message handlers registered in the constructor drive startup, login,
 * logout and engine requests for sign-in. At startup this means storing the machine identity, then
 * exchanging a saved user token. A 10-second timer sends keep-alive requests whose replies refresh
 * the stored authorization or, after repeated failures, clear it. Tokens and expiry live in the
 * engine, read and written through GetAuthParam and SetAuthParam under one lock, with a bit mask
 * choosing the fields. After each change the engine is asked on the UI thread to recheck
 * permissions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Ioc;
using Messenger = GalaSoft.MvvmLight.Messaging.Messenger;
using Newtonsoft.Json;
using NcCamUI;
using NcEditorWPF.Authentication.Data;
using NcEditorWPF.Helper;
using NcEditorWPF.Model;
using NcEditorWPF.View.Update;
using NcEditorWPF.ViewModel;
using NcEditor;
using static NcEditor.NcEditorAdapter;
using NcEditorWPF.UpdataCenter;
using Timer = System.Timers.Timer;
using System.Threading.Tasks;
using System.Windows.Resources;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Authentication
{
    internal class UserService : IUserService, IDisposable
    {
        /// <summary>
        /// Keep-alive timer; its Elapsed handler runs on a pool thread and switches the timer off
        /// while it works.
        /// </summary>
        private Timer _timer;
        private bool isLogined;
        private IHttpRequest _httpRequest = new AuthHttpRequestProxy();

        /// <summary>
        /// Consecutive failed keep-alive ticks; reset to 0 by a success or after the long-offline
        /// warning.
        /// </summary>
        private int _failTimes = 0;
        /// <summary>
        /// True while the stored authorization may still be cleared for failures. Set false once it
        /// is cleared, so clearing happens once per outage; a successful keep-alive sets it true
        /// again.
        /// </summary>
        private bool needClearLock = true;
        /// <summary>
        /// Base64 of the built-in profile image, loaded once and handed to the account dialog on
        /// every reset.
        /// </summary>
        private string _defaultProfilePhoto = string.Empty;
        /// <summary>
        /// Serializes reads and writes of the engine's authentication data, which the timer thread,
        /// message handlers and request threads can reach.
        /// </summary>
        private object _authParamlock = new object();

        public UserService()
        {
            // 注册消息监听
            Messenger.Default.Register<string>(this, "LogDebugInfo", LogDebugInfo);
            Messenger.Default.Register<string>(this, "LoadAuthenticationInfo", OnLoadAuthenticationInfo);
            // Registered on NcCamUI's messenger, like LoginAccount below, while the other handlers
            // use the MvvmLight messenger imported as Messenger.
            NcCamUI.Messenger.Default.Register<string>(this, "LogoutAccount", OnLogoutAccountEvent);
            // These two let other code read or write the engine's authentication data by message.
            // The getter answers by filling the sent object in place.
            Messenger.Default.Register<AuthenticationParam>(this, "GetAuthenticationParam", GetAuthenticationParam);
            Messenger.Default.Register<AuthenticationParam>(this, "SetAuthenticationParam", SetAuthenticationParam);
            //Plane登录成功后的消息
            NcCamUI.Messenger.Default.Register<LoginResultInfo>(this, "LoginAccount", OnLoginAccountEvent);
            // The engine's "ShowAuthenticationDialog" notification: a function needs the account.
            NcEditorWPF.Message.NotifyAuthDialogParam.AuthDialogNotifyEvent += OnAuthDialogNotify;
            if (_timer != null)
            {
                _timer.Stop();
            }
            // Ticks every 10000 ms, so with the thresholds in OnTimer five failed ticks means at
            // least about 50 seconds without a good reply.
            _timer = new Timer(10000);
            _timer.Elapsed += OnTimer;
            _timer.Start();
            _defaultProfilePhoto = LoadDefaultProfilePhoto();
        }

        public bool IsLogined
        {
            get { return isLogined; }
            set
            {
                // Every assignment, even of the same value, also rewrites MainViewModel's
                // LoginText to the signed-in or sign-in label.
                isLogined = value;
                var mainViewModel = SimpleIoc.Default.GetInstance<MainViewModel>();
                mainViewModel.LoginText = value ? Localizer.LS("NcEditorWPF.View.LoggedIn", "已登录") : Localizer.LS("NcEditorWPF.View.Login", "登录");
            }
        }
        public bool IsOnline { set; get; }

        public void Dispose()
        {
            _timer?.Dispose();
        }

        private void OnTimer(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Switched off for the whole tick so a keep-alive that blocks for up to its 10 s
                // timeout cannot overlap the next Elapsed event. The finally block turns it back
                // on, also after the early return below.
                _timer.Enabled = false;
                // 未登录直接返回
                AuthenticationParam authenticationParam = GetAuthParam((int)AuthenticationParam.Mark.USER_TOEKN);
                // No saved user token means no session, so no keep-alive is sent.
                if (string.IsNullOrEmpty(authenticationParam.UserToken)) return;
                Task<KeepAliveResultInfo> task = KeepAlive();
                // Blocks this timer thread until the request ends. The proxy turns exceptions into
                // Code -1, so a dropped connection lands in the first branch.
                task.Wait();
                var msg = string.Empty;
                if (task == null || task.Result == null || task.Result.Code == -1)
                {
                    _failTimes++;
                    LogHelper.LogMsg(LogLevel.Info, $"心跳请求失败：第{_failTimes}次!");
                    msg = Localizer.LS("NcEditorWPFPlane.UserService.NetworkError", "网络异常，请检查网络!");
                }
                else if (task.Result?.Code != 0)
                {
                    _failTimes++;
                    LogHelper.LogMsg(LogLevel.Info, $"心跳请求失败：第{_failTimes}次!");
                    msg = Localizer.LS("NcEditorWPFPlane.UserService.NetworkRequestError", "网络请求异常:") + task.Result?.Msg;
                }
                else
                {
                    // Runs before _failTimes is reset, so KeepAliveSuccessEvent can still see how
                    // many ticks failed before this success.
                    KeepAliveSuccessEvent(task.Result);
                    _failTimes = 0;
                    needClearLock = true;
                }
                // After five consecutive failures the authorization token and expiry are cleared
                // and permissions rechecked, once per outage. Failures 1 to 4 only count and
                // failure 5 clears and warns. Later failures do not clear again until a success
                // sets needClearLock back to true.
                if (_failTimes >= 5 && needClearLock)
                {
                    SetAuthenticationParam(new AuthenticationParam
                    {
                        SettingMark = (int)(AuthenticationParam.Mark.AUTH_TOKEN | AuthenticationParam.Mark.EXPIRE_DATE),
                        AuthToken = string.Empty,
                        ExpireDate = string.Empty
                    });
                    UICommon.CallOnUIThread(() => UpdateAuthorizeState());
                    LogHelper.ShowMsg(MsgLevel.Warning, msg);
                    needClearLock = false;
                }
                // After 361 failures (about an hour of ticks) the long-offline warning appears and
                // the count restarts at 0. needClearLock stays false, so the clearing at five does
                // not repeat, but this warning returns after another 361.
                if (_failTimes > 360)
                {
                    LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPFPlane.UserService.NetworkLongTimeError", "网络异常，当前账号处于离线状态，无法使用在线授权功能，请检查网络!"));
                    _failTimes = 0;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            finally
            {
                _timer.Enabled = true;
            }
        }
        /// <summary>
        /// Shows a modal dialog, so it needs the UI thread; OnAuthDialogNotify reaches it through
        /// CallOnUIThread.
        /// </summary>
        public void OnLogin()
        {
            if (!IsLogined)
            {
                MessageLoginDialog messageLoginDialog = MessageLoginDialog.GetMessageLoginDialog();
                messageLoginDialog.WindowShowDialog();
            }
            else
            {
                AccountManagerDialog accountManagerDialog = AccountManagerDialog.GetAccountManagerDialog();
                accountManagerDialog.ShowDialog();
            }
        }

        #region 服务请求接口
        public async Task<CheckNetWorkResultInfo> CheckNetWork()
        {
            // The 500 ms timeout makes this a quick reachability probe. Like every request here,
            // it reports failure as Code -1 rather than throwing.
            return await _httpRequest.PostRequestAsync<CheckNetWorkResultInfo>(UserServiceUrl.GetCheckNetWorkUrl(), 500);
        }
        public async Task<SendSmsResultInfo> SendSmsCode(SendSmsCodeInfo sendSmsCodeInfo)
        {
            return await _httpRequest.PostRequestAsync<SendSmsCodeInfo, SendSmsResultInfo>(sendSmsCodeInfo, UserServiceUrl.GetSendSMSCodeUrl(), 10000);
        }
        public async Task<LoginResultInfo> Login(LoginInfo loginInfo)
        {
            string testUrl = UserServiceUrl.GetLoginUrl();
            return await _httpRequest.PostRequestAsync<LoginInfo, LoginResultInfo>(loginInfo, testUrl, 10000);
        }
        public async Task<LogoutResultInfo> Logout()
        {
            return await _httpRequest.PostRequestAsync<LogoutResultInfo>(UserServiceUrl.GetLogoutUrl(), 10000);
        }
        public async Task<LoginResultInfo> Exchange()
        {
            // Posts no body: the saved user token travels in the WHTOKEN header the proxy adds,
            // and the reply has the same shape as a login.
            return await _httpRequest.PostRequestAsync<LoginResultInfo>(UserServiceUrl.GetExchangeUrl(), 10000);
        }
        public async Task<TrialResultInfo> Trial()
        {
            return await _httpRequest.PostRequestAsync<TrialResultInfo>(UserServiceUrl.GetTrialUrl(), 10000);
        }
        public async Task<KeepAliveResultInfo> KeepAlive()
        {
            return await _httpRequest.PostRequestAsync<KeepAliveResultInfo>(UserServiceUrl.GetKeepAliveUrl(), 10000);
        }
        public async Task<AuthCodeResultInfo> WriteOffAuthCode(AuthCodeInfo authCodeInfo)
        {
            return await _httpRequest.PostRequestAsync<AuthCodeInfo, AuthCodeResultInfo>(authCodeInfo, UserServiceUrl.WriteOffAuthCodeUrl(), 10000);
        }
        public async Task<UpdateAccountResultInfo> UpdateAccountInfoAsync(UpdateAccountInfo updateAccountInfo)
        {
            return await _httpRequest.PostRequestAsync<UpdateAccountInfo, UpdateAccountResultInfo>(updateAccountInfo, UserServiceUrl.UpdateUserInfoUrl(), 10000);
        }
        /// <summary>
        /// 小管开通
        /// </summary>
        /// <returns></returns>
        public async Task<TrialResultInfo> SmallPipleFreeTrail(AuthTrialInfo authTrialInfo)
        {
            return await _httpRequest.PostRequestAsync<AuthTrialInfo, TrialResultInfo>(authTrialInfo, UserServiceUrl.SmallpipleFreeTrailUrl(), 10000);
        }
        /// <summary>
        /// 异步获取小助手版本文件信息列表
        /// </summary>
        /// <returns></returns>
        public async Task<ProductVersionInfoList> GetProductVersionInfoListAsync()
        {
            var userService = SimpleIoc.Default.GetInstance<IUserService>() as UserService;
            // Only the PRODUCT_FEATURE field is requested from the engine, and it becomes the
            // whole request body.
            AuthenticationParam param = userService.GetAuthParam((int)AuthenticationParam.Mark.PRODUCT_FEATURE);
            SendProductVersionInfo send = new SendProductVersionInfo()
            {
                ProductFeature = param.ProductFeature
            };
            return await _httpRequest.PostRequestAsync<SendProductVersionInfo, ProductVersionInfoList>(send, UserServiceUrl.GetProductVersionUrl(), 10000);
        }
        /// <summary>
        /// 获取小助手版本文件信息
        /// </summary>
        /// <returns></returns>
        public ProductVersionInfoList GetProductVersionInfoList()
        {
            var userService = SimpleIoc.Default.GetInstance<IUserService>() as UserService;
            AuthenticationParam param = userService.GetAuthParam((int)AuthenticationParam.Mark.PRODUCT_FEATURE);
            SendProductVersionInfo send = new SendProductVersionInfo()
            {
                ProductFeature = param.ProductFeature
            };
            // Synchronous twin of the method above; it blocks the caller for up to the 10 s
            // timeout.
            return _httpRequest.PostRequest<SendProductVersionInfo, ProductVersionInfoList>(send, UserServiceUrl.GetProductVersionUrl(), 10000);
        }

        /// <summary>
        /// 获取在线检查更新的对话框
        /// </summary>
        /// <returns></returns>
        public void ShowCheckUpdataDialog()
        {
            CheckUpdataDialog checkUpdataDialog = CheckUpdataDialog.GetCheckUpdataDialog();
            checkUpdataDialog.ShowDialog();
        }

        /// <summary>
        /// 通知中心
        /// </summary>
        /// <returns></returns>
        public NotificationCenterInfoList NotificationCenterInfo()
        {
            var userService = NcCamUI.IoC.Get<IUserService>() as UserService;
            AuthenticationParam param = userService.GetAuthParam((int)AuthenticationParam.Mark.PRODUCT_FEATURE);
            SendNotificationCenterInfo sendInfo = new SendNotificationCenterInfo()
            {
                ProductFeature = param.ProductFeature
            };
            // Blocks the caller for up to the 10 s timeout while fetching notices for the same
            // product feature.
            return _httpRequest.PostRequest<SendNotificationCenterInfo, NotificationCenterInfoList>(sendInfo, UserServiceUrl.GetNotifyUrl(), 10000);
        }
        #endregion // 服务请求接口

        #region 参数设置
        /// <summary>
        /// 读取参数
        /// </summary>
        /// <returns></returns>
        public AuthenticationParam GetAuthParam(int settingMask)
        {
            lock (_authParamlock)
            {
                // The engine fills a fresh cache object for the fields chosen by settingMask.
                // Those values are then copied into a new AuthenticationParam, so callers never
                // hold the cache itself.
                AuthenticationParamCache tempAuthenticationParam = new AuthenticationParamCache();
                NcEditorAdapter.GetAuthenticationInfo(settingMask, tempAuthenticationParam);
                var authenticationParam = new AuthenticationParam
                {
                    UserToken = tempAuthenticationParam.UserToken,
                    IpAddress = tempAuthenticationParam.IpAddress,
                    MacAddress = tempAuthenticationParam.MacAddress,
                    ClientFlag = tempAuthenticationParam.ClientFlag,
                    ClientAuthKey = tempAuthenticationParam.ClientAuthMD5Key,
                    AesPublicKey = tempAuthenticationParam.AesPublicKey,
                    PublicKey = tempAuthenticationParam.PublicKey,
                    ProductFeature = tempAuthenticationParam.ProductFeature
                };
                return authenticationParam;
            }
        }
        /// <summary>
        /// 设置参数
        /// </summary>
        /// <returns></returns>
        public void SetAuthParam(int settingMask, AuthenticationParam authParam)
        {
            lock (_authParamlock)
            {
                // ExpireDate is stored in the numeric form from ConvertLockExpireDate, and the
                // debug-log switch is read from the config file on every write.
                AuthenticationParamCache authenticationParam = new AuthenticationParamCache()
                {
                    UserToken = authParam.UserToken,
                    AuthToken = authParam.AuthToken,
                    IpAddress = authParam.IpAddress,
                    MacAddress = authParam.MacAddress,
                    ClientFlag = authParam.ClientFlag,
                    Protocol = authParam.Protocol,
                    ProductFeature = authParam.ProductFeature,
                    ExpireDate = ConvertLockExpireDate(authParam.ExpireDate),
                    IsEnableLog = GetEnableLogDebugInfo()
                };
                NcEditorAdapter.SetAuthenticationInfo(settingMask, authenticationParam);
            }
        }
        #endregion // 参数设置

        #region 消息接收回调
        /// <summary>
        /// 系统启动时初始化授权相关参数，系统自动登录
        /// </summary>
        /// <param name="name"></param>
        private async void OnLoadAuthenticationInfo(string name)
        {
            // Machine identity (client flag, MAC and IP, each RSA-encoded) and the protocol go to
            // the engine first. This puts them in place before the exchange request below, whose
            // headers carry these fields.
            SetAuthenticationParam(new AuthenticationParam
            {
                SettingMark = (int)(AuthenticationParam.Mark.CLIENT_FLAG | AuthenticationParam.Mark.MAC_ADDRESS
                 | AuthenticationParam.Mark.IP_ADDRESS | AuthenticationParam.Mark.PROTOCOL),
                ClientFlag = RSAAsymmetricEncryption.Encode(MachineInfoHelper.GetClientFlag()),
                MacAddress = RSAAsymmetricEncryption.Encode(MachineInfoHelper.GetMacAddress()),
                IpAddress = RSAAsymmetricEncryption.Encode(MachineInfoHelper.GetIpAdress()),
                Protocol = UserServiceUrl.Protocol
            });
            AuthenticationParam authParam = GetAuthParam((int)AuthenticationParam.Mark.USER_TOEKN);
            // Without a saved user token the start is anonymous: the stored tokens are cleared and
            // the account dialog is reset.
            if (string.IsNullOrEmpty(authParam.UserToken))
            {
                ResetAccountInfo();
            }
            else
            {
                // Trades the saved user token for fresh account and authorization data.
                LoginResultInfo loginResultInfo = await Exchange();
                if (loginResultInfo != null && loginResultInfo.Code == 0)
                {
                    OnLoginAccountEvent(loginResultInfo);
                }
                else if (loginResultInfo is null || loginResultInfo.Code > -10000 || loginResultInfo.Code <= -20000)
                {
                    ResumeAccountInfo();
                    LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPFPlane.UserService.NetworkError", "网络异常，请检查网络!"));
                }
            }
            // Makes sure the keep-alive timer runs once startup has finished.
            _timer.Start();
        }
         
        /// <summary>
        /// 登陆成功后更新账户数据
        /// </summary>
        /// <param name="loginResultInfo"></param>
        private void OnLoginAccountEvent(LoginResultInfo loginResultInfo)
        {
            // Reached from the login message and directly after a successful exchange. The account
            // dialog's personal info is loaded before the engine data is written.
            AccountManagerDialog accountManagerDialog = SimpleIoc.Default.GetInstance<AccountManagerDialog>();
            accountManagerDialog.LoadPersonalInfo(loginResultInfo);
            int settingMask = (int)(AuthenticationParam.Mark.AUTH_TOKEN | AuthenticationParam.Mark.EXPIRE_DATE);
            // USER_TOEKN joins the mask only when the reply carries a token, so an empty token is
            // left out. Authorization token and expiry are always written.
            if (!string.IsNullOrEmpty(loginResultInfo.Data.UserToken))
            {
                settingMask |= (int)AuthenticationParam.Mark.USER_TOEKN;
            }
            SetAuthenticationParam(new AuthenticationParam
            {
                SettingMark = settingMask,
                UserToken = loginResultInfo.Data.UserToken,
                AuthToken = loginResultInfo.Data.AuthrizeInfo.LockCode,
                ExpireDate = loginResultInfo.Data.AuthrizeInfo.LockExpireDate
            });
            IsLogined = true;
            UICommon.CallOnUIThread(() => UpdateAuthorizeState());
        }
        private void ResumeAccountInfo()
        {
            AccountManagerDialog accountManagerDialog = SimpleIoc.Default.GetInstance<AccountManagerDialog>();
            // Relies on account data the dialog already holds: IsLogined becomes true only if it
            // has a user code, and stored tokens stay untouched. With no personal info loaded,
            // IsLogined keeps its value.
            if (accountManagerDialog.PersonalAccountInfo != null)
            {
                IsLogined = !string.IsNullOrEmpty(accountManagerDialog.PersonalAccountInfo.UserCode);
            }
        }

        /// <summary>
        /// 退出后还原初始状态
        /// </summary>
        /// <param name="obj"></param>
        private void OnLogoutAccountEvent(string obj)
        {
            IsLogined = false;
            ResetAccountInfo();
            UICommon.CallOnUIThread(() => UpdateAuthorizeState());
        }
        private void ResetAccountInfo()
        {
            // All three session fields are flagged and set empty. The dialog reset then runs on
            // the UI thread with the default photo.
            SetAuthenticationParam(new AuthenticationParam
            {
                SettingMark = (int)(AuthenticationParam.Mark.USER_TOEKN | AuthenticationParam.Mark.AUTH_TOKEN | AuthenticationParam.Mark.EXPIRE_DATE),
                UserToken = string.Empty,
                AuthToken = string.Empty,
                ExpireDate = string.Empty
            });
            UICommon.CallOnUIThread(() =>
            {
                AccountManagerDialog accountManagerDialog = SimpleIoc.Default.GetInstance<AccountManagerDialog>();
                accountManagerDialog.ResetPersonalInfo(_defaultProfilePhoto);
            });
        }


        /// <summary>
        /// 心跳成功后更新账户数据
        /// </summary>
        /// <param name="keepAlive"></param>
        private void KeepAliveSuccessEvent(KeepAliveResultInfo keepAlive)
        {
            int settingMask = (int)(AuthenticationParam.Mark.AUTH_TOKEN | AuthenticationParam.Mark.EXPIRE_DATE);
            // Same rule as at login: the user token joins the mask only when the keep-alive reply
            // carries one.
            if (!string.IsNullOrEmpty(keepAlive.Token))
            {
                settingMask |= (int)AuthenticationParam.Mark.USER_TOEKN;
            }
            SetAuthenticationParam(new AuthenticationParam
            {
                SettingMark = settingMask,
                UserToken = keepAlive.Token,
                AuthToken = keepAlive.Data.LockCode,
                ExpireDate = keepAlive.Data.LockExpireDate
            });

            // Account data is refreshed only when the authorization in the reply differs from what
            // the dialog currently shows.
            if (SimpleIoc.Default.GetInstance<AccountManagerDialog>().IsDifferentAuthrizeInfo(keepAlive.Data))
            {
                UpdateAccountInfo(keepAlive);
            }
            // _failTimes still holds the outage length here because OnTimer resets it only
            // afterwards. For example, six failed ticks then a success show the back-online
            // message, while five do not.
            if (_failTimes > 5)
            {
                LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPFPlane.UserService.AccountResume", "网络恢复，已成功上线!"));
            }
        }
        private void UpdateAccountInfo(KeepAliveResultInfo keepAlive)
        {
            LoginResultInfo loginResultInfo = null;
            // An empty user code means the dialog lacks full account data, so a blocking exchange
            // on this timer thread fetches it first.
            bool needUpadteLoginInfo = string.IsNullOrEmpty(SimpleIoc.Default.GetInstance<AccountManagerDialog>().PersonalAccountInfo?.UserCode);
            if (needUpadteLoginInfo)
            {
                Task<LoginResultInfo> task = Exchange();
                task.Wait();
                // A failed exchange leaves loginResultInfo null, so the UI step falls back to
                // updating only the authorization info.
                if (task != null && task.Result.Code == 0)
                {
                    loginResultInfo = task.Result;
                }
            }
            UICommon.CallOnUIThread(() =>
            {
                // Errors in the UI update are caught and written to the console.
                try
                {
                    if (needUpadteLoginInfo && loginResultInfo != null)
                    {
                        OnLoginAccountEvent(loginResultInfo);
                    }
                    else
                    {
                        SimpleIoc.Default.GetInstance<AccountManagerDialog>().UpdateAuthrizeInfo(keepAlive.Data);
                    }
                    UpdateAuthorizeState();
                }
                catch(Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            });
        }
        private string LoadDefaultProfilePhoto()
        {
            // Read once from the assembly's resources and kept as Base64 for ResetPersonalInfo.
            StreamResourceInfo streamResourceInfo = Application.GetResourceStream(new Uri("/NcEditorWPF;component//Resources/Images/Common/DefaultProfilePhoto.png", UriKind.Relative));
            byte[] bytes;
            using (var memoryStream = new MemoryStream())
            {
                streamResourceInfo.Stream.CopyTo(memoryStream);
                bytes = memoryStream.ToArray();
            }
            return Convert.ToBase64String(bytes);
        }
        /// <summary>
        /// Shows the engine's tip, then the sign-in (or the account when signed in).
        /// </summary>
        private void OnAuthDialogNotify(object sender, EventArgs e)
        {
            // param is null when the sender is not a PNotify carrying a NotifyAuthDialogParam. In
            // that case no tip is shown, but the dialog still opens.
            var param = (sender as NcEditorWPF.Message.PNotify)?.Content.Param as NcEditorWPF.Message.NotifyAuthDialogParam;
            UICommon.CallOnUIThread(() =>
            {
                if (!string.IsNullOrEmpty(param?.Tips))
                {
                    LogHelper.ShowMsg(MsgLevel.Warning, param.Tips);
                }
                OnLogin();
            });
        }
        private void LogDebugInfo(string logInfo)
        {
            LogHelper.LogMsg(LogLevel.Debug, logInfo);
        }
        /// <summary>
        /// Answers a GetAuthenticationParam message by copying the requested fields into the sent
        /// object, so the sender reads the results from that same object.
        /// </summary>
        private void GetAuthenticationParam(AuthenticationParam authParam)
        {
            AuthenticationParam param = GetAuthParam(authParam.SettingMark);
            authParam.UserToken = param.UserToken;
            authParam.IpAddress = param.IpAddress;
            authParam.MacAddress = param.MacAddress;
            authParam.ClientFlag = param.ClientFlag;
            authParam.ClientAuthKey = param.ClientAuthKey;
            authParam.AesPublicKey = param.AesPublicKey;
            authParam.PublicKey = param.PublicKey;
            authParam.ProductFeature = param.ProductFeature;
        }
        private void SetAuthenticationParam(AuthenticationParam authParam)
        {
            SetAuthParam(authParam.SettingMark, authParam);
        }
        private unsafe void UpdateAuthorizeState()
        {
            // Pointers to two stack locals go with the CheckPermission message. They are valid
            // only during this call, and the values are not read afterwards.
            int lockWarp = 0;
            int lockType = 0;
            MainViewModel.StaticDataService?.Adapter.SendNcEditorMsg("CheckPermission", new IntPtr(&lockType), new IntPtr(&lockWarp));
        }
        /// <summary>
        /// 将加锁时间转为String格式
        /// </summary>
        /// <param name="lockExpireDate">时间字符串：x年xx月xx日xx时xx分xx秒</param>
        /// <returns></returns>
        private string ConvertLockExpireDate(string lockExpireDate)
        {
            // Null or empty input is stored as an empty string, not as a number.
            if (string.IsNullOrEmpty(lockExpireDate)) return string.Empty;
            // An unparsable string leaves DateTime.MinValue, year 1, which then goes through the
            // same steps.
            DateTime.TryParse(lockExpireDate, out DateTime dataTime);
            // Moves the expiry to one minute before the next day, so a time of 00:00 becomes 23:59
            // of that day. Year 9999 is kept as parsed, which also keeps the addition clear of
            // DateTime's upper limit.
            if (dataTime.Year != 9999) dataTime = dataTime + TimeSpan.FromDays(1) - TimeSpan.FromMinutes(1);
            // Packs the time as digits year, MM, dd, HH, mm and a trailing 00; for example, 23:59
            // contributes 235900. The month-to-minute part stays within int (at most
            // 1,231,235,900), and the Int64 year term makes the sum a long.
            return $"{dataTime.Minute * 100 + dataTime.Hour * 10000 + dataTime.Day * 1000000 + dataTime.Month * 100000000 + (Int64)dataTime.Year * 10000000000}";
        }

        private bool GetEnableLogDebugInfo()
        {
            try
            {
                // A case-insensitive "true" enables debug logging; a missing key or an unreadable
                // config gives false.
                return ConfigurationManager.AppSettings["LogDebugInfo"]?.ToLower() == "true";
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion // 消息接收回调
    }
}
