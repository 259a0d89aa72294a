/*
 * Observable record of one tube result, filled either property by property or from a
 * Message.ResultInfo. Most properties raise PropertyChanged through ObservableObject.Set, but
 * TotalLength and ZoneParts do not notify. Thickness has three views: Thickness and ThicknessUnit
 * share one backing field, and ThicknessGYUnit is stored separately. Their LocalizedRange
 * attributes allow 0.01 to 15.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Model {
    public class TubeResult : GalaSoft.MvvmLight.ObservableObject {



        public TubeResult() {
        }

        /// <summary>
        /// Copies the result fields and derives UsedPartCount as PartCount times TotalCount; for
        /// example, 3 parts and a total of 4 give 12. Both lengths are wrapped as metric GYUnit
        /// values. Thickness is written to the field, so no notification fires for it. Each entry
        /// of Parts becomes a ZonePartInfo with its list index, ID 0 and the entry as rate.
        /// NestedCount, RemainCount, Type, StrMaterial and StrFileName keep their defaults.
        /// </summary>
        public TubeResult(Message.ResultInfo resultInfo) {
            StrId = resultInfo.ID.ToString();
            StrName = resultInfo.Name;
            TotalCount = resultInfo.TotalCount;
            PartCount = resultInfo.PartCount;
            UsedPartCount = resultInfo.PartCount * resultInfo.TotalCount;
            Utilization = resultInfo.Utilization;
            RemainLength = new GYUnit(resultInfo.RemainedLength, Unit.UNIT_METRIC);
            TotalLength = new GYUnit(resultInfo.TotalLength, Unit.UNIT_METRIC);
            StrDesCription = resultInfo.Description;
            thickness = resultInfo.Thickness;
            ZoneParts = new List<Model.ZonePartInfo>();
            for (int j = 0; j < resultInfo.Parts.Count; j++)
                ZoneParts.Add(new ZonePartInfo(j, 0, resultInfo.Parts[j]));
        }
        public int Type {
            get { return type; }
            set {
                Set<int>(ref type, value, "Type");
            }
        }

        public string StrName {
            get { return strName; }
            set {
                Set<string>(ref strName, value, "StrName");
            }
        }

        public string StrMaterial {
            get { return strMaterial; }
            set {
                Set<string>(ref strMaterial, value, "StrMaterial");
            }
        }

        public string StrId {
            get { return strId; }
            set {
                Set<string>(ref strId, value, "StrId");
            }
        }

        public string StrFileName {
            get { return strFileName; }
            set {
                Set<string>(ref strFileName, value, "StrFileName");
            }
        }

        public int TotalCount {
            get { return totalCount; }
            set {
                Set<int>(ref totalCount, value, "TotalCount");
            }
        }

        public int PartCount {
            get { return _partCount; }
            set {
                Set<int>(ref _partCount, value, "PartCount");
            }
        }

        public int UsedPartCount {
            get { return _usedPartCount; }
            set {
                Set<int>(ref _usedPartCount, value, "UsedPartCount");
            }
        }

        public double Utilization {
            get { return _utilization; }
            set {
                Set<double>(ref _utilization, value, "Utilization");
            }
        }

        public GYUnit TotalLength { get; set; }

        public GYUnit RemainLength {
            get { return _remainLength; }
            set {
                Set<GYUnit>(ref _remainLength, value, "RemainLength");
            }
        }

        /// <summary>
        /// Set only by the ResultInfo constructor; with the parameterless constructor it stays
        /// null.
        /// </summary>
        public List<ZonePartInfo> ZoneParts { get; private set; }

        public int NestedCount {
            get { return nestedCount; }
            set {
                Set<int>(ref nestedCount, value, "NestedCount");
            }
        }

        public int RemainCount {
            get { return remainCount; }
            set {
                Set<int>(ref remainCount, value, "RemainCount");
            }
        }

        /// <summary>
        /// Succeeds only when the thickness is above 0.001 and at most 0.05; for example, 0.05
        /// passes and 0.001 fails. Anything else returns a failed result.
        /// </summary>
        public static ValidationResult IsThicknessValid(double thickness) {
            return (thickness <= 0.05 && thickness > 0.001) ?
                ValidationResult.Success :
                new ValidationResult(
                    string.Format("The {0} field cannot be in the future.", "HireDate"));
        }
        /// <summary>
        /// The raw field value is validated against 0.01 to 15 with a localized message. The setter
        /// notifies Thickness only, not ThicknessUnit.
        /// </summary>
        [LocalizedRange(0.01, 15, ErrorMessageKey = "NcEditorWPF.Model.RangeErrorMsg", ErrorMessage = "{0}必须在范围{1} - {2}内")]
        [LocalizedDisplayName("EditTargets.AddPlateDlg.THICKNESS", "厚度")]
        public double Thickness {
            get { return thickness; }
            set {
                thickness = value;
                this.RaisePropertyChanged("Thickness");
            }
        }

        [LocalizedRange(0.01, 15, ErrorMessageKey = "NcEditorWPF.Model.RangeErrorMsg", ErrorMessage = "{0}必须在范围{1} - {2}内")]
        [DisplayFormat(DataFormatString = "#######.#####", ApplyFormatInEditMode = true)]
        public double ThicknessUnit {
            // In inch mode the shared field is converted with MeterToInch; otherwise it is
            // returned unchanged. The setter reverses this with InchToMeter. Only ThicknessUnit is
            // raised, so writes here do not refresh bindings to Thickness.
            get
            {
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                    return UnitHelpers.MeterToInch(thickness, false);
                else
                    return thickness;
            }
            set
            {
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                    thickness =  UnitHelpers.InchToMeter(value, false);
                else
                    thickness = value;
                this.RaisePropertyChanged("ThicknessUnit");
            }
         }

        /// <summary>
        /// Because the value is a GYUnit, LocalizedRangeAttribute takes its GYUnit branch and
        /// compares ValueOfCurUnit with the converted limits. The value starts as a metric zero.
        /// </summary>
        [LocalizedRange(0.01, 15, ErrorMessageKey = "NcEditorWPF.Model.RangeErrorMsg", ErrorMessage = "{0}必须在范围{1} - {2}内")]
        [LocalizedDisplayName("EditTargets.AddPlateDlg.THICKNESS", "厚度")]
        public GYUnit ThicknessGYUnit {
            get { return _thicknessGYUnit; }
            set {
                Set<GYUnit>(ref _thicknessGYUnit, value, "ThicknessGYUnit");
            }
        }

        public double LegThickness {
            get { return legThickness; }
            set {
                Set<double>(ref legThickness, value, "LegThickness");
            }
        }

        public double Area {
            get { return area; }
            set {
                Set<double>(ref area, value, "Area");
            }
        }

        public NestRule NestRule {
            get { return nestRule; }
            set {
                Set<NestRule>(ref nestRule, value, "NestRule");
            }
        }

        public string StrDesCription {
            get { return strDesCription; }
            set {
                Set<string>(ref strDesCription, value, "StrDesCription");
            }
        }

        int type;
        string strName;
        string strMaterial;
        string strId;
        string strFileName;
        int totalCount;
        int nestedCount;
        int remainCount;
        double thickness;
        double legThickness;
        double area;
        string strDesCription;
        int _partCount;
        int _usedPartCount;
        double _utilization;
        GYUnit _remainLength;
        /// <summary>
        /// Every instance starts with its own NestRule and a metric zero GYUnit. The other
        /// reference fields start null unless the ResultInfo constructor fills them.
        /// </summary>
        NestRule nestRule = new NestRule();
        GYUnit _thicknessGYUnit = new GYUnit(0.0, Unit.UNIT_METRIC);
    }
}
