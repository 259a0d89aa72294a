using System.Windows;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    /// Web path optimisation of H-steel; its DataContext is the BellyPathOptimizeViewModel the
    /// caller creates.
    /// </summary>
    public partial class BellyPathOptimizeDialog : Window
    {
        public BellyPathOptimizeDialog()
        {
            InitializeComponent();
        }
    }
}
