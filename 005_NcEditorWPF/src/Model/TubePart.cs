/*
 * Bindable model of one tube part: identity, material, counts, thickness and length, plus a nest
 * rule. It can be built from a PartInfo. StatusColor follows RemainCount and is recalculated
 * whenever TotalCount or RemainCount is set: zero is green, positive red, negative yellow.
 * Thickness and ThicknessUnit share one backing field, and ThicknessUnit converts to inches when
 * the global unit type is inch. ThicknessGYUnit and Length are separate unit values, set only in
 * the PartInfo constructor or through their own setters.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NcEditorWPF.Helper;
using NcEditorWPF.Logic;
using NcEditorWPF.Message;
using System;
using System.ComponentModel.DataAnnotations;

namespace NcEditorWPF.Model
{
    public class TubePart : ObservableObject
    {
        private int type;
        /// <summary>
        /// 管料名称(反射)
        /// </summary>
       
        private string strName;

        /// <summary>
        /// 管材材质
        /// </summary>

        private string strMaterial;

        /// <summary>
        /// 管材ID
        /// </summary>
        private string strId;

        /// <summary>
        /// 文件名
        /// </summary>

        private string strFileName;

        /// <summary>
        /// 总数
        /// </summary>
        private int totalCount;
       
        /// <summary>
        /// 在套料视图loadTube右上角的小方框显示信息
        /// </summary>
        private string statusColor;
        private const string StatusRed = "Red";
        private const string StatusGreen = "Green";
        private const string StatusYellow = "Yellow";

        /// <summary>
        /// 已套料数量
        /// </summary>
        private int nestedCount;

        /// <summary>
        /// 余量，option
        /// </summary>
        private int remainCount;
  
        /// <summary>
        /// 厚度，option
        /// </summary>
        private double thickness;
        /// <summary>
        /// Kept apart from thickness; only the PartInfo constructor sets both from the same source
        /// value.
        /// </summary>
        private GYUnit _thicknessGYUnit = new GYUnit(0, Unit.UNIT_METRIC);

        /// <summary>
        /// 腿厚
        /// </summary>
        private double legThickness;

        private double area;
        
        /// <summary>
        /// 套料规则
        /// </summary>
        private NestRule nestRule = new NestRule();

        /// <summary>
        /// 管材描述字符串
        /// </summary>
        private string strDesCription;

        /// <summary>
        /// 校验消息
        /// </summary>
        private string message;
        private GYUnit _length;
       
        public TubePart()
        {

        }

        /// <summary>
        /// Copies counts, sizes, type, description and message from a PartInfo. ThicknessGYUnit is
        /// set from partInfo.Thickness in the metric unit.
        /// </summary>
        public TubePart(PartInfo partInfo)
        {
            StrId = partInfo.ID.ToString();
            StrName = partInfo.Name;
            TotalCount = partInfo.TotalCount;
            // Set after TotalCount; when TotalCount's setter runs, remainCount is still 0, so
            // StatusColor briefly becomes green. It is corrected here, e.g. total 10 and nested 12
            // give -2 and yellow.
            RemainCount = partInfo.TotalCount - partInfo.NestCount;
            NestedCount = partInfo.NestCount;
            Thickness = partInfo.Thickness;
            LegThickness = partInfo.LegThickness;
            Type = partInfo.Type;
            ThicknessGYUnit = new GYUnit(partInfo.Thickness, Unit.UNIT_METRIC);
            StrDesCription = partInfo.StrDesCription;
            Length = new GYUnit(partInfo.Length, Unit.UNIT_METRIC);
            this.Message = partInfo.Message;
         
        }

        public string  Message { get => message; set => Set(ref message, value); }
        public int Type
        {
            get => type;
            set => Set(ref type, value);
        }
        public string StrName
        {
            get => strName;
            set => Set(ref strName, value);
        }

        public string StrMaterial
        {
            get => strMaterial;
            set => Set(ref strMaterial, value);
        }
        public string StrId
        {
            get => strId;
            set => Set(ref strId, value);
        }

        public string StrFileName
        {
            get => strFileName;
            set => Set(ref strFileName, value);
        }
        public int TotalCount
        {
            get => totalCount;
            set
            {
                Set(ref totalCount, value);
                // Recomputed even when the value is unchanged; it depends only on RemainCount, not
                // on the new total.
                StatusColor = RemainCount == 0 ? StatusGreen : RemainCount > 0 ? StatusRed : StatusYellow;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public string StatusColor { get => statusColor; set => Set(ref statusColor, value); }

        public int NestedCount { get => nestedCount; set => Set(ref nestedCount, value); }
        public int RemainCount
        {
            get => remainCount;
            set
            {
                Set(ref remainCount, value);
                // Example: 5 remaining gives Red, 0 gives Green, -1 gives Yellow.
                StatusColor = RemainCount == 0 ? StatusGreen : RemainCount > 0 ? StatusRed : StatusYellow;
            }
        }
        public static ValidationResult IsThicknessValid(double thickness)
        {
            // Accepts only 0.001 < thickness ≤ 0.05; otherwise it returns a failure with a fixed
            // formatted message.
            if (thickness <= 0.05&& thickness > 0.001)
                return ValidationResult.Success;
            else
            return new ValidationResult(string.Format("The {0} field cannot be in the future.", "HireDate"));
        }
        [LocalizedRange(0.01, 15, ErrorMessageKey = "NcEditorWPF.Model.RangeErrorMsg", ErrorMessage = "{0}必须在范围{1} - {2}内")]
        [LocalizedDisplayName("EditTargets.AddPlateDlg.THICKNESS", "厚度")]
        public double Thickness
        {
            get => thickness;
            set
            {
                Set(ref thickness, value);
            }
        }

        [LocalizedRange(0.01, 15, ErrorMessageKey = "NcEditorWPF.Model.RangeErrorMsg", ErrorMessage = "{0}必须在范围{1} - {2}内")]
        [DisplayFormat(DataFormatString = "#######.#####", ApplyFormatInEditMode = true)]
        public double ThicknessUnit
        {
            //获取厚度单位
            get
            {
                // Reads the shared thickness field, converting it with MeterToInch when the global
                // unit is inch and returning it unchanged otherwise.
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                    return UnitHelpers.MeterToInch(thickness, false);
                else
                    return thickness;
            }
            //设定厚度单位
            set
            {
                double meter;
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                    meter = UnitHelpers.InchToMeter(value, false);
                else
                    meter = value;

                // Writes the same field as Thickness, but Set names ThicknessUnit in its
                // notification, so Thickness bindings are not told of the change.
                Set(ref thickness, meter);
            }
        }

        [LocalizedRange(0.01, 15, ErrorMessageKey = "NcEditorWPF.Model.RangeErrorMsg", ErrorMessage = "{0}必须在范围{1} - {2}内")]
        [LocalizedDisplayName("EditTargets.AddPlateDlg.THICKNESS", "厚度")]
        public GYUnit ThicknessGYUnit
        {
            get => _thicknessGYUnit;
            set => Set(ref _thicknessGYUnit, value);
        }
        public double LegThickness
        {
            get => legThickness;
            set
            {
                Set(ref legThickness, value);
            }
        }
        public double Area { get => area; set => Set(ref area, value); }

        public NestRule NestRule
        {
            get => nestRule;
            set => Set(ref nestRule, value);
        }

        public string StrDesCription
        {
            get => strDesCription;
            set => Set(ref strDesCription, value);
        }

        /// <summary>
        /// Null after the parameterless constructor.
        /// </summary>
        public GYUnit Length { get => _length; set => Set(ref _length, value); }
      
    }
}
