using System.Windows;

namespace NcEditorWPF.View.Authentication
{
    /// <summary>
    /// The account dialog, over the shared AccountManagerDialog.
    /// </summary>
    public partial class AccountManagerWindow : Window
    {
        public AccountManagerWindow()
        {
            InitializeComponent();
            var dialog = AccountManagerDialog.GetAccountManagerDialog();
            dialog.View = this;
            DataContext = dialog;
        }
    }
}
