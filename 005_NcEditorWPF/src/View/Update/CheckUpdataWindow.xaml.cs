using System.Windows;

namespace NcEditorWPF.View.Update
{
    /// <summary>
    /// The view of CheckUpdataDialog.
    /// </summary>
    public partial class CheckUpdataWindow : Window
    {
        public CheckUpdataWindow()
        {
            InitializeComponent();
        }
    }
}
