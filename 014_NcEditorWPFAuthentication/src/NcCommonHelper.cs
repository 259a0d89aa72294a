/*
 * Routes authentication settings through the MVVM Light default Messenger, using string tokens so
 * that only recipients registered for the matching token receive each message. A get sends a fresh
 * AuthenticationParam tagged with the wanted Mark and returns it after the synchronous Send,
 * relying on a recipient to fill its fields in place. With no recipient, the fields keep their
 * empty defaults.
 */
using System.Reflection;
using GalaSoft.MvvmLight.Messaging;

namespace NcEditorWPF.Authentication
{
    public static class NcCommonHelper
    {
        public static void LogDebugInfo(string loginInfo)
        {
            Messenger.Default.Send(loginInfo, "LogDebugInfo");
        }

        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public static AuthenticationParam GetAuthenticationParam(AuthenticationParam.Mark mark)
        {
            AuthenticationParam param = new AuthenticationParam();
            param.SettingMark = (int)mark;
            Messenger.Default.Send(param, "GetAuthenticationParam");
            return param;
        }
        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public static void SetAuthenticationParam(AuthenticationParam param)
        {
            Messenger.Default.Send(param, "SetAuthenticationParam");
        }

        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public static string GetPublicKey()
        {
            return NcCommonHelper.GetAuthenticationParam(AuthenticationParam.Mark.PUBLIC_KEY).PublicKey;
        }

        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public static string GetAesPublicKey()
        {
            return NcCommonHelper.GetAuthenticationParam(AuthenticationParam.Mark.AES_KEY).AesPublicKey;
        }
    }
}
