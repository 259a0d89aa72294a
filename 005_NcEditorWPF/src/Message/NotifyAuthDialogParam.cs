/*
 * Registers the ShowAuthenticationDialog notification, reads its authentication_tip into Tips and
 * raises a static event with the notification. Tips is never reset, so a notification without a
 * tip keeps the earlier text.
 */
namespace NcEditorWPF.Message
{
    public class NotifyAuthDialogParam : NotifyParam
    {
        public static event NotifyMessage.NotifyMsgHandle AuthDialogNotifyEvent;

        static NotifyAuthDialogParam()
        {
            NotifyMessage.RegisterNofifyParam("ShowAuthenticationDialog", new NotifyAuthDialogParam());
        }
        public string Tips { get; set; }

        public override void OnNotify(PNotify notify)
        {
            AuthDialogNotifyEvent(notify);
        }

        public override bool ParseParam(LuaNet.CLua lua)
        {
            if (lua.Enter("param"))
            {
                string value = "";
                if (lua.Read(ref value, MessageParse.MaxBufferSize, "authentication_tip"))
                {
                    Tips = value;
                }
            }
            lua.Leave();
            return true;
        }
    }
}
