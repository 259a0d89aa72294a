// Stand-in for DevExpress' LayoutTreeHelper (namespace DevExpress.Mvvm.UI; not served here): walks the WPF visual tree.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Mvvm.UI
{
    public static partial class LayoutTreeHelper
    {
        /// <summary>
        /// Every visual below the element, depth-first.
        /// </summary>
        public static IEnumerable<DependencyObject> GetVisualChildren(DependencyObject parent)
        {
            if (!(parent is Visual) && !(parent is System.Windows.Media.Media3D.Visual3D))
                yield break;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                yield return child;
                foreach (var descendant in GetVisualChildren(child))
                    yield return descendant;
            }
        }
    }
}
