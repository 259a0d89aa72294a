namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// 自动添加倒棱参数
    /// </summary>
    public struct AutoOverArrisParams
    {
        /// <summary>
        /// 是否添加倒棱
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
        /// 倒棱长度
        /// </summary>
        public double Length;

        /// <summary>
        /// 长度内倒棱设置 - 倒棱 长度最小
        /// </summary>
        public double Ratio;

        /// <summary>
        /// 根部清渣设置 - 清渣
        /// </summary>
        public int EnableRootClear;

        /// <summary>
        /// 根部清渣设置 - 距翼板距离
        /// </summary>
        public double DisToWing;

        /// <summary>
        /// 根部清渣设置 - 根部清渣优化
        /// 0:不优化
        /// 1:优化
        /// </summary>
        public int EnableRootClearOptimization;

        /// <summary>
        /// 忽略直游; 只对小V生效，影响是否清渣
        /// 0:不忽略
        /// 1:忽略
        /// </summary>
        public int IgnoreStraightCut;
    }
}
