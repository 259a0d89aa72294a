/*
 * Parses the PartListChangeDetail notification and raises a static event with its lists in
 * PartListChangeDetailArgs. The shared instance registered by the static constructor is filled by
 * the inherited PParam.ParseParam. That method resets the object and maps the attributed
 * properties from the param table. onlyedit_partinfo arrives as an int and becomes a bool that is
 * true only for 1.
 */
using System;
using System.Collections.Generic;

namespace NcEditorWPF.Message
{
    public class PartListChangeDetailArgs : EventArgs
    {
        public List<int> AddParts { get; set; }
        public List<int> RemoveParts { get; set; }
        public List<int> EditParts { get; set; }
        public List<int> AddPartIndexs { get; set; }
        public bool IsOnlyEditPartInfo { get; set; }
    }

    public class NotifyPartListChangeDetailParam : NotifyParam
    {

        public delegate void PartListChangeDetailNotifyHandle(object sender, PartListChangeDetailArgs e);
        public static event PartListChangeDetailNotifyHandle PartListChangeDetailNotifyEvent;
        static NotifyPartListChangeDetailParam()
        {
            NotifyMessage.RegisterNofifyParam("PartListChangeDetail", new NotifyPartListChangeDetailParam());
        }

        public NotifyPartListChangeDetailParam()
        {
            AddParts = new List<int>();
            RemoveParts = new List<int>();
            EditParts = new List<int>();
            AddPartIndexs = new List<int>();
            IsOnlyEditPartInfo = 0;
        }

        public override void OnNotify(PNotify notify)
        {
            NotifyPartListChangeDetailParam param = notify.Content.Param as NotifyPartListChangeDetailParam;
            if (param == null)
                return;

            // The args hold the same list objects as the shared param, so their contents are
            // cleared when the next notification of this name is parsed; copy them to keep them.
            PartListChangeDetailArgs args = new PartListChangeDetailArgs
            {
                AddParts  = param.AddParts,
                RemoveParts = param.RemoveParts,
                EditParts = param.EditParts,
                AddPartIndexs = param.AddPartIndexs,
                IsOnlyEditPartInfo = param.IsOnlyEditPartInfo == 1
            };
            // The sender is this shared param, not the PNotify that the other handlers pass.
            PartListChangeDetailNotifyEvent(this, args);
        }

        [DeserializeLuaValueArray("add_partids")]
        public List<int> AddParts { get; set; }
        [DeserializeLuaValueArray("remove_partids")]
        public List<int> RemoveParts { get; set; }
        [DeserializeLuaValueArray("edit_partids")]
        public List<int> EditParts { get; set; }

        /// <summary>
        /// Unlike the three id lists, this list carries no Lua attribute.
        /// </summary>
        public List<int> AddPartIndexs { get; set;}

        [DeserializeLuaValue("onlyedit_partinfo")]
        public int IsOnlyEditPartInfo { get; set; }

        public override void Reset()
        {
            AddParts.Clear();
            RemoveParts.Clear();
            EditParts.Clear();
            AddPartIndexs.Clear();
            IsOnlyEditPartInfo = 0;
        }
    }
}
