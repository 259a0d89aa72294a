using System;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// 垂直相贯约束
    /// </summary>
    public struct VerticalIntersect
    {
        /// <summary>
        /// 垂直相贯约束类型
        /// 0:无
        /// 1:最小约束
        /// 2:自定义约束
        /// </summary>
        public int Type;

        /// <summary>
        /// 相贯角度（单位度）
        /// </summary>
        public double Angle;
    }
}
