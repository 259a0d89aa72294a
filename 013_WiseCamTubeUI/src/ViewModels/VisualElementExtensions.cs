/*
 * Walks up the visual tree from o and returns the level-th ancestor of type T. A level of 0 counts
 * as 1, and null is returned if the root is reached first.
 */
using System.Windows;
using System.Windows.Media;

namespace WiseCamTubeUI.ViewModels
{
    public static class VisualElementExtensions
    {
        public static T GetParent<T>(this DependencyObject o, uint level = 1u) where T : DependencyObject
        {
            if (level == 0u) level = 1u;
            while ((o = VisualTreeHelper.GetParent(o)) != null)
            {
                if (o is T t)
                {
                    if (--level == 0)
                        return t;
                }
            }
            return null;
        }
	}
}
