/*
 * Holds one section of a stair railing: two pillar offsets from the tube, two step distances, the
 * pillar spacing and a diagonal length. Some setters push changes to neighbouring entries of the
 * parent ParamGroup, found through _pg and the entry's index. Without _pg, nothing is propagated.
 * The DiagonalLength setter keeps values from dropping below the previous entry's value. GetRange
 * supplies a dynamic range for the pillar spacing based on the view model's pillar diameter.
 */
using Bravevia.NcEditor.Localization;
using System.Xml.Serialization;
using WiseCamTubeUI.Checking;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    /// <summary>
    /// 栏杆楼梯详细模型（柱子和横管）
    /// </summary>
    public class RailingDetailModel : BaseViewModel, IDynamicRange
    {
        /// <summary>
        /// Back-references to the parent group and the settings view model, set through
        /// DeepCopy(pg, vm). While _pg is null, every neighbour update below is skipped.
        /// </summary>
        internal ParamGroup _pg;
        internal RaillingSettingViewModel _vm;

        private double pillar1Distance = 50;

        /// <summary>
        /// 柱1坐标（上横管为正，横管下为负）
        /// </summary>
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[-300, 300]")]
        public double Pillar1Distance
        {
            get => pillar1Distance;
            set => Set(ref pillar1Distance, value);
        }

        private double pillar2Distance = 50;

        /// <summary>
        /// 柱2坐标（上横管为正，横管下为负）
        /// </summary>
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[-300, 300]")]
        public double Pillar2Distance
        {
            get => pillar2Distance;
            set
            {
                // Set returning false means the value did not change. The method then returns
                // early, so no neighbour update happens and repeated assignments do not cascade.
                if (!Set(ref pillar2Distance, value))
                    return;
                //释放通知，第二个型号发生改变的时候，第三个的第一根柱子距离也改变
                if (_pg != null && index + 1 < _pg.DataGroup.Count)
                {
                    // The next entry's Pillar1Distance is recomputed from this Pillar2Distance and
                    // that entry's spacing. That assignment does not propagate any further.
                    _pg.DataGroup[index + 1].Pillar1Distance = _vm.UpdateColumn1Distance(value, _pg.DataGroup[index + 1].PillarInnerDiameter);
                }
            }
        }

        private double step1Distance = 150;

        /// <summary>
        /// 台阶1 （离斜线）
        /// </summary>
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[50, 300]")]
        public double Step1Distance
        {
            get => step1Distance;
            set => Set(ref step1Distance, value);
        }

        private double step2Distance = 150;

        /// <summary>
        /// 台阶2（离斜线）
        /// </summary>
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[50, 300]")]
        public double Step2Distance
        {
            get => step2Distance;
            set
            {
                if (!Set(ref step2Distance, value))
                    return;
                //自动释放通知，第二个台阶大小发生改变本身不需要通知，但需要释放给下一个台阶1的事件
                if (_pg != null && index + 1 < _pg.DataGroup.Count)
                {
                    // The next entry's Step1Distance always mirrors this Step2Distance. Setting
                    // Step1Distance does not notify anything further.
                    _pg.DataGroup[index + 1].Step1Distance = value;
                }

            }
        }

        private double pillarInnerDiameter = 80;
        /// <summary>
        /// 柱子间内径(逻辑上是立柱到边缘的距离)
        /// </summary>
        [XmlAttribute]
        [LengthUnit]
        public double PillarInnerDiameter
        {
            get => pillarInnerDiameter;
            set
            {
                // Neighbour updates happen only when the value actually changes.
                if (value != pillarInnerDiameter)
                {
                    Set(ref pillarInnerDiameter, value);

                    //更新柱子间距后，更新右边的前一个柱子相对坐标
                    if (index > 0 && _pg != null && _pg.DataGroup.Count >= index)
                    {
                        // This entry's Pillar1Distance is recomputed from the previous entry's
                        // Pillar2Distance and the new spacing.
                        Pillar1Distance = _vm.UpdateColumn1Distance(_pg.DataGroup[index - 1].Pillar2Distance, value);
                    }
                }
            }
        }

        private double diagonalLength = 1500;
        /// <summary>
        /// 立柱距地面（下台阶顶端）高度
        /// </summary>
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("(0, 10000]")]
        public double DiagonalLength
        {
            get => diagonalLength;
            set
            {
                // A value smaller than the previous entry's DiagonalLength is dropped silently,
                // which keeps lengths non-decreasing along the group. For example, with a previous
                // value of 1500, setting 1400 leaves the old value in place.
                if (value != diagonalLength)
                {
                    //不能有斜线长度突变的现象
                    if (index > 0 && _pg != null && _pg.DataGroup.Count >= index &&
                        _pg.DataGroup[index - 1].DiagonalLength > value)
                        return;
                    Set(ref diagonalLength, value);
                }
            }
        }

        /// <summary>
        /// 获取范围规则
        /// </summary>
        bool IDynamicRange.GetRange(string property, out double min, out double max, out bool canBeMin, out bool canBeMax)
        {
            // Only PillarInnerDiameter gets a range, with both ends allowed. For example, an
            // LZDiameter of 40 gives [−40, 200]. Every other property returns false.
            min = max = 0;
            canBeMin = canBeMax = true;
            if (property == nameof(PillarInnerDiameter))
            {
                max = 200;
                min = -_vm.LZDiameter;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Neighbour lookups use this index, so it must match the entry's position in DataGroup.
        /// </summary>
        private int index;
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute]
        public int Index { get => index; set => Set(ref index, value); }

        /// <summary>
        /// 自己的深拷贝操作方法
        /// </summary>
        /// <returns></returns>
        public RailingDetailModel DeepCopy(ParamGroup pg, RaillingSettingViewModel vm)
        {
            // Initializers run in the order listed, and _pg is assigned last. The setters
            // therefore run with _pg still null, so copying never changes neighbours and
            // DiagonalLength is never refused.
            return new RailingDetailModel
            {
                Pillar1Distance = Pillar1Distance,
                Pillar2Distance = Pillar2Distance,
                Step1Distance = Step1Distance,
                Step2Distance = Step2Distance,
                PillarInnerDiameter = PillarInnerDiameter,
                DiagonalLength = DiagonalLength,
                Index = Index,
                _pg = pg,
                _vm = vm
            };
        }
        /// <summary>
        /// Copies into an existing entry whose _pg may already be set, so the setters can update
        /// neighbours. The PillarInnerDiameter setter can also replace the Pillar1Distance just
        /// copied. Index is copied last, so lookups during the copy use the old index.
        /// </summary>
        public void DeepCopy(RailingDetailModel dm)
        {
            Pillar1Distance = dm.Pillar1Distance;
            Pillar2Distance = dm.Pillar2Distance;
            Step1Distance = dm.Step1Distance;
            Step2Distance = dm.Step2Distance;
            PillarInnerDiameter = dm.PillarInnerDiameter;
            DiagonalLength = dm.DiagonalLength;
            Index = dm.Index;
        }
    }
}
