/*
 * Parses the AdobeListChangeDetail notification into three id lists and raises a static event with
 * the notification. The static constructor registers one shared instance under that name, and that
 * happens only once the class's static members are first used. ParseParam clears the lists, then
 * reads add_adobeids, remove_adobeids and edit_adobeids, and a missing one is skipped.
 */
using System.Collections.Generic;

namespace NcEditorWPF.Message
{
    public class NotifyAdobeListChangeDetailParam : NotifyParam
    {
        public static event NotifyMessage.NotifyMsgHandle AdobeListChangeDetailNotifyEvent;

        static NotifyAdobeListChangeDetailParam()
        {
            NotifyMessage.RegisterNofifyParam("AdobeListChangeDetail", new NotifyAdobeListChangeDetailParam());
        }

        public NotifyAdobeListChangeDetailParam()
        {
            AddAdobes = new List<int>();
            RemoveAdobes = new List<int>();
            EditAdobes = new List<int>();
        }

        public override void OnNotify(PNotify notify)
        {
            // Subscribers get the PNotify as sender; the ids are in its Content.Param, which is
            // this shared instance.
            AdobeListChangeDetailNotifyEvent(notify);
        }

        public override bool ParseParam(LuaNet.CLua lua)
        {
            Reset();
            if (lua.Enter("param"))
            {
                MessageParse.ParseLuaIntArray(lua, "add_adobeids", AddAdobes);
                MessageParse.ParseLuaIntArray(lua, "remove_adobeids", RemoveAdobes);
                MessageParse.ParseLuaIntArray(lua, "edit_adobeids", EditAdobes);
            }
            lua.Leave();
            return true;
        }

        public List<int> AddAdobes { get; set; }
        public List<int> RemoveAdobes { get; set; }
        public List<int> EditAdobes { get; set; }

        public override void Reset()
        {
            AddAdobes.Clear();
            RemoveAdobes.Clear();
            EditAdobes.Clear();
        }
    }
}
