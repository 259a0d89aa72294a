/*
 * Holds the five-axis bevel-adjust dialog's settings: bevel angle, adjust policy, a near-wing
 * cutting flag and a wing distance. The bevel angle and wing distance setters store a value only
 * when it is in range; otherwise they show a localized range message. The view first hands over
 * its window, through CheckInputValue with a non-null window or through AngleLimitWindow. Submit
 * then calls CheckInputValue(null), which re-parses the dialog's BevelAngleText and
 * SwingDisanceText boxes and, if both pass, sends true under the close token. Cancel sends false
 * without checking, so whoever owns the dialog must listen for that token to close it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;
using System.Windows.Controls;
using Bravevia.Laser.CommonControls;
using NcEditorWPF.Model;

namespace NcEditorWPF.ViewModel
{
    public class AdjustBevel5AxisViewModel : ViewModelBase
    {
        /// <summary>
        /// The dialog whose text boxes CheckInputValue reads. It stays null until the view
        /// registers itself, and while it is null Submit closes the dialog without validating
        /// anything.
        /// </summary>
        private Window window;

        /// <summary>
        /// Inclusive bevel-angle bounds used by both the BevelAngle setter and CheckInputValue; the
        /// range shown in the messages is literal text, not read from these fields.
        /// </summary>
        private double nMaxAngle = 90;
        private double nMinAngle = 0;

        private double _nBevelAngle = 45;
        private string _ImgSource;
        private AdjustPolicy _adjustPolicy = AdjustPolicy.AdjustBevelByInner;
        private bool _bVolleyCutNearWing = false;
        /// <summary>
        /// The default wing distance is 3.0 in metric mode. In inch mode the same 3.0 goes through
        /// MeterToInch, so the stored number is in the unit that was active when the instance was
        /// created.
        /// </summary>
        private double _nWingDistance = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.MeterToInch(3.0, true) : 3.0;

        public AdjustBevel5AxisViewModel()
        {
            // Goes through the property so that ImgSource change notification is raised; the Set
            // call itself raises nothing here because the value equals the field's initial value.
            AdjustPolicy = AdjustPolicy.AdjustBevelByInner;
        }

        public Window AngleLimitWindow
        {
            set
            {
                // This is a hard cast, so assigning any other Window type throws
                // InvalidCastException. Null passes through and leaves Submit with nothing to
                // validate.
                window = (NcEditorWPF.View.Dialog.AdjustBevelWin5Axis)value;
            }
        }

        public double BevelAngle
        {
            get { return _nBevelAngle; }
            set
            {
                // Inclusive check. For example, 95 is refused: _nBevelAngle keeps its previous
                // value and only the message appears.
                if (value >= nMinAngle && value <= nMaxAngle)
                    Set<double>(ref _nBevelAngle, value, false, "BevelAngle");
                else
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 "," 90.0]"));
            }
        }

        public AdjustPolicy AdjustPolicy
        {
            get { return _adjustPolicy; }
            set
            {
                Set<AdjustPolicy>(ref _adjustPolicy, value, false, "AdjustPolicy");
                // ImgSource is computed from AdjustPolicy on every read, so its bindings are told
                // to re-read it whenever the policy is assigned.
                RaisePropertyChanged("ImgSource");
            }
        }

        public string ImgSource
        {
            get 
            {
                // Three policies map to their own image; any other policy value falls through to
                // the undercut image.
                if (AdjustPolicy == AdjustPolicy.AdjustBevelByInner)
                    return "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/adjust_bevel_by_inner.png";
                else if (AdjustPolicy == AdjustPolicy.AdjustBevelByOuter)
                    return "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/adjust_bevel_by_outer.png";
                else if(AdjustPolicy ==  AdjustPolicy.AdjustBevelOverCut)
                    return "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/adjust_bevel_overcut.png";
                else
                    return "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/adjust_bevel_undercut.png";
            }
            set
            {
                Set<string>(ref _ImgSource, value, false, "ImgSource");
            }
        }

        public bool VolleyCutNearWing
        {
            get
            {
                return _bVolleyCutNearWing;
            }
            set
            {
                Set<bool>(ref _bVolleyCutNearWing, value, false, "VolleyCutNearWing");
            }
        }

        public double WingDistance
        {
            get { return _nWingDistance; }
            set
            {
                // The range depends on the unit type at the moment of the set. Metric accepts 0.01
                // to 100, and inch accepts those bounds converted with MeterToInch. For any other
                // unit type neither branch runs and the value is not stored.
                if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
                {
                    if (value >= 0.01 && value <= 100)
                        Set<double>(ref _nWingDistance, value, false, "WingDistance");
                    else
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.01 ", " 100.0]"));
                }
                else if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    if (value >= UnitHelpers.MeterToInch(0.01, true) && value <= UnitHelpers.MeterToInch(100, true))
                        Set<double>(ref _nWingDistance, value, false, "WingDistance");
                    else
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[" + UnitHelpers.MeterToInch(0.01, true).ToString(), " " + UnitHelpers.MeterToInch(100, true).ToString() + "]"));
                }
            }
        }

        private RelayCommand submitCommand;
        public RelayCommand SubmitCommand
        {
            get
            {
                // Created lazily on the first read, so every reader gets the same command instance
                // until the setter replaces it.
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
			// This is the registration path: a non-null window is only stored and true is
			// returned, with no validation. Submit passes null, so it relies on this call having
			// been made earlier.
			if(win != null)
			{
				window = win;
				return true;
            }

            // With no registered window there is nothing to read, so the input counts as valid and
            // Submit goes on to close the dialog.
            if (window == null)
                return true;

            var dialog = window as NcEditorWPF.View.Dialog.AdjustBevelWin5Axis;
            // A window of another type makes the check fail, and Submit then sends nothing.
            if (dialog == null)
                return false;

            #region 角度
            // Reads the raw box text rather than BevelAngle, because an entry the setter refused
            // never reached the property and may still be showing in the box.
            var angleText = dialog.BevelAngleText.Text;
            double temp1;
            if (String.IsNullOrEmpty(angleText) || !double.TryParse(angleText, out temp1))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                // Assigning the field's own value through the setter stores nothing new; the
                // visible reset comes from writing the text box on the next line.
                BevelAngle = _nBevelAngle;
                dialog.BevelAngleText.Text = _nBevelAngle.ToString();
                return false;
            }
            // Inclusive range. For example, "120" parses but exceeds 90, so the box reverts to the
            // last accepted angle and false is returned.
            if (temp1 < nMinAngle || temp1 > nMaxAngle)
            {
                MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.0 ", " 90.0]"));
                BevelAngle = _nBevelAngle;
                dialog.BevelAngleText.Text = _nBevelAngle.ToString();
                return false;
            }
            #endregion

            #region 空切
            // Same two-step check for the wing distance: parse first, then a range that depends on
            // the unit. It runs only after the angle has passed.
            var wingDistText = dialog.SwingDisanceText.Text;
            double temp2;
            if (String.IsNullOrEmpty(wingDistText) || !double.TryParse(wingDistText, out temp2))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                WingDistance = _nWingDistance;
                dialog.SwingDisanceText.Text = _nWingDistance.ToString();
                return false;
            }
            if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
            {
                if (temp2 < 0.01 || temp2 > 100)
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.01 ", " 100.0]"));
                    WingDistance = _nWingDistance;
                    dialog.SwingDisanceText.Text = _nWingDistance.ToString();
                    return false;
                }
            }
            else if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                // In inch mode the bounds are recomputed on every call with the same MeterToInch
                // conversion used by the setter. If the unit is neither metric nor inch, no range
                // check runs at all.
                if (temp2 < UnitHelpers.MeterToInch(0.01, true) || temp2 > UnitHelpers.MeterToInch(100, true))
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[" + UnitHelpers.MeterToInch(0.01, true).ToString(), " " + UnitHelpers.MeterToInch(100, true).ToString() + "]"));
                    WingDistance = _nWingDistance;
                    dialog.SwingDisanceText.Text = _nWingDistance.ToString();
                    return false;
                }
            }
            #endregion

            // Reached when both boxes parsed and were in range, or when the unit type matched
            // neither branch.
            return true;
        }

        public void Submit()
        {
            // The close message is sent only after validation passes; on failure the dialog stays
            // open showing the reset values.
            if (CheckInputValue(null))
                Messenger.Default.Send<object>(true, "CloseAdjustBevelAngleDlg5Axis");
        }

        public void Cancel()
        {
            // Skips validation entirely; false tells the listener the dialog was dismissed rather
            // than confirmed.
            Messenger.Default.Send<object>(false, "CloseAdjustBevelAngleDlg5Axis");
        }
    }
}
