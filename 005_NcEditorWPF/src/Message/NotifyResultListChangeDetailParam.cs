/*
 * Parses the ResultListChangeDetail notification through the inherited attribute-driven ParseParam
 * and raises a static event with ResultListChangeDetailArgs. One instance is registered by the
 * static constructor and reused for every notification of that name, with Reset emptying its lists
 * first. The int onlyedit_resultinfo is turned into a bool that is true only when it equals 1, so
 * 2 also gives false.
 */
using System;
using System.Collections.Generic;

namespace NcEditorWPF.Message
{
    public class ResultListChangeDetailArgs : EventArgs
    {
        public List<int> AddResults { get; set; }
        public List<int> RemoveResults { get; set; }
        public List<int> EditResults { get; set; }
        public List<int> AddResultIndexs { get; set; }
        public bool IsOnlyEditResultInfo { get; set; }
    }

    public class NotifyResultListChangeDetailParam : NotifyParam
    {

        public delegate void NotifyResultListChangeDetailHandle(object sender, ResultListChangeDetailArgs e);
        public static event NotifyResultListChangeDetailHandle ResultListChangeDetailNotifyEvent;
        static NotifyResultListChangeDetailParam()
        {
            NotifyMessage.RegisterNofifyParam("ResultListChangeDetail", new NotifyResultListChangeDetailParam());
        }

        public NotifyResultListChangeDetailParam()
        {
            AddResults = new List<int>();
            RemoveResults = new List<int>();
            EditResults = new List<int>();
            AddResultIndexs = new List<int>();
            IsOnlyEditResultInfo = 0;
        }

        public override void OnNotify(PNotify notify)
        {
            NotifyResultListChangeDetailParam param = notify.Content.Param as NotifyResultListChangeDetailParam;
            if (param == null)
                return;

            // These args share the param's list objects; the next parse of this notification
            // empties them, so subscribers that keep the ids must copy them.
            ResultListChangeDetailArgs args = new ResultListChangeDetailArgs
            {
                AddResults = param.AddResults,
                RemoveResults = param.RemoveResults,
                EditResults = param.EditResults,
                AddResultIndexs = param.AddResultIndexs,
                IsOnlyEditResultInfo = param.IsOnlyEditResultInfo == 1
            };
            // The shared param itself is passed as sender.
            ResultListChangeDetailNotifyEvent(this, args);
        }

        [DeserializeLuaValueArray("add_resultids")]
        public List<int> AddResults { get; set; }
        [DeserializeLuaValueArray("remove_resultids")]
        public List<int> RemoveResults { get; set; }
        [DeserializeLuaValueArray("edit_resultids")]
        public List<int> EditResults { get; set; }

        /// <summary>
        /// Has no DeserializeLuaValueArray attribute, unlike the result id lists above it.
        /// </summary>
        public List<int> AddResultIndexs { get; set; }

        [DeserializeLuaValue("onlyedit_resultinfo")]
        public int IsOnlyEditResultInfo { get; set; }

        public override void Reset()
        {
            AddResults.Clear();
            RemoveResults.Clear();
            EditResults.Clear();
            AddResultIndexs.Clear();
            IsOnlyEditResultInfo = 0;
        }
    }
}
