/*
 * Holds the automatic lead-in and lead-out settings as observable, persisted properties with range
 * checks. The two lengths are stored metric; they are converted to the display unit on every get
 * and back on every set. The angles and the position ratio are plain numbers. Every numeric setter
 * raises both its own change and Error, and Error collects the indexer's messages for the five
 * numeric properties under a localized heading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Bravevia.NcEditor.Localization;
using NcEditorWPF.Helper;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// Automatic lead-in and lead-out settings. Lengths are stored in metres and shown in the
    /// current display unit; IDataErrorInfo reports out-of-range values.
    /// </summary>
    public class LeadLineParamModel : GalaSoft.MvvmLight.ObservableObject, IDataErrorInfo
    {
        public static double LengthMin => 0.0;
        /// <summary>
        /// This is 100 metres in the display unit, recomputed on each read so it follows the
        /// current unit; in metric it is 100.
        /// </summary>
        public static double LengthMax => UnitHelpers.MeterToDisplay(100, UnitHelpers.UnitType, true);
        public static double AngleMin => 0.0;
        /// <summary>
        /// Flare angles are accepted from 0 to 180, both ends included.
        /// </summary>
        public static double AngleMax => 180.0;
        public static double RatioMin => 0.0;
        /// <summary>
        /// PositionTotalLength is a share, so it is held between 0 and 1, both ends included.
        /// </summary>
        public static double RatioMax => 1.0;

        private bool _enableAutoLeadLine;
        private AutoCraftEnableRangeType _selectEnableRange = AutoCraftEnableRangeType.AllElement;
        private LeadLineType _selectInLeadLineType = LeadLineType.Line;
        /// <summary>
        /// The defaults are a straight lead-in of 2 (stored metric) at 90 degrees and no lead-out.
        /// OutLength 0 and the ratio 0.5 also pass every check.
        /// </summary>
        private double _inLength = 2;
        private double _inFlareAngle = 90;
        private LeadLineType _selectOutLeadLineType = LeadLineType.None;
        private double _outLength;
        private double _outFlareAngle = 90;
        /// <summary>
        /// These fields start at each enum's zero value.
        /// </summary>
        private LeadLinePositionType _selectLeadLinePositionType;
        private ByCorEdgeType _selectByCorEdgeType;
        private double _positionTotalLength = 0.5;
        private ByAxisyOffsetType _selectByAxisyOffset;
        private bool _skipCorner;

        [Persist]
        public bool EnableAutoLeadLine
        {
            get { return _enableAutoLeadLine; }
            set { Set(ref _enableAutoLeadLine, value); }
        }

        [Persist]
        public AutoCraftEnableRangeType SelectEnableRange
        {
            get { return _selectEnableRange; }
            set { Set(ref _selectEnableRange, value); }
        }

        [Persist]
        public LeadLineType SelectInLeadLineType
        {
            get { return _selectInLeadLineType; }
            set { Set(ref _selectInLeadLineType, value); }
        }

        [Persist]
        public double InLength
        {
            // For inch the getter applies the legacy factor (isField false), the same factor
            // choice the setter uses; metric values pass through unchanged.
            get { return UnitHelpers.MeterToDisplay(_inLength, UnitHelpers.UnitType, false); }
            set
            {
                // Only inch input is converted; any other unit stores the value unchanged. Example
                // in metric: setting 3 stores 3, and the getter returns 3.
                _inLength = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;
                RaisePropertyChanged("InLength");
                RaisePropertyChanged("Error");
            }
        }

        [Persist]
        public double InFlareAngle
        {
            get { return _inFlareAngle; }
            // Assigned directly and raised by hand, so Error is evaluated again after every edit,
            // even when the value is the same.
            set { _inFlareAngle = value; RaisePropertyChanged("InFlareAngle"); RaisePropertyChanged("Error"); }
        }

        [Persist]
        public LeadLineType SelectOutLeadLineType
        {
            get { return _selectOutLeadLineType; }
            set { Set(ref _selectOutLeadLineType, value); }
        }

        [Persist]
        public double OutLength
        {
            get { return UnitHelpers.MeterToDisplay(_outLength, UnitHelpers.UnitType, false); }
            set
            {
                _outLength = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;
                RaisePropertyChanged("OutLength");
                RaisePropertyChanged("Error");
            }
        }

        [Persist]
        public double OutFlareAngle
        {
            get { return _outFlareAngle; }
            set { _outFlareAngle = value; RaisePropertyChanged("OutFlareAngle"); RaisePropertyChanged("Error"); }
        }

        [Persist]
        public LeadLinePositionType SelectLeadLinePositionType
        {
            get { return _selectLeadLinePositionType; }
            set { Set(ref _selectLeadLinePositionType, value); }
        }

        [Persist]
        public ByCorEdgeType SelectByCorEdgeType
        {
            get { return _selectByCorEdgeType; }
            set { Set(ref _selectByCorEdgeType, value); }
        }

        /// <summary>
        /// Position of the lead along the contour as a share of its total length.
        /// </summary>
        [Persist]
        public double PositionTotalLength
        {
            get { return _positionTotalLength; }
            // Example: 0.5 puts the lead halfway along the contour's total length, while 1.2 makes
            // the indexer report the ratio range.
            set { _positionTotalLength = value; RaisePropertyChanged("PositionTotalLength"); RaisePropertyChanged("Error"); }
        }

        [Persist]
        public ByAxisyOffsetType SelectByAxisyOffset
        {
            get { return _selectByAxisyOffset; }
            set { Set(ref _selectByAxisyOffset, value); }
        }

        [Persist]
        public bool SkipCorner
        {
            get { return _skipCorner; }
            set { Set(ref _skipCorner, value); }
        }

        public string Error
        {
            get
            {
                // The order here fixes the order of lines in Error: the lengths, then the angles,
                // then the ratio.
                var errors = new List<string> { this["InLength"], this["OutLength"], this["InFlareAngle"], this["OutFlareAngle"], this["PositionTotalLength"] };
                // Empty when every check passes. For example, InLength -1 and OutFlareAngle 200
                // give two lines under the localized lead heading, followed by a colon and
                // newline.
                var content = string.Join(Environment.NewLine, errors.Where(t => !string.IsNullOrEmpty(t)));
                if (!string.IsNullOrEmpty(content))
                    content = Localizer.LS("NcEditorWPF.AutoCraft.LeadLine", "引线") + ":\n" + content;
                return content;
            }
        }

        public string this[string columnName]
        {
            get
            {
                // Shared range template with two placeholders, one for the lower bound and one for
                // the upper bound.
                string range = Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字");
                switch (columnName)
                {
                    case "InLength":
                        // Lengths are compared in the display unit against limits in that same
                        // unit, so the check still holds after a unit switch. Bounds print with up
                        // to six decimals, with trailing zeros dropped.
                        if (InLength < LengthMin || InLength > LengthMax)
                            return Localizer.LS("NcEditorWPF.AutoCraft.InLength", "引入长度:") + string.Format(range, LengthMin.ToString("0.######"), LengthMax.ToString("0.######"));
                        break;
                    case "OutLength":
                        if (OutLength < LengthMin || OutLength > LengthMax)
                            return Localizer.LS("NcEditorWPF.AutoCraft.OutLength", "引出长度:") + string.Format(range, LengthMin.ToString("0.######"), LengthMax.ToString("0.######"));
                        break;
                    case "InFlareAngle":
                        // Angle bounds use default formatting, so the message shows 0 and 180.
                        if (InFlareAngle < AngleMin || InFlareAngle > AngleMax)
                            return Localizer.LS("NcEditorWPF.AutoCraft.InAngle", "引入角度:") + string.Format(range, AngleMin, AngleMax);
                        break;
                    case "OutFlareAngle":
                        if (OutFlareAngle < AngleMin || OutFlareAngle > AngleMax)
                            return Localizer.LS("NcEditorWPF.AutoCraft.OutAngle", "引出角度:") + string.Format(range, AngleMin, AngleMax);
                        break;
                    case "PositionTotalLength":
                        // A ratio outside 0 to 1 fails; both ends are allowed.
                        if (PositionTotalLength < RatioMin || PositionTotalLength > RatioMax)
                            return Localizer.LS("NcEditorWPF.AutoCraft.PositionRatio", "位置比例:") + string.Format(range, RatioMin, RatioMax);
                        break;
                }
                // Unlisted names and values in range both give an empty string, meaning no error.
                return string.Empty;
            }
        }
    }
}
