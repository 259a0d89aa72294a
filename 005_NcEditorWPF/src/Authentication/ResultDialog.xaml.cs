/*
 * Modal result window that shows a red status message. Its confirm button closes it; its trial
 * button either closes it and starts login or asks the account manager to start a trial.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight.Ioc;

namespace NcEditorWPF.Authentication
{
    /// <summary>
    /// ResultDialog.xaml 的交互逻辑
    /// </summary>
    public partial class ResultDialog : Window
    {
        public ResultDialog()
        {
            this.InitializeComponent();
        }

        private void Login_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Labels and the message are set on every call, but the modal opens only when the window
        /// is not already visible, so a call while it is shown just updates the text.
        /// </summary>
        public void ShowMessage(string message)
        {
            this.wechatTextBlock.Text = Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.Helper.Dialog_WeChat", "微信扫一扫");
            this.btnLogin.Content = Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.Helper.Dialog_Confirm", "确定");
            this.statusTextBlock.Text = message;
            this.statusTextBlock.Foreground = Brushes.Red; 
            if (this.Visibility != Visibility.Visible)
            {
                this.ShowDialog();
            }
        }

        private void Grid_MouseMove(object sender, MouseEventArgs e)
        {
            // Lets the user drag the window by the grid while the left button is held.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void Trial_Click(object sender, RoutedEventArgs e)
        {
            // Closes this window before starting login; when already logged in, the trial is
            // started and this window stays open.
            if (SimpleIoc.Default.GetInstance<IUserService>().IsLogined == false)
            {
                Close();
                SimpleIoc.Default.GetInstance<IUserService>().OnLogin();
                return;
            }
            SimpleIoc.Default.GetInstance<AccountManagerDialog>().OnTrial();
        }
    }
}
