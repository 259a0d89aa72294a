/*
 * Routes notification text to a handler. OnNotifyMessage parses it with MessageParse.ParseNotify,
 * which looks up NotifyParams by the notify_event name. If the content's param is a NotifyParam,
 * its OnNotify handles the message; otherwise CommondNotifyMsgEvent receives the PNotify.
 */
using System;
using System.Collections.Generic;

namespace NcEditorWPF.Message
{
    public static class NotifyMessage
    {
        public delegate void NotifyMsgHandle(object sender, EventArgs e = null);
        public static event NotifyMsgHandle CommondNotifyMsgEvent;

        /// <summary>
        /// notify name && notify param type
        /// notify content param is the instance of notify name registered type
        /// </summary>
        public static Dictionary<string, PParam> NotifyParams
        {
            get; set;
        }

        static NotifyMessage()
        {
            NotifyParams = new Dictionary<string, PParam>();
        }

        public static void RegisterNofifyParam(string notifyname, PParam notifyparam)
        {
            if (notifyparam == null)
                return;
            // Registering a name twice keeps the later instance; a null param is ignored.
            NotifyParams[notifyname] = notifyparam;
        }

        /// <summary>
        /// Parse Notify Message
        /// </summary>
        /// <param name="notify">notify string</param>
        public static void OnNotifyMessage(string notify)
        {
            if (notify == null)
                return;

            PNotify noti = new PNotify();
            // A failed parse is dropped here, leaving only MessageParse's trace lines.
            if (!MessageParse.ParseNotify(noti, notify))
                return;

            NotifyParam param = noti.Content.Param as NotifyParam;
            if (param != null)
            {
                param.OnNotify(noti);
            }
            else
            {
                CommondNotifyMsgEvent?.Invoke(noti);
            }
        }

    }
}
