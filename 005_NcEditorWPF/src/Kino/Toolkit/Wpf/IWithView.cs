/*
 * Lets an object hold the WPF element that displays it.
 */
using System.Windows;

namespace Kino.Toolkit.Wpf
{
    internal interface IWithView
    {
        FrameworkElement View { get; set; }
    }
}
