namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// 小料串接参数
    /// </summary>
    public struct AutoMicroConnctParams
    {
        /// <summary>
        /// 固连接 - 自动添加
        /// </summary>
        public int AutoAdd;

        /// <summary>
        /// 筛选方式: 全部/注册色/图层/小料
        /// </summary>
        public int FilterMode;

        /// <summary>
        /// 避开尖角/小角度区域
        /// </summary>
        public int AvoidCorner;

        /// <summary>
        /// 不添加固连接的小零件
        /// </summary>
        public int EnableSmall;

        /// <summary>
        /// 搭边长度设置方式: 固定长度/按零件相应尺寸自适应
        /// </summary>
        public int Mode;

        /// <summary>
        /// 一个零件添加搭边数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 根据固定长度计算搭边长度 - 搭边长度
        /// </summary>
        public double Length;

        /// <summary>
        /// 根据零件长度计算搭边长度 - 搭边间隔长度
        /// </summary>
        public double IntervalLength;

        /// <summary>
        /// 小料零件尺寸百分比
        /// </summary>
        public double SmallCadLength;

        /// <summary>
        /// 最小搭边长度 - 距离尖角距离
        /// </summary>
        public double AvoidLength;

        /// <summary>
        /// 忽略尖角度数
        /// </summary>
        public double CornerAngle;

        /// <summary>
        /// Kept as a plain bool with no MarshalAs attribute, unlike the one-byte bools in the other
        /// structs.
        /// </summary>
        public bool MinAngleA;

        /// <summary>
        /// 大料零件尺寸百分比
        /// </summary>
        public double LargeCadLength;

        /// <summary>
        /// 不添加固连接的中料
        /// </summary>
        public int EnableMiddle;

        /// <summary>
        /// 不添加固连接的大料
        /// </summary>
        public int EnableLarge;
    }
}
