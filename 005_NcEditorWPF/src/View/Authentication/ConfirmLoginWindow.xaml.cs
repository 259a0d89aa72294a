using System.Windows;

namespace NcEditorWPF.View.Authentication
{
    /// <summary>
    /// Asks whether to sign in although the account is signed in elsewhere; its DataContext is
    /// the ConfirmLoginDialog that the caller sets.
    /// </summary>
    public partial class ConfirmLoginWindow : Window
    {
        public ConfirmLoginWindow()
        {
            InitializeComponent();
            messageTextBlock.Text = Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.ConfirmLogin.Message", "该账号已在其他终端登录，是否继续登录？");
        }
    }
}
