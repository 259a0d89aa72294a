using System.Windows;

namespace NcEditorWPF.View.Authentication
{
    /// <summary>
    /// Sign-in with a texted code, over the shared MessageLoginDialog.
    /// </summary>
    public partial class MessageLoginWindow : Window
    {
        public MessageLoginWindow()
        {
            InitializeComponent();
            var dialog = NcEditorWPF.Authentication.MessageLoginDialog.GetMessageLoginDialog();
            dialog.View = this;
            DataContext = dialog;
        }
    }
}
