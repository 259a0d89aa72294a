/*
 * Wraps each JSON POST with the client's authentication headers and a check of the reply that is
 * tied to that one request. PostRequest draws a fresh Guid and has PreProcess build the headers on
 * the UI thread. It then sends through HttpHelper and hands the reply and the same Guid to
 * PostProcess, which verifies the reply's AuthResult and reacts to account error codes. The async
 * and body-less overloads all funnel into that one synchronous path. If any step throws, the
 * caller gets a reply object with Code -1 instead of the exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NcCamUI;
using NcEditorWPF.Authentication.Data;
using NcEditorWPF.Helper;
using NcEditorWPF.Model;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Authentication
{
    public class AuthHttpRequestProxy : IHttpRequest
    {
        private AesSymmetricEncryption _aesSymmetricEncryption = new AesSymmetricEncryption();
        public TOutput PostRequest<TEntity, TOutput>(TEntity entity, string url, int p_Timeout = 10000)
            where TEntity : IRequestBody
            where TOutput : IResponseBody, new()
        {
            try
            {
                // The same Guid goes encrypted into the WHCLIENTAUTH header and is later checked
                // against the reply's AuthResult, so each reply is matched to its own request.
                var guid = Guid.NewGuid();

                // 准备请求
                var headers = PreProcess(guid);

                // 发送请求
                var response = HttpHelper.GetJsonPostRequest<TEntity, TOutput>(url, entity, headers, p_Timeout);

                // 请求后处理
                PostProcess(response, guid);

                return response;
            }
            catch (Exception ex)
            {
                LogHelper.LogMsg(LogLevel.Info, $"服务器请求异常:{ex.Message}");
                // Failures while building headers, sending or checking the reply all end here, and
                // the response is discarded. UserService's keep-alive treats this Code -1 as a
                // network fault.
                TOutput result = new TOutput
                {
                    Code = -1,
                    Msg = ex.Message
                };
                return result;
            }
        }

        public async Task<TOutput> PostRequestAsync<TEntity, TOutput>(TEntity entity, string url, int p_Timeout = 10000)
            where TEntity : IRequestBody
            where TOutput : IResponseBody, new()
        {
            // Runs the blocking path on a pool thread, so the wait for the UI-thread header step
            // in PreProcess happens there rather than on the caller's thread.
            return await Task.Run(() => PostRequest<TEntity, TOutput>(entity, url, p_Timeout));
        }

        public TOutput PostRequest<TOutput>(string url, int p_Timeout = 10000)
            where TOutput : IResponseBody, new()
        {
            return PostRequest<IRequestBody, TOutput>(null, url, p_Timeout);
        }

        public Task<TOutput> PostRequestAsync<TOutput>(string url, int p_Timeout = 10000)
            where TOutput : IResponseBody, new()
        {
            return PostRequestAsync<IRequestBody, TOutput>(null, url, p_Timeout);
        }

        protected virtual Dictionary<string, string> PreProcess(Guid guid)
        {
            Dictionary<string, string> headers = null;
            // Wait blocks the request thread until the dictionary has been built on the UI thread,
            // so headers is set before it is returned.
            UICommon.CallOnUIThread(() =>
            {
                // 添加登录验证HTTP头
                headers = GetLocalInfo();
                // 添加校验头
                headers.Add("WHCLIENTAUTH", _aesSymmetricEncryption.Encrypt(guid.ToString()));
            }).Wait();
            return headers;
        }

        protected virtual void PostProcess<TOutput>(TOutput response, Guid guid)
            where TOutput : IResponseBody
        {
            // 进行Md5 Token校验
            Md5EncodeHelper.CheckMd5Token(response.AuthResult, guid);

            #region 输出账号异常日志
            // Account errors are codes from -10000 down to -19999, except -10199. For example,
            // -10100 sends LogoutAccount with the signed-in-elsewhere warning, and -10050 does the
            // same with the server's Msg. Codes -10199, -9999 and -20000 cause neither.
            if (response.Code <= -10000 && response.Code > -20000 && response.Code != -10199)
            {
                MessengerExtension.SendToken(Messenger.Default, "LogoutAccount");
                if (response.Code == -10100)
                {
                    LogHelper.ShowMsg(MsgLevel.Warning, $"{Localizer.LS("NcEditorWPFPlane.UserService.AccountDeviceError", "账号存在异常:该账号已在其他终端登录!")}");
                }
                else
                {
                    LogHelper.ShowMsg(MsgLevel.Warning, $"{Localizer.LS("NcEditorWPFPlane.UserService.AccountError", "账号存在异常:")}{response.Msg}");
                }
            }
            #endregion
        }

        private Dictionary<string, string> GetLocalInfo()
        {
            AuthenticationParam authParam = NcCommonHelper.GetAuthenticationParam(AuthenticationParam.Mark.CLIENT_FLAG |
                                        AuthenticationParam.Mark.MAC_ADDRESS | AuthenticationParam.Mark.IP_ADDRESS | AuthenticationParam.Mark.USER_TOEKN);
            return new Dictionary<string, string>
            {
                {"WHTOKEN", authParam.UserToken },
                {"WHCLIENTFLAG",  authParam.ClientFlag},
                {"WHMAC",  authParam.MacAddress},
                {"WHIP",  authParam.IpAddress}
            };
        }
    }
}
