/*
 * Gives view models access to content held only through a WeakReference, so the view model does
 * not keep it alive. Adds helpers to show that content as a modal dialog and to close View.
 */
using GalaSoft.MvvmLight;
using System;
using System.Windows;

namespace NcEditorWPF
{
    public partial class NcViewModelBase : ViewModelBase
    {
        WeakReference _contentRef;

        protected object InternalContent
        {
            get
            {
                // Returns null when no reference is set or its target has been collected.
                return _contentRef != null && _contentRef.IsAlive ? _contentRef.Target : null;
            }
        }

        public T GetContent<T>() where T : UIElement
        {
            return InternalContent as T;
        }
        public virtual void ShowDialog()
        {
            var content = InternalContent;
            ((Window)content).ShowDialog();
        }
        public virtual void Close()
        {
            (this.View as Window)?.Close();
        }
    }
}
