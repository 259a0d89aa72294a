using System.Runtime.InteropServices;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// 大小料信息
    /// </summary>
    public struct LargeSmallStruct
    {
        /// <summary>
        /// 大小料类型
        /// -2:未计算点焊接类型
        /// -5:未计算牛鼻子类型
        /// -6:未计算孔心定位类型
        /// -4:未计算焊接且割接类型
        /// 1：固连接类型
        /// 2：快速接头类型
        /// 3：点焊接类型
        /// 4：牛鼻子类型
        /// 5：孔心定位类型
        /// 6: 焊接类型
        /// 7：割接类型
        /// 8：焊接且割接类型
        /// </summary>
        public int WeldType;

        /// <summary>
        /// 大小料焊缝位置
        /// 1：左
        /// 2：右
        /// 4：上
        /// 8：下
        /// </summary>
        public int WeldLocation;

        /// <summary>
        /// 是否直角割
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool IsStrightCut;

        /// <summary>
        /// 焊接板厚
        /// </summary>
        public double WeldThick;

        /// <summary>
        /// 是否开启焊接自定义调整为生效
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool IsWeldSelect;

        /// <summary>
        /// 对刀补偿线长度
        /// </summary>
        public double CustomParam1;
        /// <summary>
        /// 焊接机床保持平移最近距离
        /// </summary>
        public double CustomParam2;
    }
}
