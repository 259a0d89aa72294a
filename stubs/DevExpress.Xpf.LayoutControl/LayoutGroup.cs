// Stand-in for DevExpress.Xpf.LayoutControl's LayoutGroup (not served here): a plain WPF StackPanel.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "DevExpress.Xpf.LayoutControl")]
[assembly: XmlnsPrefix("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "dxlc")]

namespace DevExpress.Xpf.LayoutControl
{
    /// <summary>
    /// Lays its items out in a row or a column (Orientation).
    /// </summary>
    public partial class LayoutGroup : StackPanel
    {
    }
}
