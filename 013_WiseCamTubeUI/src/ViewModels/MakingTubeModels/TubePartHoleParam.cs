/*
 * Holds the settings of one row of holes cut into a tube part and keeps the derived values in
 * step. Shape and size give XmlHeight, rotation gives ActualHeight (the room one hole takes in the
 * row) and MaxWidth, and the face gives ValidLength, the length the row is laid out on. Setters
 * that change an input rerun this chain, which ends in Calc; Calc fills whichever of Count,
 * Distance, HeadMargin and TailMargin the SplitMode leaves free. Oblique cases are not computed
 * locally: Calculate clones the tube and part with only this hole, serializes them and asks the NC
 * editor through SendNcEditorMsg. Check validates the values before generation and may ask the
 * user to confirm small ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using WiseCamTubeUI.Checking;
using WiseCamTubeUI.Helpers;
using WiseCamTubeUI.Models.MakingTubeModels;

namespace WiseCamTubeUI.ViewModels.MakingTubeModels {
    public class TubePartHoleParam : BaseViewModelWithOwner<TubePartParam> {
        private int m_SplitMode;
        private int m_Type;
        private double m_AngleX;
        private double m_AngleY;
        private double m_AngleZ;
        private double m_Distance;
        private double m_HeadMargin;
        private double m_TailMargin;

        /// <summary>
        /// Internal so Calc can write the count it derives in distance mode without going through
        /// the Count setter; that change is then announced by hand.
        /// </summary>
        internal int m_Count;
        /// <summary>
        /// Reentrancy guard: Calc assigns Distance and the margins through their setters, which
        /// call Calc again, and those inner calls return at once while this is true.
        /// </summary>
        private bool m_Calculating;
        private int m_Style;
        /// <summary>
        /// Caches filled by SetOwner or lazily by OwnerPart and TubeParams, and cleared in
        /// Disconnect.
        /// </summary>
        private TubePartParam ownerPart;
        private MakeTubeParams tubeParams;
        private ModelCommand m_DeleteCommand;
        private ModelCommand m_CopyCommand;

        [XmlAttribute]
        public int SplitMode {
            get => m_SplitMode;
            set {
                if (!Set(ref m_SplitMode, value)) {
                    return;
                }
                // The three enable flags derive from SplitMode, so the UI is told to requery them
                // before the layout is redone.
                RaisePropertiesChangedEvent(nameof(CountEnabled), nameof(DistanceEnabled), nameof(HeadEnabled));
                Calc();
            }
        }
        [XmlAttribute]
        public int Type {
            get => m_Type;
            set {
                // Only shapes 0 to 3 (rect, circle, diamond, waist, as named in Check) are
                // accepted; other values are ignored without notice.
                if (value < 0 || value > 3) {
                    return;
                }
                if (!Set(ref m_Type, value)) {
                    return;
                }
                // Called without a value, so R is left alone when only the shape changes.
                UpdateXmlHeight();
                CalcActualHeight();
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("(0, ]")]
        public double Width {
            get => m_Width;
            set {
                // Widths above the current MaxWidth are dropped silently, except while loading, when
                // MaxWidth is read after Width. CalcMaxWidth clamps an existing width down through
                // this setter.
                if (value < 0 || value > MaxWidth && !UIConfigurations.IsDeserializing) {
                    return;
                }
                if (!Set(ref m_Width, value)) {
                    return;
                }
                // Passing the new width lets UpdateXmlHeight drop R to 0 when R exceeds half of
                // it.
                UpdateXmlHeight(value);
                CalcActualHeight();
            }
        }
        [XmlAttribute("HoleHeight"), LengthUnit, NumberRange("(0, ]")]
        public double Height {
            get => m_Height;
            set {
                // For a diamond, UpdateXmlHeight may raise Height through this same setter, so it
                // can re-enter itself once.
                if (value < 0 || !Set(ref m_Height, value)) {
                    return;
                }
                UpdateXmlHeight(value);
                CalcActualHeight();
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0, ]")]
        public double R { get; set; }
        [XmlAttribute, FormatValue, NumberRange("[-85, 85]")]
        public double AngleX {
            get => m_AngleX;
            set {
                if (!Set(ref m_AngleX, value)) {
                    return;
                }
                // Any nonzero AngleX sends CalcActualHeight to the external computation.
                CalcActualHeight();
            }
        }
        [XmlAttribute, FormatValue, NumberRange("[0, 360]")]
        public double AngleY {
            get => m_AngleY;
            set {
                if (!Set(ref m_AngleY, value)) {
                    return;
                }
                // AngleY selects the face, so both the width limit and the row length change;
                // passing true lets TryCopyValidLengthFromSameFace consider every other hole, not
                // only earlier ones.
                CalcMaxWidth();
                CalcValidLength(calledByPartOrHole: true);
            }
        }
        [XmlAttribute, FormatValue, NumberRange("[0, 180]")]
        public double AngleZ {
            get => m_AngleZ;
            set {
                if (!Set(ref m_AngleZ, value)) {
                    return;
                }
                // AngleZ turns the hole within its face, which changes both the width limit and
                // how much of the row one hole takes.
                CalcMaxWidth();
                CalcActualHeight();
            }
        }
        [XmlAttribute, NumberRange("[0, 1000]")]
        public int Count {
            get => m_Count;
            set {
                // Negative counts are ignored; 0 is kept and lays out no holes.
                if (value < 0 || !Set(ref m_Count, value)) {
                    return;
                }
                Calc();
            }
        }
        [XmlAttribute]
        public int Style {
            get => m_Style;
            set {
                // Skipped while there is no owner, because CalcValidLength reads Owner.Holes and
                // the owning part.
                if (!Set(ref m_Style, value) || Owner == null) {
                    return;
                }
                CalcValidLength(calledByPartOrHole: true);
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0, 10000]")]
        public double Distance {
            get => m_Distance;
            set {
                if (!Set(ref m_Distance, value)) {
                    return;
                }
                Calc();
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0, 10000]")]
        public double HeadMargin {
            get => m_HeadMargin;
            set {
                if (!Set(ref m_HeadMargin, value)) {
                    return;
                }
                Calc();
            }
        }
        [XmlAttribute, LengthUnit]
        public double TailMargin {
            get => m_TailMargin;
            set {
                if (!Set(ref m_TailMargin, value)) {
                    return;
                }
                Calc();
            }
        }
        [XmlAttribute]
        public string SkipHoles { get; set; }

        /// <summary>孔实际平均高度，不可修改属性</summary>
        [XmlAttribute]
        public double ActualHeight { get; set; } = 25;

        /// <summary>
        /// Written to XML as "Height" while Height itself is written as "HoleHeight". It is the
        /// shape's extent derived by UpdateXmlHeight and becomes ActualHeight when the hole is not
        /// rotated.
        /// </summary>
        [XmlAttribute("Height")]
        public double XmlHeight { get; set; } = 25;

        /// <summary>
        /// Upper bound enforced by the Width setter; CalcMaxWidth sets it to the face size minus
        /// two wall thicknesses.
        /// </summary>
        [XmlAttribute]
        public double MaxWidth { get; set; } = 47;

        /// <summary>
        /// Length over which Calc spreads the holes; set by CalcValidLength.
        /// </summary>
        [XmlAttribute]
        public double ValidLength { get; set; } = 100;

        /// <summary>
        /// Count is an input in every mode but 1, where Calc derives it; Distance is an input in
        /// modes 1 and 3, HeadMargin in modes 2 and 3.
        /// </summary>
        [XmlIgnore]
        public bool CountEnabled => SplitMode != 1;
        [XmlIgnore]
        public bool DistanceEnabled => (SplitMode & 1) == 1;
        [XmlIgnore]
        public bool HeadEnabled => SplitMode > 1;

        [XmlIgnore]
        public List<string> SplitModes => MakeTubeParams.SplitModes;
        [XmlIgnore]
        public List<string> HoleDepth => MakeTubeParams.HoleDepth;
        [XmlIgnore]
        public List<string> HoleTypes => MakeTubeParams.HoleTypes;
        private TubePartParam OwnerPart => ownerPart ?? (ownerPart = Owner);
        private MakeTubeParams TubeParams => tubeParams ?? (tubeParams = OwnerPart?.Owner);

        private double m_Width = 25;
        private double m_Height = 25;
        /// <summary>
        /// Refreshes both caches so OwnerPart and TubeParams follow the new owner, or become null
        /// with it.
        /// </summary>
        protected override void SetOwner(TubePartParam owner) {
            ownerPart = owner;
            tubeParams = owner?.Owner;
        }
        [XmlIgnore]
        public ModelCommand DeleteCommand => m_DeleteCommand ?? (m_DeleteCommand = new ModelCommand(OnDelete));

        private void OnDelete() {
            Owner.Holes.Remove(this);
        }
        [XmlIgnore]
        public ModelCommand CopyCommand => m_CopyCommand ?? (m_CopyCommand = new ModelCommand(OnCopy));

        /// <summary>
        /// Backing fields are copied directly, so building the copy runs no recalculation and keeps
        /// the derived values as they are; the command fields stay null so the copy builds its own
        /// commands.
        /// </summary>
        private void OnCopy() {
            Owner.Holes.Add(new TubePartHoleParam{
                m_AngleX = m_AngleX,
                m_AngleY = m_AngleY,
                m_AngleZ = m_AngleZ,
                m_Count = m_Count,
                m_Distance = m_Distance,
                m_HeadMargin = m_HeadMargin,
                m_Height = m_Height,
                m_SplitMode = m_SplitMode,
                m_Style = m_Style,
                m_TailMargin = m_TailMargin,
                m_Type = m_Type,
                m_Width = m_Width,

                ActualHeight = ActualHeight,
                MaxWidth = MaxWidth,
                R = R,
                ValidLength = ValidLength,
                XmlHeight = XmlHeight,
                m_CopyCommand = null,
                m_DeleteCommand = null,
            });
        }
        internal void Calc() {
            // A negative ActualHeight marks a hole size that could not be computed; the layout is
            // then left as it was.
            if (m_Calculating || ActualHeight < 0) {
                return;
            }
            m_Calculating = true;
            double leng = ValidLength;
            double realCenterDist;
            switch (m_SplitMode) {
                // Free length is shared equally by the gaps and both ends: ValidLength 100, Count
                // 3, ActualHeight 10 gives (100 - 30) / 4 = 17.5 for Distance and both margins. A
                // single hole has no gap, so Distance becomes 0.
                case 0://count
                    if (m_Count > 0) {
                        realCenterDist = leng - m_Count * ActualHeight;
                        // These setters call Calc again, which returns at once because of
                        // m_Calculating.
                        Distance = TailMargin = HeadMargin = realCenterDist / (m_Count + 1);//等距离，一头一尾
                        if (m_Count == 1) {
                            Distance = 0;
                        }
                    } else {
                        Distance = TailMargin = HeadMargin = 0;
                    }
                    break;
                case 1://dist
                    // Pitch is gap plus hole. With ValidLength 100, Distance 10, ActualHeight 10:
                    // pitch 20, Count 5, margin 0; 0 is below 5, so Count 4 and margin 10; then
                    // margin 10 - 5 = 5 and Count 5, since 5 holes and 4 gaps fill 90 plus two
                    // margins of 5.
                    realCenterDist = m_Distance + ActualHeight;
                    m_Count = (int)(leng / realCenterDist);
                    if (m_Count > 0) {
                        TailMargin = HeadMargin = (leng - realCenterDist * m_Count) * 0.5;
                        if (m_TailMargin < ActualHeight * 0.5) {
                            m_Count--;
                            TailMargin = HeadMargin = (leng - realCenterDist * m_Count) * 0.5;
                        }
                        TailMargin = HeadMargin = m_HeadMargin - ActualHeight * 0.5;
                        m_Count++;//要权衡一次
                    } else {
                        TailMargin = HeadMargin = 0;
                    }
                    // m_Count was written directly, so the UI must be told Count changed.
                    RaisePropertyChangedEvent(nameof(Count));
                    break;
                case 2://dist+count
                    // Margins are equal and the gaps absorb the rest: ValidLength 100, HeadMargin
                    // 5, ActualHeight 10, Count 5 gives pitch (100 - 10 - 10) / 4 = 20 and
                    // Distance 10.
                    realCenterDist = 0;
                    if (m_Count > 1) {
                        TailMargin = HeadMargin;
                        realCenterDist = (leng - m_HeadMargin - m_HeadMargin - ActualHeight) / (m_Count - 1);
                        Distance = realCenterDist - ActualHeight;
                    } else if (m_Count == 1) {
                        Distance = 0;
                        TailMargin = leng - m_HeadMargin - ActualHeight;
                    } else {
                        Distance = TailMargin = 0;
                    }
                    break;
                case 3://head+count
                    // Tail takes what is left: ValidLength 100, HeadMargin 5, Distance 10,
                    // ActualHeight 10, Count 5 gives 100 - 5 - 80 - 10 = 5.
                    realCenterDist = m_Distance + ActualHeight;
                    TailMargin = leng - m_HeadMargin - realCenterDist * (m_Count - 1) - ActualHeight;
                    break;
                default://移除
                    // Count = 0 goes through its setter, whose Calc call returns because the guard
                    // is still set.
                    TailMargin = HeadMargin = 0;
                    Count = 0;
                    break;
            }
            m_Calculating = false;
            // The tube shape's total hole count depends on this row, so it is refreshed after
            // every layout.
            Owner?.Owner?.TubeShape?.RaisePropertyChangedEvent(nameof(TubeShapeParam.TotalHoles));
        }
        private void CalcActualHeight() {
            if (m_AngleX == 0) {
                // AngleZ is limited to [0, 180], so this matches 0 and 180 and the next test
                // matches 90, where the hole lies turned and its width runs along the row.
                if (m_AngleZ % 180 == 0) {
                    ActualHeight = XmlHeight;
                    Calc();
                    return;
                } else if (m_AngleZ % 90 == 0) {
                    ActualHeight = m_Width;
                    Calc();
                    return;
                }
            }
            // Tilted or other rotations use the first value returned by the NC editor.
            double[] wh = Calculate(0);
            ActualHeight = wh[0];
            Calc();
            // Calculate leaves IsCalculating set; only this path reaches it, so it is cleared
            // here.
            UIConfigurations.IsCalculating = false;
        }
        internal void CalcMaxWidth() {
            double[] wh = null;
            TubeShapeParam tubeShape = TubeParams.TubeShape;
            if (tubeShape == null) {
                UIConfigurations.IsCalculating = false;
                return;
            }
            // A tube shape of Type 1 uses its Width on every face; otherwise faces at AngleY 0/180
            // use the width and 90/270 the height.
            if (tubeShape.Type == 1) {
                wh = new double[] { 0, tubeShape.Width };
            } else if (m_AngleY == 0 || m_AngleY == 180) {
                wh = new double[] { 0, tubeShape.Width };
            } else if (m_AngleY == 90 || m_AngleY == 270) {
                wh = new double[] { 0, tubeShape.Height };
            }
            if (wh == null) {
                // Other face angles take the second value returned by the NC editor.
                wh = Calculate(1);
            }
            MaxWidth = wh[1];
            // A wall thickness is removed on each side: face 50 with thickness 1.5 leaves 47.
            MaxWidth -= tubeShape.Thickness;
            MaxWidth -= tubeShape.Thickness;
            UIConfigurations.IsCalculating = false;
            // The width is clamped through its setter so XmlHeight and ActualHeight follow;
            // MaxWidth itself passes the setter's limit check.
            if (m_Width > MaxWidth) {
                Width = MaxWidth;
            }
        }
        internal void CalcValidLength(double? lengOffset = null, bool calledByPartOrHole = false) {
            // An offset shifts the current length and relays out the row without any face lookup.
            if (lengOffset != null) {
                ValidLength += lengOffset.Value;
                Calc();
                return;
            }
            if (TryCopyValidLengthFromSameFace(calledByPartOrHole)) {
                return;
            }
            // At AngleY 0 the part's SurfaceLength is used directly.
            if (m_AngleY == 0) {
                ValidLength = OwnerPart.SurfaceLength;
                Calc();
                return;
            }
            double[] wh = Calculate(3);
            ValidLength = wh[0];
            Calc();
            UIConfigurations.IsCalculating = false;
        }
        /// <summary>
        /// Takes a request type (0 for ActualHeight, 1 for MaxWidth, 3 for ValidLength) and returns
        /// the NC editor's two double results.
        /// </summary>
        private double[] Calculate(int type) {
            UIConfigurations.IsCalculating = true;
            UIConfigurations.IsDeserializing = true;
            // Clones into the model types and strips them to this part and this hole, so the
            // editor sees the hole alone.
            WiseCamTubeUI.Models.MakingTubeModels.MakeTubeParams makeTubeParams = XmlHelper.CloneShape(TubeParams);
            makeTubeParams.Parts.Clear();
            WiseCamTubeUI.Models.MakingTubeModels.TubePartParam tubePart = XmlHelper.ClonePart(OwnerPart);
            makeTubeParams.Parts.Add(tubePart);
            tubePart.Holes.Clear();
            WiseCamTubeUI.Models.MakingTubeModels.TubePartHoleParam hole = XmlHelper.CloneHole(this);
            tubePart.Holes.Add(hole);
            // One hole is placed for size requests; the length request sends none.
            hole.Count = type == 3 ? 0 : 1;
            string str = XmlHelper.Serialize(makeTubeParams);
            // Unmanaged buffer for two doubles; only the first, holding the request type, is
            // written before the call.
            IntPtr intPtr = Marshal.AllocHGlobal(8 * 2);//2 doubles
            double[] pValue = new double[] { type, 0 };
            Marshal.Copy(pValue, 0, intPtr, 1);
            SendNcEditorMsg("GetHeightFromTubeParam", str, intPtr);
            // The editor's answer is read back from both slots of the same buffer.
            Marshal.Copy(intPtr, pValue, 0, 2);
            Marshal.FreeHGlobal(intPtr);
            // IsCalculating stays set; each caller clears it.
            UIConfigurations.IsDeserializing = false;
            return pValue;
        }
        private void UpdateXmlHeight(double value = -1) {
            switch (m_Type) {
                case 1://circle
                    // A circle's extent is its diameter, taken from Width.
                    XmlHeight = m_Width;
                    break;
                case 2://diamond
                    // Height acts as the side and half of Width as half of one diagonal; XmlHeight
                    // is the other diagonal.
                    double h = m_Width * 0.5;
                    if (m_Height <= h) {
                        // A side no longer than half the width cannot form a diamond, so Height is
                        // raised to h + 1 through its setter, which reruns this method.
                        Height = h + 1;
                    } else {
                        // Width 20 and side 26 give 2 × sqrt(676 − 100) = 48.
                        XmlHeight = Math.Sqrt(m_Height * m_Height - h * h) * 2;
                    }
                    break;
                default:
                    XmlHeight = m_Height;
                    break;
            }
            if (value < 0) {
                return;
            }
            value *= 0.5;
            // R may not exceed half the size that was just set.
            if (R > value) {
                R = 0;
            }
        }
        /// <summary>
        /// Reuses the ValidLength of another hole on the same face instead of asking the NC editor.
        /// </summary>
        private bool TryCopyValidLengthFromSameFace(bool calledByPartOrHole) {
            foreach (TubePartHoleParam item in Owner.Holes) {
                if (item == this) {
                    // Without calledByPartOrHole, the search stops at this hole, so only earlier
                    // holes are compared.
                    if (!calledByPartOrHole) {
                        return false;
                    }
                    continue;
                }
                // Holes on the same side of the Style 2 split match at equal AngleY; holes on
                // different sides match when AngleY differs by exactly 180, such as 90 and 270.
                if (m_Style < 2) {
                    if (item.m_Style < 2) {
                        if (m_AngleY != item.m_AngleY) {
                            continue;
                        }
                    } else {
                        if (Math.Abs(m_AngleY - item.m_AngleY) != 180) {
                            continue;
                        }
                    }
                } else {
                    if (item.m_Style < 2) {
                        if (Math.Abs(m_AngleY - item.m_AngleY) != 180) {
                            continue;
                        }
                    } else {
                        if (m_AngleY != item.m_AngleY) {
                            continue;
                        }
                    }
                }
                // The first match wins and its length is copied as is.
                ValidLength = item.ValidLength;
                Calc();
                return true;
            }
            return false;
        }
        internal bool Check() {
            // When the owning part's Count is 0 the hole is not validated and passes.
            if (Owner.Count == 0) {
                return true;
            }
            TubeShapeParam tubeShape = TubeParams.TubeShape;
            if (ActualHeight < 0) {
                throw new Exception($"{Owner.Title} {"WiseCamTubeUI.MakeTube.HoleSizeParamTooSmall".LS("孔尺寸参数太小，无法生成结果！")}");
            }
            switch (m_Type) {
                case 0://rect
                    if (!CheckRect(tubeShape)) {
                        return false;
                    }
                    break;
                case 1://circle
                    if (!CheckCircle(tubeShape)) {
                        return false;
                    }
                    break;
                case 2://diamond
                    if (!CheckDiamond(tubeShape)) {
                        return false;
                    }
                    break;
                case 3://waist
                    if (!CheckWaist(tubeShape)) {
                        return false;
                    }
                    break;
                default:
                    return false;
            }
            // Negative spacing cannot be cut and aborts with an exception rather than a prompt.
            if (m_HeadMargin < 0 || m_TailMargin < 0 || m_Distance < 0) {
                throw new ArgumentException($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.InvalidHoleParam".LS("孔参数异常！")}");
            }
            // Any spacing under 0.001 asks the user; declining stops generation.
            if (m_Count > 1) {
                if ((m_HeadMargin < 0.001 || m_TailMargin < 0.001 || m_Distance < 0.001) && System.Windows.MessageBox.Show($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleParamTooSmall".LS("孔参数过小时可能生成失败，是否继续？")}", "WiseCamTubeUI.MakeTube.Tips".LS("提示"), System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.Yes) {
                    return false;
                }
            } else if (m_Count == 1) {
                // With one hole Calc sets Distance to 0, so only the margins are tested.
                if (m_HeadMargin < 0.001 || m_TailMargin < 0.001) {
                    if (System.Windows.MessageBox.Show($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleParamTooSmall".LS("孔参数过小时可能生成失败，是否继续？")}", "WiseCamTubeUI.MakeTube.Tips".LS("提示"), System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.Yes) {
                        return false;
                    }
                }
            }
            return true;
        }
        private bool CheckRect(TubeShapeParam tubeShape) {
            // Hard limits throw, while sizes under 0.05 only ask the user to confirm.
            if (XmlHeight >= OwnerPart.Length) {
                throw new ArgumentException($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleHeightTooBig".LS("孔高度过大！")}");
            }
            if (m_Width >= tubeShape.Width) {
                throw new ArgumentException($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleWidthTooBig".LS("孔宽度过大！")}");
            }
            if (R > Width * 0.5 || R > Height * 0.5) {
                throw new ArgumentException($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleRTooBig".LS("孔R角半径过大！")}");
            }
            if (m_Width < 0.05 || XmlHeight < 0.05) {//最小尺寸，0.05mm
                if (System.Windows.MessageBox.Show($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleParamTooSmall".LS("孔参数过小时可能生成失败，是否继续？")}", "WiseCamTubeUI.MakeTube.Tips".LS("提示"), System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.Yes) {
                    return false;
                }
            }
            return true;
        }
        private bool CheckCircle(TubeShapeParam tubeShape) {
            // Diameter must be smaller than the tube width and no larger than the part length.
            if (m_Width >= tubeShape.Width || m_Width > OwnerPart.Length) {
                throw new ArgumentException($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleDiameterTooBig".LS("孔直径过大！")}");
            }
            if (m_Width < 0.05) {//最小尺寸，0.05mm
                if (System.Windows.MessageBox.Show($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleParamTooSmall".LS("孔参数过小时可能生成失败，是否继续？")}", "WiseCamTubeUI.MakeTube.Tips".LS("提示"), System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.Yes) {
                    return false;
                }
            }
            return true;
        }
        private bool CheckDiamond(TubeShapeParam tubeShape) {
            // A non-positive size makes the check fail without a message.
            if (Width <= 0 || XmlHeight <= 0) {
                return false;
            }
            if (XmlHeight >= OwnerPart.Length) {
                throw new ArgumentException($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleSideLenghtTooBig".LS("孔边长过大！")}");
            }
            if (m_Width < 0.05 || XmlHeight < 0.05) {//最小尺寸，0.05mm
                if (System.Windows.MessageBox.Show($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleParamTooSmall".LS("孔参数过小时可能生成失败，是否继续？")}", "WiseCamTubeUI.MakeTube.Tips".LS("提示"), System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.Yes) {
                    return false;
                }
            }
            return true;
        }
        private bool CheckWaist(TubeShapeParam tubeShape) {
            // Same silent failure for a non-positive size as the diamond check.
            if (Width <= 0 || XmlHeight <= 0) {
                return false;
            }
            if (XmlHeight >= OwnerPart.Length) {
                throw new ArgumentException($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleHeightTooBig".LS("孔高度过大！")}");
            }
            if (m_Width < 0.05 || XmlHeight < 0.05) {//最小尺寸，0.05mm
                if (System.Windows.MessageBox.Show($"{OwnerPart.Title} {"WiseCamTubeUI.MakeTube.HoleParamTooSmall".LS("孔参数过小时可能生成失败，是否继续？")}", "WiseCamTubeUI.MakeTube.Tips".LS("提示"), System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.Yes) {
                    return false;
                }
            }
            return true;
        }

        public override void Disconnect() {
            // Clears the cached owner objects before the base class releases the owner.
            ownerPart = null;
            tubeParams = null;
            base.Disconnect();
        }
    }
}
