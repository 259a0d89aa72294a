/*
 * Provides a one-way multi-value converter that picks a Visibility from the glyph width of an
 * enclosing DevExpress LightweightBarItemLinkControl. Also declares three subclasses of DevExpress
 * bar items that add nothing to their bases.
 */
using DevExpress.Xpf.Bars;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media;

namespace NcEditorWPF
{
    class BarSubButtonArrowVisibleConverter : IMultiValueConverter
    {
        public static BarSubButtonArrowVisibleConverter Converter { get { return _converter; } }

        /// <summary>
        /// The converter keeps no state, so one instance is created once and shared.
        /// </summary>
        static readonly BarSubButtonArrowVisibleConverter _converter = new BarSubButtonArrowVisibleConverter();

       

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the first binding value is read. If it is not a TextBlock, the result is
            // Visible.
            var tb = values[0] as TextBlock;
            if (tb != null)
            {
                // The search starts from the TextBlock's logical Parent and climbs the visual tree
                // to the first LightweightBarItemLinkControl. A glyph width above 20 gives
                // Visible, and 20 or less gives Collapsed. For example, 16 collapses and 32 shows.
                DependencyObject o = tb.Parent;
                do
                {
                    o = VisualTreeHelper.GetParent(o);
                    var bli = o as LightweightBarItemLinkControl;
                    if (bli != null)
                        return (bli.ActualGlyphSize.Width > 20) ? Visibility.Visible : Visibility.Collapsed;
                }
                while (o != null);
            }
            // Also returned when no such ancestor is found before the walk reaches the root.
            return Visibility.Visible;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back is not supported; the binding is one-way.
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Adds no members or behaviour beyond BarButtonItem. The two classes below do the same for
    /// their own bases.
    /// </summary>
    public class WidthLimitedBarButtonItem:BarButtonItem
    {

        public WidthLimitedBarButtonItem()
        {

        }
    }

    public class WidthLimitedBarSubItem:BarSubItem
    {

        public WidthLimitedBarSubItem()
        {
           
        }
    }

    public class WidthLimitedBarSplitButtonItem : BarSplitButtonItem
    {
        public WidthLimitedBarSplitButtonItem()
        {

        }
    }
}
