// Stand-in for DevExpress.Xpf.Core's DropDownButton and SplitButton (not served here): plain WPF buttons.
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public partial class DropDownButton : Button
    {
    }

    public partial class SplitButton : Button
    {
    }
}
