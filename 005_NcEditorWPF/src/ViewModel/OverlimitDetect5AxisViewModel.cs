/*
 * Holds the five-axis over-limit detection settings: a bevel angle limit (0–90), a B-axis limit
 * (0–180), a C-axis limit (0–360) and the items the check applies to. Each numeric setter stores
 * only in-range values and otherwise shows a localized range message. The view first registers its
 * window through CheckInputValue or AngleLimitWindow. Submit then re-validates the three text
 * boxes in order and, only if all of them pass, sends true under the close token. Cancel sends
 * false without any check.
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
    public class OverlimitDetect5AxisViewModel : ViewModelBase
    {
        /// <summary>
        /// The dialog read by CheckInputValue. It must be an OverlimitDetectionWin5Axis for
        /// validation to pass; while it is null, Submit skips validation.
        /// </summary>
        private Window window;

        private double nMaxAngle = 90;
        private double nMinAngle = 0;

        /// <summary>
        /// Inclusive B-axis bounds; the 180 shown in the messages is literal text, not read from
        /// here.
        /// </summary>
        private double nMaxBAxisAngle = 180;
        private double nMinBAxisAngle = 0;

        private double nMaxCAxisAngle = 360;
        private double nMinCAxisAngle = 0;

        private double _nBevelAngle = 45.0;
        private double _nBAxisAngle = 90.0;
        /// <summary>
        /// The default C-axis limit equals the maximum of 360, and it is accepted because both the
        /// setter and the check compare inclusively.
        /// </summary>
        private double _nCAxisAngle = 360.0;
        private ApplyItem _applyItem = ApplyItem.CurrentView;

        public OverlimitDetect5AxisViewModel()
        {
            // Assigns the value the field already holds, so Set raises no change notification
            // here.
            ApplyItem = ApplyItem.CurrentView;
        }

        public Window AngleLimitWindow
        {
            set
            {
                // This is a hard cast, so any other Window type throws InvalidCastException.
                window = (NcEditorWPF.View.Dialog.OverlimitDetectionWin5Axis)value;
            }
        }

        public double BevelAngle
        {
            get { return _nBevelAngle; }
            set
            {
                if (value >= nMinAngle && value <= nMaxAngle)
                    Set<double>(ref _nBevelAngle, value, false, "BevelAngle");
                else
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 ", " 90.0]"));
            }
        }

        public double BAxisLimit
        {
            get { return _nBAxisAngle; }
            set
            {
                // For example, 200 is refused: _nBAxisAngle keeps its old value and only the
                // message appears.
                if (value >= nMinBAxisAngle && value <= nMaxBAxisAngle)
                    Set<double>(ref _nBAxisAngle, value, false, "BAxisLimit");
                else
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 ", " 180.0]"));
            }
        }

        public double CAxisLimit
        {
            get { return _nCAxisAngle; }
            set
            {
                if (value >= nMinCAxisAngle && value <= nMaxCAxisAngle)
                    Set<double>(ref _nCAxisAngle, value, false, "CAxisLimit");
                else
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 ", " 360.0]"));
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
            // This is the registration path: the window is stored and true is returned without
            // validating anything.
            if (win != null)
            {
                window = win;
                return true;
            }

            // With no registered window there is nothing to read, so Submit closes the dialog
            // unchecked.
            if (window == null)
                return true;

            var dialog = window as NcEditorWPF.View.Dialog.OverlimitDetectionWin5Axis;
            if (dialog == null)
                return false;

            #region 角度
            // The boxes are checked in a fixed order: bevel, then B, then C. The first failure
            // returns, so later boxes are neither examined nor reset.
            var angleText = dialog.BevelAngleText.Text;
            double temp1;
            if (String.IsNullOrEmpty(angleText) || !double.TryParse(angleText, out temp1))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                // On a failure only the failing box is written back, set to its last accepted
                // value.
                BevelAngle = _nBevelAngle;
                dialog.BevelAngleText.Text = _nBevelAngle.ToString();
                return false;
            }
            if (temp1 < nMinAngle || temp1 > nMaxAngle)
            {
                MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 ", " 90.0]"));
                BevelAngle = _nBevelAngle;
                dialog.BevelAngleText.Text = _nBevelAngle.ToString();
                return false;
            }
            #endregion

            #region B轴角度极限值
            var BAxisText = dialog.BAxisText.Text;
            double temp2;
            if (String.IsNullOrEmpty(BAxisText) || !double.TryParse(BAxisText, out temp2))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                BAxisLimit = _nBAxisAngle;
                dialog.BAxisText.Text = _nBAxisAngle.ToString();
                return false;
            }
            // For example, "180" passes because the bound is inclusive, while "180.5" fails and
            // the box reverts.
            if (temp2 < nMinBAxisAngle || temp2 > nMaxBAxisAngle)
            {
                MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 ", " 180.0]"));
                BAxisLimit = _nBAxisAngle;
                dialog.BAxisText.Text = _nBAxisAngle.ToString();
                return false;
            }
            #endregion

            #region C轴角度极限值
            var CAxisText = dialog.CAxisText.Text;
            double temp3;
            if (String.IsNullOrEmpty(CAxisText) || !double.TryParse(CAxisText, out temp3))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                CAxisLimit = _nCAxisAngle;
                dialog.CAxisText.Text = _nCAxisAngle.ToString();
                return false;
            }
            // For example, "360" passes, while "-1" fails and the box reverts to the stored C-axis
            // limit.
            if (temp3 < nMinCAxisAngle || temp3 > nMaxCAxisAngle)
            {
                MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 ", " 360.0]"));
                CAxisLimit = _nCAxisAngle;
                dialog.CAxisText.Text = _nCAxisAngle.ToString();
                return false;
            }
            #endregion

            // All three boxes parsed and were in range; ApplyItem is not checked.
            return true;
        }

        public void Submit()
        {
            // The close message is sent only after all three boxes pass; otherwise the dialog
            // stays open.
            if (CheckInputValue(null))
                Messenger.Default.Send<object>(true, "CloseOverlimitDetectDlg5Axis");
        }

        public void Cancel()
        {
            // No validation; false marks the dialog as dismissed.
            Messenger.Default.Send<object>(false, "CloseOverlimitDetectDlg5Axis");
        }
    }
}
