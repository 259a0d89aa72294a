/*
 * String keys for the application's dialogs: SMS login, account manager, coming soon, confirm
 * login, about and update check; each value ends in _Dialog.
 */
namespace NcCamUI
{
    public static class NcCamUIConstant
    {
        public const string MessageLoginDialog = "MessageLogin_Dialog";
        public const string AccountManagerDialog = "AccountManager_Dialog";
        public const string ComingSoonDialog = "ComingSoon_Dialog";
        public const string ConfirmLoginDialog = "ConfirmLogin_Dialog";
        public const string AboutDialog = "About_Dialog";
        public const string CheckUpdataDialog = "CheckUpdata_Dialog";
    }
}
