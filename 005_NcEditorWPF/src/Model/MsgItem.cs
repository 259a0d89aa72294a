/*
 * Holds one message text together with its MsgLevel.
 */
using System;

namespace NcEditorWPF.Model
{
    public class MsgItem
    {
        public MsgLevel Level { get; set; }
        public String Msg { get; set; }
    }
}
