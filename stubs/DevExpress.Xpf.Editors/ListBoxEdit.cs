// Stand-in for DevExpress.Xpf.Editors' ListBoxEdit and CheckEdit (not served here): a plain WPF ListBox and CheckBox.
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public partial class ListBoxEdit : ListBox
    {
    }

    public partial class CheckEdit : CheckBox
    {
    }
}
