/*
 * View model for phone-number and SMS-code login, shared as one lazily created instance. Sending a
 * code validates the number, asks the user service for an SMS, keeps the returned code ID and
 * starts a one-second timer that locks resending for about 30 seconds. Login needs that ID, a
 * valid number and a six-character code. A -10199 reply asks the user to confirm and then retries
 * with the force flag. On success it broadcasts the result, resets its state, closes and opens the
 * account manager.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.Helper;
using NcEditorWPF.Model;
using NcEditorWPF.View.Authentication;
using NcEditorWPF.ViewModel;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Authentication
{
    internal class MessageLoginDialog : NcViewModelBase
    {
        private string _phoneNumber;
        private string _smsCode;
        private string _smsID;
        /// <summary>
        /// Eleven digits: a 1, then a digit from 3 to 9, then nine more. For example 13000000000
        /// matches and 12000000000 does not.
        /// </summary>
        private const string PhoneNumberRegex = "^1[3456789]\\d{9}$";

        private static MessageLoginDialog _messageLoginDialog;

        /// <summary>
        /// The constructor is private, so this is the only way in; the first call creates the
        /// instance and later calls return the same one.
        /// </summary>
        public static MessageLoginDialog GetMessageLoginDialog()
        {
            if (_messageLoginDialog == null)
            {
                _messageLoginDialog = new MessageLoginDialog();
            }
            return _messageLoginDialog;
        }

        private string _getSmsCodeTip = Localizer.LS("NcEditorWPF.MessageLoginDialog.GetSmsCode", "获取验证码") ?? "";
        private bool _canSendSmsCode = true;
        private bool _enableLogin = true;
        private DispatcherTimer _timer = new DispatcherTimer();
        /// <summary>
        /// Seconds left in the resend lockout; set back to 30 when the countdown ends or a login
        /// succeeds.
        /// </summary>
        private volatile int _remnantSeconds = 30;

        /// <summary>
        /// Registers the commands the view binds by name; LoginCmd checks EnableLogin while Login
        /// does not. The timer is only started after a code is sent.
        /// </summary>
        private MessageLoginDialog()
        {
            AddCommand("SendSmsCode", new Action(OnSendSmsCode), null);
            AddCommand("Login", new Action(OnLogin), null);
            AddCommand("LoginCmd", new Action(OnLoginCmd), null);
            AddCommand("Close", new Action(Close), null);
            _timer.Tick += OnTickEvent;
            _timer.Interval = TimeSpan.FromSeconds(1);
        }

        /// <summary>
        /// The first tick after a start shows 30s and decrements, so the label runs from 30s down
        /// to 1s. The tick that finds 0 restores the default label, resets the counter to 30,
        /// re-enables sending and stops the timer, about 31 seconds in all.
        /// </summary>
        private void OnTickEvent(object sender, EventArgs e)
        {
            if (_remnantSeconds > 0)
            {
                CanSendSmsCode = false;
                GetSmsCodeTip = string.Format("{0}{1}s", Localizer.LS("NcEditorWPF.MessageLoginDialog.ReGetSmsCode", "重新获取"), _remnantSeconds);
                _remnantSeconds--;
            }
            else
            {
                GetSmsCodeTip = Localizer.LS("NcEditorWPF.MessageLoginDialog.GetSmsCode", "获取验证码") ?? "";
                _remnantSeconds = 30;
                CanSendSmsCode = true;
                _timer.Stop();
            }
        }

        [Persist]
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { Set(ref _phoneNumber, value, false, "PhoneNumber"); }
        }

        public string SmsCode
        {
            get { return _smsCode; }
            set { Set(ref _smsCode, value, false, "SmsCode"); }
        }

        public string GetSmsCodeTip
        {
            get { return _getSmsCodeTip; }
            set { Set(ref _getSmsCodeTip, value, false, "GetSmsCodeTip"); }
        }

        public bool CanSendSmsCode
        {
            get { return _canSendSmsCode; }
            set
            {
                Set(ref _canSendSmsCode, value, false, "CanSendSmsCode");
                // Turning sending back on also restores the default button text, so callers need
                // not reset it themselves.
                if (_canSendSmsCode)
                {
                    GetSmsCodeTip = Localizer.LS("NcEditorWPF.MessageLoginDialog.GetSmsCode", "获取验证码") ?? "";
                }
            }
        }

        public bool EnableLogin
        {
            get { return _enableLogin; }
            set { Set(ref _enableLogin, value, false, "EnableLogin"); }
        }

        private async void OnSendSmsCode()
        {
            if (!CheckPhoneNumber(PhoneNumber))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.MessageLoginDialog.PleaseInputCorrectNumber", "请输入正确的手机号!"));
                return;
            }

            // GetAuthParam(512) supplies the product feature sent with the SMS request.
            UserService userService = SimpleIoc.Default.GetInstance<IUserService>() as UserService;
            AuthenticationParam authParam = userService.GetAuthParam(512);
            SendSmsCodeInfo sendSmsCodeInfo = new SendSmsCodeInfo
            {
                PhoneNumber = PhoneNumber,
                ProductFeature = authParam.ProductFeature
            };
            // Disabled before the await so a second click cannot start another request; each
            // failure path below turns it back on.
            CanSendSmsCode = false;

            SendSmsResultInfo sendSmsResult = await SimpleIoc.Default.GetInstance<IUserService>().SendSmsCode(sendSmsCodeInfo);
            // Code -9001 carries a server message shown as is; a null result or any other non-zero
            // code gets the generic network-failure text.
            if (sendSmsResult != null && ((IResponseBody)sendSmsResult).Code == -9001)
            {
                MessageBox.Show(((IResponseBody)sendSmsResult).Msg);
                CanSendSmsCode = true;
                return;
            }
            if (sendSmsResult == null || ((IResponseBody)sendSmsResult).Code != 0)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.MessageLoginDialog.GetSmsCodeFailed", "获取验证码失败,网络请求异常!"));
                CanSendSmsCode = true;
                return;
            }

            // Login must send this ID back; if Data is null the ID stays null and
            // CheckLoginCondition blocks login.
            _smsID = sendSmsResult.Data?.SmsCodeID;
            _timer.Start();
        }

        private void OnLoginCmd()
        {
            // EnableLogin is false for the whole of OnLogin, so repeated commands during a login
            // are ignored.
            if (EnableLogin)
            {
                OnLogin();
            }
        }

        private async void OnLogin()
        {
            // Every exit path below sets it back to true.
            EnableLogin = false;
            if (!CheckLoginCondition())
            {
                EnableLogin = true;
                return;
            }

            // Same mask 512 as when sending the code, so login carries the same product feature.
            AuthenticationParam authParam = SimpleIoc.Default.GetInstance<IUserService>().GetAuthParam(512);
            LoginResultInfo loginResult = await OnLogin(false, authParam.ProductFeature);
            // Null means failure or cancellation, already reported to the user.
            if (loginResult == null)
            {
                EnableLogin = true;
                return;
            }

            NcCamUI.Messenger.Default.Send<LoginResultInfo>(loginResult, "LoginAccount");
            // Clearing the ID and code forces a fresh SMS for the next login; any running
            // countdown is stopped and reset.
            _smsID = string.Empty;
            SmsCode = string.Empty;
            GetSmsCodeTip = Localizer.LS("NcEditorWPF.MessageLoginDialog.GetSmsCode", "获取验证码") ?? "";
            CanSendSmsCode = true;
            EnableLogin = true;
            _remnantSeconds = 30;
            _timer.Stop();
            Close();
            LogHelper.ShowMsg(MsgLevel.Info, Localizer.LS("NcEditorWPF.MessageLoginDialog.LoginSuccess", "登录成功"));
            SimpleIoc.Default.GetInstance<AccountManagerDialog>().ShowDialog();
        }

        /// <summary>
        /// Builds the request from the dialog fields, using version 2.0.0 when the about view model
        /// returns null. Code 0 succeeds. Code -10199 without force shows a modal confirm window
        /// and, if accepted, recurses with isForse true; that call returns a -10199 reply as a
        /// success. A null result or any other code shows the failure message and yields null.
        /// </summary>
        private async Task<LoginResultInfo> OnLogin(bool isForse, string productFeature)
        {
            AboutViewModel aboutViewModel = SimpleIoc.Default.GetInstance<AboutViewModel>();
            LoginInfo loginInfo = new LoginInfo
            {
                PhoneNumber = PhoneNumber,
                SmsCodeID = _smsID,
                SmsCode = SmsCode,
                ProductVersion = aboutViewModel.GetSoftwareVersion() ?? "2.0.0",
                ProductFeature = productFeature,
                IsForce = isForse
            };

            LoginResultInfo loginResult = await SimpleIoc.Default.GetInstance<IUserService>().Login(loginInfo);
            if (loginResult == null || (loginResult.Code != 0 && loginResult.Code != -10199))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.MessageLoginDialog.LoginFailed", "登录失败:") + loginResult?.Msg);
                return null;
            }

            if (!isForse && loginResult.Code == -10199)
            {
                ConfirmLoginWindow confirmLoginWindow = new ConfirmLoginWindow();
                ConfirmLoginDialog confirmLoginDialog = new ConfirmLoginDialog();
                confirmLoginWindow.DataContext = confirmLoginDialog;
                confirmLoginDialog.View = confirmLoginWindow;
                // A null dialog result counts as cancel.
                if (confirmLoginWindow.ShowDialog().GetValueOrDefault())
                {
                    return await OnLogin(true, productFeature);
                }

                LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPF.MessageLoginDialog.CancelLogoin", "取消登录"));
                return null;
            }

            return loginResult;
        }

        private bool CheckPhoneNumber(string number)
        {
            // Null is treated as invalid instead of being passed to Regex.IsMatch, which throws on
            // null input.
            if (number != null)
            {
                return Regex.IsMatch(number, PhoneNumberRegex);
            }
            return false;
        }

        /// <summary>
        /// Checks, in order, for a code ID from a successful send, a valid phone number, then a
        /// code of exactly six characters, so "12345" fails. The first failure shows its message
        /// and stops.
        /// </summary>
        private bool CheckLoginCondition()
        {
            if (string.IsNullOrEmpty(_smsID))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.MessageLoginDialog.PleaseGetSmsCode", "请先获取验证码再登录！") ?? "");
                return false;
            }
            if (!CheckPhoneNumber(PhoneNumber))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.MessageLoginDialog.PleaseInputCorrectNumber", "请输入正确的手机号!"));
                return false;
            }
            if (SmsCode == null || SmsCode.Length != 6)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.MessageLoginDialog.PleaseInputCorrectSmsCode", "请输入正确的验证码!"));
                return false;
            }
            return true;
        }

        public void WindowShowDialog()
        {
            // A new window is created on each call, and the call blocks until it closes.
            MessageLoginWindow messageLoginWindow = new MessageLoginWindow();
            messageLoginWindow.ShowDialog();
        }

        public void WindowClose()
        {
            Close();
        }

        public override void Close()
        {
            // Only the entered code is cleared before the base close; the phone number and code ID
            // are kept.
            SmsCode = null;
            base.Close();
        }
    }
}
