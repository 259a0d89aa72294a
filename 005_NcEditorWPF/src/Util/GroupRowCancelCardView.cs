/*
 * A DevExpress CardView whose changes of focused row can be vetoed. A coerce callback on
 * FocusedRowHandleProperty raises FocusedRowChanging with the old and new handles; if a handler
 * sets Cancel, the current handle is kept.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace NcEditorWPF.Util
{
    public class GroupRowCancelCardView : CardView
    {
        public class CanceledEventArgs : EventArgs
        {
            public int NewRowHandle{ get; private set; }
            public int OldRowHandle { get; private set; }
            /// <summary>
            /// Cancel starts false, and a FocusedRowChanging handler sets it to true to keep the
            /// current row.
            /// </summary>
            public bool Cancel{ get; set; }

            public CanceledEventArgs (int oldRowHandle, int newRowHandle){
                OldRowHandle = oldRowHandle;
                NewRowHandle = newRowHandle;
                Cancel = false;
            }
        }

        public delegate void CanceledEventHandler(object sender, CanceledEventArgs e);

        static GroupRowCancelCardView() {
            // The lambda is the coerce callback: e is the proposed handle, and whatever
            // CoerceFocusedRowHandle returns becomes the effective FocusedRowHandle; int.MinValue
            // is the default value for this type.
            FocusedRowHandleProperty.OverrideMetadata(typeof(GroupRowCancelCardView), new FrameworkPropertyMetadata(int.MinValue, null, (d, e) => ((GroupRowCancelCardView)d).CoerceFocusedRowHandle((int)e)));
        }

        private object CoerceFocusedRowHandle(int value) {
            // During coercion FocusedRowHandle still holds the current value, so an unchanged
            // handle returns without raising the event, and a cancel returns the current handle.
            if (this.FocusedRowHandle == value)
                return value;

            if(FocusedRowChanging != null){
                CanceledEventArgs e = new CanceledEventArgs(this.FocusedRowHandle, value);
                FocusedRowChanging(this, e );
                if (e.Cancel)
                    return this.FocusedRowHandle;
            }
            return value;
        }

        /// <summary>
        /// This event is raised when the user tries to focuse a different row
        /// </summary>
        public event CanceledEventHandler FocusedRowChanging;
    }


}
