/*
 * A WPF dialog that checks three numeric text fields before it closes. A message on the
 * "ClosePartMergeDialog" token starts the close, and the message's payload becomes the dialog
 * result. Checks run in order, and the first one that fails shows a localized message box and
 * leaves the window open. Key and text-input handlers narrow what the user can type.
 */
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NcEditorWPF.View.Dialog
{
	/// <summary>
	/// TubePartMergeDialog.xaml 的交互逻辑
	/// </summary>
	public partial class TubePartMergeDialog : Window
	{
		public TubePartMergeDialog()
		{
			InitializeComponent();
			// The payload is cast to bool in Close, so a sender must pass a boolean or the cast
			// throws.
			GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<object>(this, "ClosePartMergeDialog", new Action<object>(this.Close));
			this.Closed += new EventHandler(this.TubePartMergeDialog_Closed);
		}

		private void TubePartMergeDialog_Closed(object sender, EventArgs e)
		{
			// Unregistering on Closed keeps later messages on this token from reaching a window
			// that is already closed.
			GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<object>(this, "ClosePartMergeDialog", new Action<object>(this.Close));
		}

		public void Close(object obj)
		{
            string lengthStr = tailRangeText.Text;
            double dDisAdd;
            if (string.IsNullOrEmpty(lengthStr) || !double.TryParse(lengthStr, out dDisAdd))
            {
                System.Windows.MessageBox.Show(Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                return;
            }

            // With the metric unit, for example, 12000 is rejected and 10000 passes. The inch
            // limit is 10000 passed through MeterToInch. Any other unit type skips the range
            // check.
            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                if (dDisAdd < 0.0 || dDisAdd > UnitHelpers.MeterToInch(10000.0, true))
                {
                    System.Windows.MessageBox.Show(string.Format(Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", UnitHelpers.MeterToInch(10000.0, true) + "]"));
                    return;
                }
            }
            if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
            {
                if (dDisAdd < 0.0 || dDisAdd > 10000.0)
                {
                    System.Windows.MessageBox.Show(string.Format(Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 10000]"));
                    return;
                }
            }

            string countStr = countText.Text;
            int count = -1;
            // The count must parse as an integer from 1 to 100, so "0", "101" and "2.5" are all
            // rejected.
            if (string.IsNullOrEmpty(countStr) || !int.TryParse(countStr, out count) || count < 1 || count > 100)
            {
                System.Windows.MessageBox.Show(string.Format(Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[1 ", " 100]"));
                return;
            }

            string headStr = lengthText.Text;
            double dHeadAdd;
            // This value only has to parse as a double. No range is applied to it.
            if (string.IsNullOrEmpty(headStr) || !double.TryParse(headStr, out dHeadAdd))
            {
                System.Windows.MessageBox.Show(Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                return;
            }
			DialogResult = (bool)obj;
			base.Close();
		}

		//避免空格进入TEXTBOX导致异常
		private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Only Space is swallowed here. Every other key goes on to the normal input handling.
			if (e.Key == Key.Space)
			{
				e.Handled = true;
			}
		}

		private void Text_PreviewTextInput(object sender, TextCompositionEventArgs e)
		{
			// This blocks any typed text with a character other than a digit, '.' or '-'. Strings
			// such as "1.2.3" can still be typed, and they then fail parsing in Close.
			System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("[^0-9.-]+");
			e.Handled = re.IsMatch(e.Text);
		}
	}
}
