/*
 * Extension methods that search a WPF visual tree depth first and return the first element of the
 * requested type, or null.
 */
using System.Windows;
using System.Windows.Media;

namespace NcEditorWPF.View
{
    public static class Extension
    {
        public static T FindVisualChild<T>(this DependencyObject depObj) where T : DependencyObject
        {
            if (depObj is null) return null;
            // The start object counts as a match itself. Children go in index order, and each
            // subtree is searched fully before its next sibling.
            if (depObj is T) return depObj as T;

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                var child = VisualTreeHelper.GetChild(depObj, i);
                var grandChild = FindVisualChild<T>(child);
                if (grandChild != null) return grandChild;
            }
            return null;
        }
    }
}
