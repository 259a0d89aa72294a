/*
 * Parses the SystemStateChange notification, reading nPreState and nChangedState as ints, and
 * raises a static event carrying them cast to SystemState.
 */
using System;

namespace NcEditorWPF.Message
{
    public class SystemStateChangedEventArgs : EventArgs
    {
        public SystemState PreState { get; set; }
        public SystemState ChangedState { get; set; }
    }

    public class NotifySystemStateChangeParam : NotifyParam
    {
        public delegate void NotifySystemStateChangeHandle(object sender, SystemStateChangedEventArgs e);
        public static event NotifySystemStateChangeHandle SystemStateChangeNotifyEvent;

        static NotifySystemStateChangeParam()
        {
            NotifyMessage.RegisterNofifyParam("SystemStateChange", new NotifySystemStateChangeParam());
        }

        public NotifySystemStateChangeParam()
        {
            PreState = 0;
            ChangedState = 0;
        }

        public override void OnNotify(PNotify notify)
        {
            // The cast yields null only if a different param type were registered under this name.
            NotifySystemStateChangeParam param = notify.Content.Param as NotifySystemStateChangeParam;

            if (param == null)
                return;

            SystemStateChangedEventArgs e = new SystemStateChangedEventArgs
            {
                PreState = (SystemState)(param.PreState),
                ChangedState = (SystemState)(param.ChangedState)
            };

            SystemStateChangeNotifyEvent(this, e);
        }


        [DeserializeLuaValue("nPreState")]
        public int PreState { get; set; }

        [DeserializeLuaValue("nChangedState")]
        public int ChangedState { get; set; }

        /// <summary>
        /// Both states return to 0 before each parse, so a missing field arrives as the SystemState
        /// value 0.
        /// </summary>
        public override void Reset()
        {
            PreState = 0;
            ChangedState = 0;
        }
    }
}
