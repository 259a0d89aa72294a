/*
 * Holds one group of stair railing settings: the stair angle, the flower tube length, the surface
 * length and an ordered list of RailingDetailModel sections. Property changes go through Set, and
 * the values are stored as XML attributes with range checks. The part generators read StairsDeg in
 * degrees and read DataGroup in order.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using WiseCamTubeUI.Checking;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    /// <summary>
    /// 参数模型组
    /// </summary>
    public class ParamGroup : BaseViewModel
    {
        /// <summary>
        /// Defaults to 30 degrees. The generators convert it to radians themselves.
        /// </summary>
        private double stairsDeg = 30;

        /// <summary>
        /// 有多少行
        /// </summary>
        public int RowNum { get; set; } = 1;

        /// <summary>
        /// 序号
        /// </summary>
        private int index;
        /// <summary>
        /// The generators add 1 to this value, so it appears one-based in part titles.
        /// </summary>
        public int Index
        {
            get => index;
            set => Set(ref index, value);
        }

        [FormatValue]
        [NumberRange("[0, 80]")]
        [XmlAttribute]
        public double StairsDeg
        {
            get => stairsDeg;
            set => Set(ref stairsDeg, value);
        }

        private double flowerLength = 500;

        [LengthUnit]
        [NumberRange("[0, 2000]")]
        [XmlAttribute]
        public double FlowerLength
        {
            get => flowerLength;
            set => Set(ref flowerLength, value);
        }

        private double surfaceLength = 2000;

        [LengthUnit]
        [NumberRange("[0, 10000]")]
        [XmlAttribute]
        public double SurfaceLength
        {
            get => surfaceLength;
            set => Set(ref surfaceLength, value);
        }

        public RailingDetailModel this[int index]
        {
            // An index at or past Count returns null on get and is ignored on set. This indexer
            // does not bound-check negative indexes.
            get => index < DataGroup.Count ? DataGroup[index] : null;
            set{ if (index < DataGroup.Count) DataGroup[index] = value;}
        }//End Property ‘This'

        /// <summary>
        /// 参数模型数据集合
        /// </summary>
        [XmlArray]
        [XmlArrayItem("Data")]
        public ObservableCollection<RailingDetailModel> DataGroup { get; set; } = new ObservableCollection<RailingDetailModel>();
    }
}
