/*
 * Holds the settings for automatically inserting micro-joints and checks them for a WPF view
 * through IDataErrorInfo. Length-like values are kept in an internal unit: setters convert typed
 * values only when UnitHelpers.UnitType is inch, and getters convert back through
 * UnitHelpers.MeterToDisplay. Every validated setter also raises "Error", so a bound view re-reads
 * the combined message, which the Error property builds by calling the indexer once per checked
 * property. Setters never clamp, so out-of-range values are stored as typed and only reported.
 * Choosing the insertion type toggles two Visibility properties that show either the count fields
 * or the interval fields.
 */
using Bravevia.NcEditor.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight;
using NcEditorWPF.Helper;
using System.ComponentModel;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// The constructor writes backing fields directly, so defaults skip unit conversion and raise
    /// no notifications; every later change goes through the property setters.
    /// </summary>
    public class MicroConnectParamModel : ObservableObject, IDataErrorInfo
    {
        /// <summary>
        /// 数量前端显示可视性
        /// </summary>
        private Visibility _numVisibility;
        /// <summary>
        /// 间隔前端显示可视性
        /// </summary>
        private Visibility _intervalVisibility;

        /// <summary>
        /// 长度
        /// </summary>
        private double _byIntervalLength;

        /// <summary>
        /// 长度
        /// </summary>
        private double _byNumLength;

        /// <summary>
        /// 微连插入类别
        /// </summary>
        private AutoMicroConnectType _selectAutoMicroConnectType;

        /// <summary>
        /// 微连
        /// </summary>
        private bool _enableAutoMicroConnect;

        /// <summary>
        /// 数量
        /// </summary>
        private int _number;

        /// <summary>
        /// 间距
        /// </summary>
        private double _interval;

        /// <summary>
        /// 最小角度微连 
        /// </summary>
        private bool _isMinAngleA;

        /// <summary>
        /// 拐角避让
        /// </summary>
        private bool _isCornerAvoidance;

        /// <summary>
        /// 避让长度
        /// </summary>
        private double _avoidLength;

        /// <summary>
        /// 角度
        /// </summary>
        private double _cornerAngle;

        /// <summary>
        ///作用范围
        /// </summary>
        private AutoCraftEnableRangeType _selectEnableRange;

        /// <summary>
        /// 小轮廓
        /// </summary>
        private double _smallThreshold;

        /// <summary>
        /// 大轮廓
        /// </summary>
        private double _largeThreshold;

        /// <summary>
        /// 使能
        /// </summary>
        private bool _enableSmall;

        /// <summary>
        /// 使能
        /// </summary>
        private bool _enableMiddle;

        /// <summary>
        /// 使能
        /// </summary>
        private bool _enableLarge;

        /// <summary>
        /// Bounds for Number, used as an inclusive range by the indexer; plain integers with no
        /// unit conversion, so 1 and 100 pass and 0 or 101 fail.
        /// </summary>
        public static int NumberMin
        {
            get { return 1; }
        }

        public static int NumberMax
        {
            get
            {
                return 100;
            }
        }

        /// <summary>
        /// Inclusive degree-style bounds for CornerAngle, which is never unit-converted, so 90 and
        /// 180 themselves are valid.
        /// </summary>
        public static int CornerAngleMin
        {
            get { return 90; }
        }

        public static int CornerAngleMax
        {
            get
            {
                return 180;
            }
        }

        /// <summary>
        /// Threshold bounds go through MeterToDisplay with the flag set to true, while the property
        /// getters pass false. They are recomputed on every read from the current
        /// UnitHelpers.UnitType, so switching units changes the limits without raising any
        /// notification.
        /// </summary>
        public static double ThresholdMin
        {
            get { return UnitHelpers.MeterToDisplay(1, UnitHelpers.UnitType, true); }
        }

        public static double ThresholdMax
        {
            get
            {
                return UnitHelpers.MeterToDisplay(1000, UnitHelpers.UnitType, true);
            }
        }

        /// <summary>
        /// Interval bounds share their base values, 0.001 to 10000, with the Length bounds below.
        /// </summary>
        public static double IntervalMin
        {
            get { return UnitHelpers.MeterToDisplay(0.001, UnitHelpers.UnitType, true); }
        }

        public static double IntervalMax
        {
            get
            {
                return UnitHelpers.MeterToDisplay(10000, UnitHelpers.UnitType, true);
            }
        }

        /// <summary>
        /// Range checked against both ByIntervalLength and ByNumLength.
        /// </summary>
        public static double LengthMin
        {
            get { return UnitHelpers.MeterToDisplay(0.001, UnitHelpers.UnitType, true); }
        }

        public static double LengthMax
        {
            get
            {
                return UnitHelpers.MeterToDisplay(10000, UnitHelpers.UnitType, true);
            }
        }

        /// <summary>
        /// The AvoidLength upper bound starts from 10, far tighter than the 10000 allowed for
        /// intervals and lengths.
        /// </summary>
        public static double AvoidLengthMin
        {
            get { return UnitHelpers.MeterToDisplay(0.001, UnitHelpers.UnitType, true); }
        }

        public static double AvoidLengthMax
        {
            get
            {
                return UnitHelpers.MeterToDisplay(10, UnitHelpers.UnitType, true);
            }
        }

        #region Property

        /// <summary>
        /// 数量前端显示可视性
        /// </summary>
        [Persist]
        public Visibility NumVisibility
        {
            get { return _numVisibility; }
            set
            {
                // Visibility affects no check, yet Error is still raised so a bound view refreshes
                // its combined message whenever the visible fields switch.
                _numVisibility = value;
                RaisePropertyChanged("NumVisibility");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 间隔前端显示可视性
        /// </summary>
        [Persist]
        public Visibility IntervalVisibility
        {
            get { return _intervalVisibility; }
            set
            {
                _intervalVisibility = value;
                RaisePropertyChanged("IntervalVisibility");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 插入类型为间隔的插入长度
        /// </summary>
        [Persist]
        public double ByIntervalLength
        {
            // The getter turns the stored internal value into display units on each read, so a
            // unit switch changes what is shown without any notification from this model.
            get { return UnitHelpers.MeterToDisplay(_byIntervalLength, UnitHelpers.UnitType, false); }
            set
            {
                // Only inch input is converted back; any other unit is stored as typed, which is
                // why the round trip through the getter depends on the current UnitType.
                _byIntervalLength = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;
                RaisePropertyChanged("ByIntervalLength");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 插入类型为数量的插入长度
        /// </summary>
        [Persist]
        public double ByNumLength
        {
            get { return UnitHelpers.MeterToDisplay(_byNumLength, UnitHelpers.UnitType, false); }
            set
            {
                _byNumLength = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;
                RaisePropertyChanged("ByNumLength");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 微连插入类别
        /// </summary>
        [Persist]
        public AutoMicroConnectType SelectAutoMicroConnectType
        {
            get { return _selectAutoMicroConnectType; }
            set
            {
                // The field is stored before the visibilities change, so handlers reacting to
                // NumVisibility or IntervalVisibility already see the new type.
                _selectAutoMicroConnectType = value;

                switch (value)
                {
                    // Every value other than ByNum, including any future enum member, shows the
                    // interval fields. Hidden rather than Collapsed keeps the hidden controls'
                    // layout space.
                    default:
                        NumVisibility = Visibility.Hidden;
                        IntervalVisibility = Visibility.Visible;
                        break;
                    case AutoMicroConnectType.ByNum:
                        NumVisibility = Visibility.Visible;
                        IntervalVisibility = Visibility.Hidden;
                        break;
                }
                // This setter raises no "Error" itself; the two visibility setters above already
                // did.
                RaisePropertyChanged("SelectAutoMicroConnectType");
            }
        }

        /// <summary>
        /// 使能
        /// </summary>
        [Persist]
        public bool EnableAutoMicroConnect
        {
            get { return _enableAutoMicroConnect; }
            set
            {
                _enableAutoMicroConnect = value;
                RaisePropertyChanged("EnableAutoMicroConnect");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Persist]
        public int Number
        {
            get { return _number; }
            set
            {
                // No clamping here: Number = 0 is stored and then reported by the indexer as
                // outside 1 to 100.
                _number = value;
                RaisePropertyChanged("Number");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 间距
        /// </summary>
        [Persist]
        public double Interval
        {
            get { return UnitHelpers.MeterToDisplay(_interval, UnitHelpers.UnitType, false); }
            set
            {
                // Interval is cross-checked against ByIntervalLength in the indexer. This setter
                // raises only Interval and Error, so a ByIntervalLength field bound with
                // per-property validation is not re-queried when Interval changes.
                _interval = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;

                RaisePropertyChanged("Interval");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 最小角度微连 
        /// </summary>
        [Persist]
        public bool IsMinAngleA
        {
            get { return _isMinAngleA; }
            set
            {
                // MvvmLight's Set raises PropertyChanged only when the value actually changes; no
                // "Error" is raised because this flag is not validated.
                Set(ref _isMinAngleA, value, "IsMinAngleA"); ;
            }
        }

        /// <summary>
        /// 拐角避让
        /// </summary>
        [Persist]
        public bool IsCornerAvoidance
        {
            get { return _isCornerAvoidance; }
            set
            {
                // Like IsMinAngleA, this flag has no check in the indexer and does not gate the
                // AvoidLength or CornerAngle checks.
                Set(ref _isCornerAvoidance, value, "IsCornerAvoidance"); ;
            }
        }

        /// <summary>
        /// 避让长度
        /// </summary>
        [Persist]
        public double AvoidLength
        {
            get { return UnitHelpers.MeterToDisplay(_avoidLength, UnitHelpers.UnitType, false); }
            set
            {
                // Same conversion rule as the other lengths; the indexer compares the display
                // value against AvoidLengthMin to AvoidLengthMax.
                _avoidLength = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;

                RaisePropertyChanged("AvoidLength");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 角度
        /// </summary>
        [Persist]
        public double CornerAngle
        {
            get { return _cornerAngle; }
            set
            {
                // Stored raw with no unit conversion, because an angle does not depend on the
                // length unit.
                _cornerAngle = value;
                RaisePropertyChanged("CornerAngle");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary> 
        /// 作用范围
        /// </summary>
        [Persist]
        public AutoCraftEnableRangeType SelectEnableRange
        {
            get { return _selectEnableRange; }
            set
            {
                // The range choice is not validated; Error is raised only so the summary stays
                // current.
                _selectEnableRange = value;
                RaisePropertyChanged("SelectEnableRange");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 小轮廓 
        /// </summary>
        [Persist]
        public double SmallThreshold
        {
            get { return UnitHelpers.MeterToDisplay(_smallThreshold, UnitHelpers.UnitType, false); }
            set
            {
                // SmallThreshold is checked against LargeThreshold as well as its own range, but
                // this setter does not raise LargeThreshold, since LargeThreshold's check is
                // range-only.
                _smallThreshold = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;

                RaisePropertyChanged("SmallThreshold");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 大轮廓
        /// </summary>
        [Persist]
        public double LargeThreshold
        {
            get { return UnitHelpers.MeterToDisplay(_largeThreshold, UnitHelpers.UnitType, false); }
            set
            {
                _largeThreshold = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;

                RaisePropertyChanged("LargeThreshold");
                // SmallThreshold is re-raised because its check compares against LargeThreshold.
                // Example: with Small 50 and Large 40, SmallThreshold shows an error; setting
                // Large to 600 clears it only because this notification makes the view re-query
                // SmallThreshold.
                RaisePropertyChanged("SmallThreshold");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 使能
        /// </summary>
        [Persist]
        public bool EnableSmall
        {
            get { return _enableSmall; }
            set
            {
                // The three enable flags are checked together under the "EnableSmall" key, in the
                // indexer's "EnableSmall" case.
                _enableSmall = value;
                RaisePropertyChanged("EnableSmall");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 使能
        /// </summary>
        [Persist]
        public bool EnableMiddle
        {
            get { return _enableMiddle; }
            set
            {
                _enableMiddle = value;
                RaisePropertyChanged("EnableMiddle");
                // EnableSmall is re-raised because the "at least one size selected" error is
                // attached to the EnableSmall key. Turning Middle back on must clear the error
                // shown on the Small control.
                RaisePropertyChanged("EnableSmall");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// 使能
        /// </summary>
        [Persist]
        public bool EnableLarge
        {
            get { return _enableLarge; }
            set
            {
                _enableLarge = value;
                RaisePropertyChanged("EnableLarge");
                // Same reason as in EnableMiddle: the combined enable check is reported under the
                // EnableSmall key.
                RaisePropertyChanged("EnableSmall");
                RaisePropertyChanged("Error");
            }
        }
        #endregion

        public MicroConnectParamModel()
        {
            // The defaults are internal-unit values and are consistent with one another: Interval
            // 5 exceeds ByIntervalLength 1, SmallThreshold 50 is below LargeThreshold 500, and
            // CornerAngle 90 sits exactly on its inclusive lower bound.
            _selectAutoMicroConnectType = AutoMicroConnectType.ByNum;
            _enableAutoMicroConnect = false;
            _number = 5;
            _byIntervalLength = 1;
            _byNumLength = 1;
            _interval = 5;

            _isMinAngleA = false;
            _isCornerAvoidance = false;
            _avoidLength = 1;
            _smallThreshold = 50;
            _largeThreshold = 500;
            _enableSmall = true;
            _enableMiddle = true;
            _enableLarge = true;
            _cornerAngle = 90;
            // The visibilities are set by hand to match the ByNum default, because the
            // SelectAutoMicroConnectType setter logic does not run here.
            _numVisibility = Visibility.Visible;
            _intervalVisibility = Visibility.Hidden;
            _selectEnableRange = AutoCraftEnableRangeType.AllElement;
        }

        #region Implementation of IDataErrorInfo

        /// <summary>
        /// Gets an error message indicating what is wrong with this object.
        /// </summary>
        /// <returns>
        /// An error message indicating what is wrong with this object. The default is an empty string ("").
        /// </returns>
        public string Error
        {
            get
            {
                // The list order fixes the order of lines in the message. Every listed check runs
                // regardless of EnableAutoMicroConnect or the selected insertion type, so, for
                // example, an invalid Interval still appears while ByNum is chosen.
                var errors = new List<string>{
                    this["Interval"],
                    this["ByIntervalLength"],
                    this["ByNumLength"],
                    this["Number"],
                    this["SmallThreshold"],
                    this["LargeThreshold"],
                    this["EnableSmall"],
                    this["AvoidLength"],
                    this["CornerAngle"],
                };

                // Valid properties return string.Empty and are filtered out, so only failing
                // properties contribute lines.
                var content = string.Join(Environment.NewLine, errors.Where(t => !string.IsNullOrEmpty(t)));

                // The localized micro-joint label and a line break are prefixed only when
                // something failed; a fully valid model returns an empty string, which
                // IDataErrorInfo consumers treat as "no error".
                if (!string.IsNullOrEmpty(content))
                {
                    content = Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.MicroJoint", "微连") + ":\n" + content;
                }
                return content;
            }
        }

        /// <summary>
        /// Gets the <see cref="System.String" /> with the specified column name.
        /// </summary>
        /// <value>
        /// The <see cref="System.String" />.
        /// </value>
        /// <param name="columnName">Name of the column.</param>
        /// <returns>An error message indicating what is wrong with the individual property.</returns>
        public string this[string columnName]
        {
            get
            {
                // Each case returns the first failing check, with the range check first, so a
                // property yields at most one message.
                switch (columnName)
                {
                    case "Interval":
                        // Both sides are in display units. Example: Interval 0 fails here before
                        // the cross-check runs.
                        if (Interval < IntervalMin || Interval > IntervalMax)
                            return Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.MicroJoint", "微连") + Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.Space", "间隔:") + string.Format(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), IntervalMin.ToString("0.######"), IntervalMax.ToString("0.######"));
                        // Equal values fail. Interval 5 with ByIntervalLength 5 reports an error
                        // on Interval, while the ByIntervalLength case below passes, because its
                        // check is a strict greater-than.
                        if (Interval <= ByIntervalLength)
                            return string.Format(Bravevia.NcEditor.Localization.Localizer.LS("EditTargets.MicroConnectDlg_R2.FalseParameter", "微连间隔需要大于微连长度!"));
                        break;
                    case "ByIntervalLength":
                        if (ByIntervalLength < LengthMin || ByIntervalLength > LengthMax)
                            return Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.MicroJoint", "微连") + Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.BySpace", "按间隔") + Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.Length", "长度:") + string.Format(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), IntervalMin.ToString("0.######"), IntervalMax.ToString("0.######"));
                        // Reports the same "interval must exceed length" message as the Interval
                        // case, but only when the length is strictly larger.
                        if (ByIntervalLength > Interval)
                            return string.Format(Bravevia.NcEditor.Localization.Localizer.LS("EditTargets.MicroConnectDlg_R2.FalseParameter", "微连间隔需要大于微连长度!"));
                        break;
                    case "ByNumLength":
                        // ByNumLength has only a range check; nothing ties it to Number or
                        // Interval.
                        if (ByNumLength < LengthMin || ByNumLength > LengthMax)
                            return Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.MicroJoint", "微连") + Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.ByCounts", "按数量") + Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.Length", "长度:") + string.Format(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), LengthMin.ToString("0.######"), LengthMax.ToString("0.######"));
                        break;
                    case "Number":
                        // Example: Number 0 or 101 fails; 1 and 100 pass.
                        if (Number < NumberMin || Number > NumberMax)
                            return Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.MicroJoint", "微连") + Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.ByCounts", "按数量") + Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.Counts", "数量:") + string.Format(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), NumberMin.ToString(), NumberMax.ToString());
                        break;
                    case "AvoidLength":
                        if (AvoidLength < AvoidLengthMin || AvoidLength > AvoidLengthMax)
                            return Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.AvoidCorner", "拐角避让") + Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.AvoidLength", "避让长度:") + string.Format(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), AvoidLengthMin.ToString("0.##########"), AvoidLengthMax.ToString("0.##########"));
                        break;
                    case "CornerAngle":
                        // The message passes the integer bounds straight to string.Format without
                        // a number format.
                        if (CornerAngle < CornerAngleMin || CornerAngle > CornerAngleMax)
                            return Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.AvoidCorner", "拐角避让") + Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.CornerAngle", "拐角角度:") + string.Format(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), CornerAngleMin, CornerAngleMax);
                        break;
                    case "SmallThreshold":
                        // The range check comes first, so a too-small value is reported as out of
                        // range rather than against LargeThreshold.
                        if (SmallThreshold < ThresholdMin | SmallThreshold > ThresholdMax)
                            return Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.SmallThreshold", "小轮廓最大值") + string.Format(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), ThresholdMin.ToString("0.##########"), ThresholdMax.ToString("0.##########"));
                        // Equal thresholds fail: Small 500 with Large 500 gives this message, so
                        // Small must be strictly smaller.
                        if (SmallThreshold >= LargeThreshold)
                            return string.Format(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.PerimeterInvalid", "小轮廓最大值({0})应小于大轮廓最小值({1})"), SmallThreshold.ToString("0.######"), LargeThreshold.ToString("0.######"));
                        break;
                    case "LargeThreshold":
                        // LargeThreshold has only a range check; the ordering against
                        // SmallThreshold is reported solely under SmallThreshold.
                        if (LargeThreshold < ThresholdMin || LargeThreshold > ThresholdMax)
                            return Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.AutoCraft.LargeThreshold", "大轮廓最小值") + string.Format(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), ThresholdMin.ToString("0.##########"), ThresholdMax.ToString("0.##########"));
                        break;
                    case "EnableSmall":
                        // Fails only when all three flags are false; any one enabled size passes.
                        if (!EnableSmall && !EnableMiddle && !EnableLarge)
                            return Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.DingBat.NoneSelected", "最少选择一种大小的图形！");
                        break;
                }
                // Reached for valid values and for any column name not listed, so unknown
                // properties are never reported as invalid.
                return string.Empty;
            }
        }
        #endregion
    }
}
