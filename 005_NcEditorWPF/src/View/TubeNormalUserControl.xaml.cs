/*
 * Code-behind for a ribbon-based tube editing control. Its data context is a
 * TubeNormalEditViewModel from the SimpleIoc container. After loading, it restyles the ribbon
 * title and asks the adapter for the software type to decide whether the mirror buttons show.
 * Input handlers keep the numeric text boxes to digits with at most one decimal point, and turn a
 * full erase into "0".
 */
using DevExpress.Xpf.Grid;
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.Logic;
using NcEditorWPF.ViewModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Input;
using System.Windows.Media;
using ContextMenu = System.Windows.Controls.ContextMenu;
using DataObject = System.Windows.DataObject;
using DragEventArgs = System.Windows.DragEventArgs;
using MenuItem = System.Windows.Controls.MenuItem;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using static NcCamUI.WpfExtension;

namespace NcEditorWPF.View
{
    /// <summary>
    /// TubeNormalUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class TubeNormalUserControl : UserControl
    {
        public TubeNormalUserControl()
        {
            this.InitializeComponent();
            // The view model is resolved from the shared container, so bindings use whatever
            // instance is registered there.
            DataContext = SimpleIoc.Default.GetInstance<TubeNormalEditViewModel>();
            this.Loaded += TubeNormalUserControl_Loaded;
        }

        /// <summary>
        /// This runs on Loaded because the ribbon's templated title TextBlock only exists in the
        /// visual tree after loading.
        /// </summary>
        private void TubeNormalUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock titleTextBlock = MainRibbon.FindVisualChild<TextBlock>("titleTextBlock");
            titleTextBlock.Margin = new Thickness(-4, 4, 0, 0);
            titleTextBlock.FontFamily = new FontFamily("Segoe UI");

            IDataService dataService = SimpleIoc.Default.GetInstance<IDataService>();
            int softType = 0;
            unsafe
            {
                // The address of the local is passed so the call can write the software type into
                // it. If nothing is written it stays 0, and the mirror buttons stay visible.
                dataService.Adapter.SendNcEditorMsg("GetSoftType", (IntPtr)(&softType), IntPtr.Zero);
            }
            button_MirrorDown.Visibility = softType == 1 ? Visibility.Collapsed : Visibility.Visible;
            // Mirror up always follows mirror down, so the two buttons are shown or hidden
            // together.
            button_MirrorUp.Visibility = button_MirrorDown.Visibility;
        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
                e.Handled = true;

            else if (e.Key == Key.Back)
            {
                TextBox textBox = sender as TextBox;
                string con = textBox.Text;
                // Erasing the last character, or deleting with all text selected, writes "0"
                // instead of leaving the box empty. For example, "5" plus Backspace gives "0".
                if (con.Length == 1 || textBox.SelectionLength == con.Length)
                {
                    textBox.Text = System.Convert.ToString(0);
                    e.Handled = true;
                }
            }
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // A point is refused when the box is blank or already holds one. So "1.5" cannot take
            // a second point, and an empty box cannot start with one.
            if ((textBox.Text.StartsWith(".") || string.IsNullOrWhiteSpace(textBox.Text) || textBox.Text.Contains(".")) && e.Text == ".")
                e.Handled = true;
            else
            {
                // Only the typed chunk is checked, not the resulting text. "7" parses as a short
                // and passes, while "-" or "a" fail and are dropped.
                if (!short.TryParse(e.Text, out short temp) && !(e.Text == "."))
                    e.Handled = true;
            }
        }

        private void RibbonButton_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A mouse press on the ribbon button moves keyboard focus to comboBox before the
            // button handles the click.
            comboBox.Focus();
        }
    }
}
