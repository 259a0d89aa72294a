// Stand-in for DevExpress.Xpf.Bars' bar items and link control (not served here): plain WPF elements.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/bars", "DevExpress.Xpf.Bars")]
[assembly: XmlnsPrefix("http://schemas.devexpress.com/winfx/2008/xaml/bars", "dxb")]

namespace DevExpress.Xpf.Bars
{
    /// <summary>
    /// A command item of a bar or ribbon; what shows it is a link control.
    /// </summary>
    public partial class BarItem : FrameworkContentElement
    {
    }

    public partial class BarButtonItem : BarItem
    {
    }

    public partial class BarSubItem : BarItem
    {
    }

    public partial class BarSplitButtonItem : BarButtonItem
    {
    }

    /// <summary>
    /// The element that shows a bar item; ActualGlyphSize is the size its glyph is drawn at.
    /// </summary>
    public partial class LightweightBarItemLinkControl : ContentControl
    {
        public Size ActualGlyphSize { get; protected set; }
    }
}
