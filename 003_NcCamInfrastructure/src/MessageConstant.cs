/*
 * String constants naming messages for application, plugin and window lifecycle, workflow pause
 * and cancel, nest result sending, repair completion and account login and logout, so senders and
 * listeners share one spelling.
 */
namespace NcCam.Infrastructure
{
    public static class MessageConstant
	{
		#region Plugin Message
		public const string ApplicationStart = "ApplicationStart";
		
		public const string ApplicationClose = "ApplicationClose";

		public const string PluginLoaded = "PluginLoaded";

		public const string MainWindowLoaded = "MainWindowLoaded";

		public const string MainWindowRendered = "MainWindowRendered";

		public const string MainWindowClosing = "MainWindowClosing";

		public const string AdapterLoaded = "AdapterLoaded";

		public const string PauseWorkflow = "PauseWorkflow";

		public const string SendMesNestResult = "SendMesNestResult";

        public const string FinishRepair = "FinishRepair";

        public const string CancelWorkflow = "CancelWorkflow";

		public const string LoadAuthenticationInfo = "LoadAuthenticationInfo";

		/// <summary>
		/// The value is "LoginAccount", without the Event suffix of the constant's name, so code
		/// that matches on the raw string must use the value.
		/// </summary>
		public const string LoginAccountEvent = "LoginAccount";

		public const string LogoutAccountEvent = "LogoutAccount";

        #endregion Plugin Message
    }
}
