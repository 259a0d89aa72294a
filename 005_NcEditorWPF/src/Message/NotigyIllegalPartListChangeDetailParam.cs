/*
 * Reuses the part-list parsing for the IllegalPartListChangeDetail notification with its own
 * registered instance, and raises a separate event with the PNotify instead of part-list args.
 */
namespace NcEditorWPF.Message
{
    public class NotigyIllegalPartListChangeDetailParam : NotifyPartListChangeDetailParam
    {
        public static event NotifyMessage.NotifyMsgHandle IllegalPartListChangeDetailNotifyEvent;

        static NotigyIllegalPartListChangeDetailParam()
        {
            NotifyMessage.RegisterNofifyParam("IllegalPartListChangeDetail", new NotigyIllegalPartListChangeDetailParam());
        }

        public override void OnNotify(PNotify notify)
        {
            IllegalPartListChangeDetailNotifyEvent(notify);
        }
    }
}
