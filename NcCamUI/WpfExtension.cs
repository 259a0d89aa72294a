/*
 * Searches depth-first for the first object at or below the given one that is of type T and
 * carries the given Name, and returns null when none matches. The object itself is tested before
 * any child, and children are searched in order, each one's whole subtree before the next sibling.
 */
using System.Windows;
using System.Windows.Media;

namespace NcCamUI
{
    public static class WpfExtension
    {
        public static T FindVisualChild<T>(this DependencyObject depObj, string childName) where T : DependencyObject
        {
            if (depObj is null) return null;

            if (depObj is T && ((depObj as FrameworkElement).Name == childName))
                return depObj as T;

            // A FrameworkContentElement is not a Visual, so its logical children are walked
            // instead; a logical child that is not a DependencyObject, such as plain text, arrives
            // as null and is passed over.
            if (depObj is FrameworkContentElement)
            {
                foreach (object child in LogicalTreeHelper.GetChildren(depObj as FrameworkContentElement))
                {
                    var grandChild = FindVisualChild<T>(child as DependencyObject, childName);
                    if (grandChild != null)
                        return grandChild;
                }
            }
            else
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    var child = VisualTreeHelper.GetChild(depObj, i);
                    var grandChild = FindVisualChild<T>(child, childName);
                    if (grandChild != null) return grandChild;
                }
            }
            return null;
        }
    }
}
