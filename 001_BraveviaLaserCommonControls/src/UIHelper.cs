/*
 * Picks the window to use as an owner. It walks Application.Current.Windows from last to first
 * and, on each window's dispatcher, checks ComponentDispatcher.IsThreadModal. If no thread is
 * modal, it returns MainWindow. Because the check is per thread, windows sharing one UI thread
 * give the same answer, so the last window in the collection decides.
 */
using System;
using System.Windows;
using Bravevia.Laser.CommonControls;

namespace Bravevia.Laser.CommonControls
{
    public static class UIHelper
    {
        public static Window GetOwnerWindow()
        {
            Window owner = null;
            var windowsCollection = Application.Current.Windows;
            bool isfind = false;
            for (int i = windowsCollection.Count - 1; i >= 0; i--)
            {
                owner = windowsCollection[i];
                // Invoke runs synchronously, so isfind is set before it is tested.
                owner.Dispatcher.Invoke(new Action(() =>
                {
                    isfind = System.Windows.Interop.ComponentDispatcher.IsThreadModal;
                }));
                if (isfind)
                {
                    break;
                }
            }
            if (!isfind)
            {
                owner = Application.Current.MainWindow;
            }
            return owner;
        }
    }
}
