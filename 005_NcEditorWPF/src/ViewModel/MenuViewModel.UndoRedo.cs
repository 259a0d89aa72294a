using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace NcEditorWPF.ViewModel
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Most undo or redo steps listed at once (assigned here).
        /// </summary>
        private const int MaxUndoRedoTags = 20;

        /// <summary>
        /// Lists the engine's undo (type 0) or redo (type 1) steps, the latest first, as menu items
        /// whose command undoes or redoes every step down to that one. The engine fills an array of
        /// ANSI names; the list stops at the first empty one, like the recent files.
        /// </summary>
        protected unsafe void GetUndoRedoList(int type)
        {
            if (Adapter == null)
                return;
            var tags = new char*[MaxUndoRedoTags];
            fixed (char** pTags = &tags[0])
            {
                Adapter.SendNcEditorMsg("GetUndoRedoTags", new IntPtr(type), (IntPtr)pTags);
            }
            var list = type == 0 ? UndoList : RedoList;
            var command = type == 0 ? UndoNCommand : RedoNCommand;
            for (int i = 0; i < tags.Length; i++)
            {
                string tag = Marshal.PtrToStringAnsi((IntPtr)tags[i]);
                if (string.IsNullOrEmpty(tag))
                    return;
                list.Add(new MenuItem { Header = tag, Command = command, CommandParameter = i });
            }
        }
    }
}
