/*
 * Code-behind of the weld hole path dialog. It handles closing by message and filters the numeric
 * text boxes. The view model sends "CloseWeldHolePathDialog" with a bool, which becomes the
 * DialogResult. The registration is removed once the window has closed.
 */
using NcEditorWPF.Logic;
using System;
using System.Windows;
using System.Windows.Input;

namespace NcEditorWPF.View.Dialog
{
    // CreateWeldHolePathDialog.xaml 的交互逻辑
    public partial class CreateWeldHolePathDialog : Window
    {
        private IDataService dataService;

        public CreateWeldHolePathDialog(IDataService ncEditorDataService)
        {
            this.dataService = ncEditorDataService;
            this.InitializeComponent();
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<object>(this, "CloseWeldHolePathDialog", new Action<object>(this.Close));
            this.Closed += new EventHandler(this.CreateWeldHolePathDialog_Closed);
        }

        private void CreateWeldHolePathDialog_Closed(object sender, EventArgs e)
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<object>(this, "CloseWeldHolePathDialog", new Action<object>(this.Close));
        }

        public void Close(object obj)
        {
            // The message must carry a bool, since the cast throws on null or any other type;
            // DialogResult can only be set on a window opened with ShowDialog.
            DialogResult = (bool)obj;
            base.Close();
        }

        //避免空格进入TEXTBOX导致异常
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is blocked here because WPF text boxes do not raise PreviewTextInput for it,
            // so the filter below would not catch it.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void Text_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Typed text with any character other than a digit, '.' or '-' is rejected: "5" passes
            // and "a" is blocked. The count and order of signs are not checked.
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("[^0-9.-]+");
            e.Handled = re.IsMatch(e.Text);
        }
    }
}
