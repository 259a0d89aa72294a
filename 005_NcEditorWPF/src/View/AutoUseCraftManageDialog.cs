/*
 * Input filtering and focus handling for a dialog window. Two text-input filters keep a text box
 * to digits with at most one decimal point, a third allows digits only, and a key handler blocks
 * spaces and keeps a value from being erased to nothing. A mouse-down handler takes focus off the
 * focused element when the click lands elsewhere.
 */
namespace NcEditorWPF.View
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Input.StylusPlugIns;
    using System.Windows.Ink;

    /// <summary>
    /// AutoUseCraftManageDialog.xaml 的交互逻辑
    /// </summary>
    public partial class AutoUseCraftManageDialog : Window
    {
        public AutoUseCraftManageDialog()
        {
            // The theme name is set before InitializeComponent so the value is already on the
            // window when the XAML-defined children are created.
            this.SetValue(DevExpress.Xpf.Core.ThemeManager.ThemeNameProperty, "NoneName");
            InitializeComponent();
        }
        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox tbox = sender as TextBox;
            // 仅限输入一个小数点；只允许数字；
            // 排除在小数情况下还输入小数点。
            bool isPointFirst = tbox.Text.StartsWith("."); //first input "." will cause an error
            // True when the box is blank or already holds a point, so a point is refused in both
            // cases. For example "12" accepts ".", but "" and "1.5" reject it.
            bool isLegal = string.IsNullOrWhiteSpace(tbox.Text) || tbox.Text.Contains(".");
            if ((isPointFirst || isLegal) && e.Text == ".")
                e.Handled = true;
            else
            {
                // Each typed chunk must parse as a short on its own. A single digit passes, while
                // a letter or "-" fails and is swallowed.
                bool success = short.TryParse(e.Text, out _);
                if (!success && e.Text != ".")
                    e.Handled = true;
            }
        }
        private void TextBox_PreviewTextForInt(object sender, TextCompositionEventArgs e)
        {
            // Integer-only variant of the decimal filter: anything that does not parse as a short,
            // including ".", is rejected.
            bool success = short.TryParse(e.Text, out _);
            if (!success)
                e.Handled = true;
        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space) // 禁止空格
                e.Handled = true;
            else if (e.Key == Key.Back) // 退格键只能出现0 
            {
                TextBox tbox = sender as TextBox;
                string str_val = tbox.Text;
                // Fires when the last character would go or the whole text is selected. "7" then
                // Backspace becomes "0", and "0" then Backspace stays "0". An empty box also
                // matches, since both lengths are 0.
                if (str_val.Length == 1 || tbox.SelectionLength == str_val.Length)
                {
                    tbox.Text = Convert.ToString(0);
                    e.Handled = true; //避免0再次被删除
                }
            }
        }
        private void Text_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox tbox = sender as TextBox;
            // 仅限输入一个小数点；只允许数字；
            // 排除在小数情况下还输入小数点。
            bool isPonitFirst = tbox.Text.StartsWith("."); //first input "." will cause an error
            // Same rule as the first decimal filter, for text boxes wired to this handler instead.
            bool isLegal = string.IsNullOrWhiteSpace(tbox.Text) || tbox.Text.Contains(".");
            if ((isPonitFirst || isLegal) && e.Text == ".")
                e.Handled = true;
            else
            {
                bool success = short.TryParse(e.Text, out _);
                if (!success && e.Text != ".")
                    e.Handled = true;
            }
        }

        private void OnPreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var focusElement = FocusManager.GetFocusedElement(this);
            if (focusElement != null)
            {
                // When the click is not over the focused element, focus moves to the window
                // itself, so the previously focused control loses focus.
                if (!focusElement.IsMouseOver)
                {
                    //this means we've clicked on the UIElement but not on the focused one.
                    FocusManager.SetFocusedElement(this, this);
                }
            }
            base.OnPreviewMouseDown(e);
        }
    }
}
