using System;
using System.Windows;

namespace Bravevia.Laser.CommonControls
{
    public static class CustomMessageBox
    {
        /// <summary>
        /// An OK message box over the current owner window. iconName names a MessageBoxImage
        /// ("Warning", "Error", ...). The WPF MessageBox keeps its own OK caption, so okText is
        /// not shown.
        /// </summary>
        public static MessageBoxResult ShowOK(string msg, string caption, string okText, string iconName)
        {
            MessageBoxImage icon;
            if (!Enum.TryParse(iconName, true, out icon))
                icon = MessageBoxImage.None;
            Window owner = UIHelper.GetOwnerWindow();
            if (owner != null)
                return MessageBox.Show(owner, msg, caption, MessageBoxButton.OK, icon);
            return MessageBox.Show(msg, caption, MessageBoxButton.OK, icon);
        }
    }
}
