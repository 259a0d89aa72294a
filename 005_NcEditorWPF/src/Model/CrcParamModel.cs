/*
 * Holds the automatic kerf compensation settings as observable, persisted properties and validates
 * the two radii through IDataErrorInfo. The radius fields keep metric values. The getters convert
 * them to the current display unit and the setters convert back, so every read and write through
 * the properties is in the unit the user sees. Each radius setter also raises Error, whose text
 * joins the indexer's answers under a localized heading.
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
    /// Automatic kerf compensation settings. SelectCrcType counts from Type1, one above the
    /// engine's numbering. Radii are stored in metres and shown in the current display unit.
    /// </summary>
    public class CrcParamModel : GalaSoft.MvvmLight.ObservableObject, IDataErrorInfo
    {
        public static double LengthMin => 0.0;
        /// <summary>
        /// The upper limit is 100 metres in the display unit. It is computed on each read, so it
        /// follows a unit switch; in metric it is 100.
        /// </summary>
        public static double LengthMax => UnitHelpers.MeterToDisplay(100, UnitHelpers.UnitType, true);

        private bool _enableAutoCrc;
        private AutoCraftEnableRangeType _selectEnableRange = AutoCraftEnableRangeType.AllElement;
        private CrcBaseType _selectCrcType = CrcBaseType.Type1;
        private double _inLength;
        private double _outLength;
        private bool _isCrcTranslate = true;

        [Persist]
        public bool EnableAutoCrc
        {
            get { return _enableAutoCrc; }
            set { Set(ref _enableAutoCrc, value); }
        }

        [Persist]
        public AutoCraftEnableRangeType SelectEnableRange
        {
            get { return _selectEnableRange; }
            set { Set(ref _selectEnableRange, value); }
        }

        [Persist]
        public CrcBaseType SelectCrcType
        {
            get { return _selectCrcType; }
            set { Set(ref _selectCrcType, value); }
        }

        [Persist]
        public double InLength
        {
            // In metric the stored value is returned as is. In inch it goes through the legacy
            // factor (isField false), the same factor choice the setter uses in reverse.
            get { return UnitHelpers.MeterToDisplay(_inLength, UnitHelpers.UnitType, false); }
            set
            {
                // Only inch input is converted; any other unit is taken as metric. Example in
                // metric: setting 2 stores 2 and reads back 2.
                _inLength = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;
                // Raised by hand instead of through Set, so notifications fire even for an
                // unchanged value, and Error is raised because the range check depends on this
                // value.
                RaisePropertyChanged("InLength");
                RaisePropertyChanged("Error");
            }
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

        /// <summary>
        /// true: arc transition at corners; false: sharp corners.
        /// </summary>
        [Persist]
        public bool IsCrcTranslate
        {
            get { return _isCrcTranslate; }
            set { Set(ref _isCrcTranslate, value); }
        }

        public string Error
        {
            get
            {
                // Only the two radii are checked; the enum and bool settings have no check.
                var errors = new List<string> { this["InLength"], this["OutLength"] };
                var content = string.Join(Environment.NewLine, errors.Where(t => !string.IsNullOrEmpty(t)));
                if (!string.IsNullOrEmpty(content))
                    content = Localizer.LS("NcEditorWPF.AutoCraft.Crc", "补偿") + ":\n" + content;
                return content;
            }
        }

        public string this[string columnName]
        {
            get
            {
                string range = Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字");
                switch (columnName)
                {
                    case "InLength":
                        // Both bounds are inclusive and compared in the display unit: in metric, 0
                        // and 100 pass, while -1 or 100.5 fail. The bounds are printed with up to
                        // six decimals and no trailing zeros.
                        if (InLength < LengthMin || InLength > LengthMax)
                            return Localizer.LS("NcEditorWPF.AutoCraft.InRadius", "内圆半径:") + string.Format(range, LengthMin.ToString("0.######"), LengthMax.ToString("0.######"));
                        break;
                    case "OutLength":
                        if (OutLength < LengthMin || OutLength > LengthMax)
                            return Localizer.LS("NcEditorWPF.AutoCraft.OutRadius", "外圆半径:") + string.Format(range, LengthMin.ToString("0.######"), LengthMax.ToString("0.######"));
                        break;
                }
                return string.Empty;
            }
        }
    }
}
