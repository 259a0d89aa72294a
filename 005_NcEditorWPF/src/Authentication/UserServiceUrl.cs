/*
 * Builds the absolute URL of each account-service endpoint from a protocol, a host-and-path base
 * and a fixed path under /login. Both settings are read once, when the class is first used.
 */
using System.Configuration;

namespace NcEditorWPF.Authentication
{
    public class UserServiceUrl
    {
        /// <summary>
        /// Host and path of the service; the "UserServiceHost" app setting points it elsewhere, such
        /// as at the stand-in on this machine.
        /// </summary>
        private static readonly string Domain = ConfigurationManager.AppSettings["UserServiceHost"] ?? "api.lockservice.example/lockapi";
        /// <summary>
        /// Read from the "Protocol" app setting, defaulting to https. Unlike Domain it is a
        /// writable public field read by each getter at call time, so a change affects every URL
        /// built afterwards. UserService also stores it in the engine at startup.
        /// </summary>
        public static string Protocol = ConfigurationManager.AppSettings["Protocol"] ?? "https";
        /// <summary>
        /// Each getter rebuilds its string on every call instead of caching it.
        /// </summary>
        public static string GetCheckNetWorkUrl()
        {
            return $"{Protocol}://{Domain}/login/check_network";
        }
        public static string GetSendSMSCodeUrl()
        {
            return $"{Protocol}://{Domain}/login/send_smscode";
        }
        public static string GetLoginUrl()
        {
            return $"{Protocol}://{Domain}/login/login";
        }
        public static string GetLogoutUrl()
        {
            return $"{Protocol}://{Domain}/login/logout";
        }
        public static string GetExchangeUrl()
        {
            return $"{Protocol}://{Domain}/login/exchange";
        }
        public static string GetTrialUrl()
        {
            return $"{Protocol}://{Domain}/login/trial";
        }
        public static string GetKeepAliveUrl()
        {
            return $"{Protocol}://{Domain}/login/keepalive";
        }

        public static string WriteOffAuthCodeUrl()
        {
            return $"{Protocol}://{Domain}/login/writeoffauthcode";
        }
        public static string UpdateUserInfoUrl()
        {
            return $"{Protocol}://{Domain}/login/updateuserinfo";
        }
        /// <summary>
        /// 小管开通API
        /// </summary>
        /// <returns></returns>
        public static string SmallpipleFreeTrailUrl()
        {
            // Endpoint used by SmallPipleFreeTrail in UserService, which posts an AuthTrialInfo
            // body to it.
            return $"{Protocol}://{Domain}/login/freetrail/smallpiple";
        }

        /// <summary>
        /// 小助手版本信息
        /// </summary>
        /// <returns></returns>
        public static string GetProductVersionUrl()
        {
            return $"{Protocol}://{Domain}/login/showproductversions";
        }

        /// <summary>
        /// 通知中心
        /// </summary>
        /// <returns></returns>
        public static string GetNotifyUrl()
        {
            return $"{Protocol}://{Domain}/login/shownotices";
        }
    }
}
