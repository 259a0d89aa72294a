using System;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// Value struct of lead-in and lead-out settings; plain public fields, and int flags use 0 for
    /// off and 1 for on where documented.
    /// </summary>
    public struct AutoCraftLeadLineParams
    {
        /// <summary>
        /// One lead segment; which of Length, Angle and Radius matter depends on Type, where 0 is a
        /// line and 1 is an arc.
        /// </summary>
        public struct LeadLine
        {
            /// <summary>
            /// 0: 线
            /// 1: 弧
            /// </summary>
            public int Type;
            /// <summary>
            /// Length of the lead segment, in the drawing's length units.
            /// </summary>
            public double Length;
            /// <summary>
            /// Angle of the lead segment relative to the contour it joins.
            /// </summary>
            public double Angle;
            /// <summary>
            /// Arc radius; used when Type is 1.
            /// </summary>
            public double Radius;
        }

        /// <summary>
        /// Lead-in and lead-out are separate copies, so editing one never changes the other.
        /// </summary>
        public LeadLine LeadIn;
        public LeadLine LeadOut;

        /// <summary>
        /// 是否添加引出线
        /// 0: 不添加
        /// 1：添加
        /// </summary>
        public int AutoAdd;

        /// <summary>
        /// 筛选方式
        /// 0: 全部添加
        /// 1：注册色匹配
        /// 2：按图层筛选
        /// </summary>
        public int FilterMode;

        /// <summary>
        /// 是否在引入线穿孔时加引出线
        /// 0: 不添加
        /// 1: 添加
        /// </summary>
        public int AddCircleAtStartPoint;

        /// <summary>
        /// 引出线时穿孔半径
        /// </summary>
        public double CircleRadius;

        /// <summary>
        /// 搭边尺寸 - 内切零件穿孔
        /// </summary>
        public double SealOver;

        /// <summary>
        /// 搭边尺寸 - 内切零件穿孔 - 余宽
        /// </summary>
        public double SealGap;

        /// <summary>
        /// 搭边尺寸 - 外切零件固定长度
        /// </summary>
        public double SealLengthOver;

        /// <summary>
        /// 搭边尺寸 - 外切零件固定长度 - 搭边
        /// </summary>
        public double SealLengthGap;
        /// <summary>
        /// 搭边尺寸 - 计算策略模式
        /// </summary>
        public int AutoSetStrategy;

        /// <summary>
        /// 角部优先
        /// </summary>
        public int CornerFirst;

        /// <summary>
        /// 最长边优先
        /// </summary>
        public int EdgeFirst;

        /// <summary>
        /// 按总长百分比计算搭边
        /// </summary>
        public int SetByTotalLength;

        /// <summary>
        /// 按比例计算搭边 - 比例
        /// </summary>
        public double Ratio;

        /// <summary>
        /// 按固定长度计算搭边
        /// </summary>
        public int SetBySealLength;

        /// <summary>
        /// 按切割轴选择搭边
        /// </summary>
        public int SetByAxis;

        /// <summary>
        /// 在距离终点最近边上选择
        /// </summary>
        public int ByNearEnd;

        /// <summary>
        /// 搭边设置 - 跳过拐角
        /// </summary>
        public int SkipCorner;

        /// <summary>
        /// 引出线优化Position
        /// </summary>
        public int LeadLinePosSrc;

        /// <summary>
        /// 引出线优化类型
        /// </summary>
        public int LeadLineTypeSrc;

        /// <summary>
        /// 优化模式
        /// </summary>
        public int Mode;

        /// <summary>
        /// 不显示调整对话框
        /// </summary>
        public int NoDlgOfAdjustment;

        /// <summary>
        /// 调整策略
        /// </summary>
        public int AdjustStratagy;
    }
}
