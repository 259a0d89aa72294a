/*
 * Holds the over-limit detection dialog's single angle limit (0–90) and its apply target. The view
 * registers its window through CheckInputValue or AngleLimitWindow. Submit then re-parses
 * limitAngleText and, if it is a number in range, sends true under the CloseOverlimitDetectDlg
 * token; Cancel sends false with no check. A bad entry shows a localized message, and the box is
 * reset to the last accepted angle.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;
using System.Windows.Controls;
using Bravevia.Laser.CommonControls;

namespace NcEditorWPF.ViewModel
{
    public class OverlimitDetectViewModel : ViewModelBase
    {
        private Window window;

        private double nMaxAngle = 90;
        private double nMinAngle = 0;

        private double _nAngle = 45;
        private ApplyItem _applyItem = ApplyItem.CurrentView;
        public OverlimitDetectViewModel()
        {
            ApplyItem = ApplyItem.CurrentView;
        }

        public Window AngleLimitWindow
        {
            set
            {
                // This is a hard cast, so any window other than OverlimitDetectionWin throws
                // InvalidCastException.
                window = (NcEditorWPF.View.Dialog.OverlimitDetectionWin)value;
            }
        }

        public double Angle
        {
            get { return _nAngle; }
            set
            {
                // Out-of-range values leave _nAngle unchanged; for example, 91 only shows the
                // message.
                if (value >= nMinAngle && value <= nMaxAngle)
                    Set<double>(ref _nAngle, value, false, "Angle");
                else
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 "," 90.0]"));
            }
        }

        public ApplyItem ApplyItem
        {
            get { return _applyItem; }
            set
            {
                Set<ApplyItem>(ref _applyItem, value, false, "ApplyItem");
            }
        }

        private RelayCommand submitCommand;
        public RelayCommand SubmitCommand
        {
            get
            {
                if (submitCommand == null)
                {
                    submitCommand = new RelayCommand(Submit);
                }
                return submitCommand;
            }
            set { submitCommand = value; }
        }

        private RelayCommand cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                if (cancelCommand == null)
                {
                    cancelCommand = new RelayCommand(Cancel);
                }
                return cancelCommand;
            }
            set { cancelCommand = value; }
        }

        //check the input value when submit
        public bool CheckInputValue(Window win)
        {
			// Registration only: the window is stored and true is returned without reading any
			// input.
			if(win != null)
			{
				window = win;
				return true;
            }

            // With no registered window, Submit closes the dialog without validation.
            if (window == null)
                return true;

            var dialog = window as NcEditorWPF.View.Dialog.OverlimitDetectionWin;
            if (dialog == null)
                return false;

            // Reads the box text directly, because a value the setter refused never reached Angle.
            var ngText = dialog.limitAngleText.Text;
            double temp;
            if (String.IsNullOrEmpty(ngText) || !double.TryParse(ngText, out temp))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                Angle = _nAngle;
                dialog.limitAngleText.Text = _nAngle.ToString();
                return false;
            }
            // Inclusive range. For example, "90" passes, while "90.1" fails and the box reverts.
            if (temp < nMinAngle || temp > nMaxAngle)
            {
                MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 ", " 90.0]"));
                Angle = _nAngle;
                dialog.limitAngleText.Text = _nAngle.ToString();
                return false;
            }
            return true;
        }

        public void Submit()
        {
            // The close message is sent only when the check returns true.
            if (CheckInputValue(null))
                Messenger.Default.Send<object>(true, "CloseOverlimitDetectDlg");
        }

        public void Cancel()
        {
            Messenger.Default.Send<object>(false, "CloseOverlimitDetectDlg");
        }
    }
}
