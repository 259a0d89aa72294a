/*
 * Shows the localized not-yet-ready notice over the shared ComingSoonDialog, and its OK button
 * only closes the window.
 */
using System.Windows;

namespace NcEditorWPF.View.Authentication
{
    /// <summary>
    /// Tells that a function is still being developed.
    /// </summary>
    public partial class ComingSoonWindow : Window
    {
        public ComingSoonWindow()
        {
            InitializeComponent();
            var dialog = ComingSoonDialog.GetComingSoonDialog();
            dialog.View = this;
            DataContext = dialog;
            // This runs after InitializeComponent, which creates messageTextBlock from the XAML;
            // LS is given the key and a default text.
            messageTextBlock.Text = Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.ComingSoon.Message", "正在开发中，敬请期待！");
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
