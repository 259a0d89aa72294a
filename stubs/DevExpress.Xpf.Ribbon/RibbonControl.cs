// Stand-in for DevExpress.Xpf.Ribbon's RibbonControl and title panel (not served here): plain WPF elements.
using System.Windows.Controls;

namespace DevExpress.Xpf.Ribbon
{
    /// <summary>
    /// A ribbon; its template parts (PART_ScrollViewer, PART_HeaderAndTabsLayout, ...) come from
    /// whatever template the application gives it.
    /// </summary>
    public partial class RibbonControl : Control
    {
    }

    /// <summary>
    /// The panel of a ribbon window's title (template part PART_TitlePanel).
    /// </summary>
    public partial class DXRibbonWindowTitlePanel : StackPanel
    {
    }
}
