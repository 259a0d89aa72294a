using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;

namespace NcCamUI
{
    /// <summary>
    /// UI helpers shared by the parts: designer detection and running work on the UI thread.
    /// </summary>
    public static class UICommon
    {
        public static bool IsInDesignMode
        {
            get { return DesignerProperties.GetIsInDesignMode(new DependencyObject()); }
        }

        /// <summary>
        /// Runs the action on the application's UI thread. On that thread, or with no running
        /// Application, it runs inline and the returned task is already complete, so a caller on the
        /// UI thread may Wait() on it.
        /// </summary>
        public static Task CallOnUIThread(Action action)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
                return Task.CompletedTask;
            }
            return dispatcher.InvokeAsync(action).Task;
        }
    }
}
