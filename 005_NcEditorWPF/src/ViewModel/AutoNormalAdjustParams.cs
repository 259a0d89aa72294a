namespace NcEditorWPF.ViewModel
{
    public struct AutoNormalAdjustParams
    {
        /// <summary>
        /// 自动添加
        /// </summary>
        public int AutoAdd;

        /// <summary>
        /// 筛选方式
        /// 0: 全部
        /// 1：注册色
        /// 2：按图层
        /// </summary>
        public int FilterMode;

        /// <summary>
        /// Embedded by value, so copying this struct copies the whole collision setting with it.
        /// </summary>
        public CollisionDetectionStruct CollisionDetection;
    }
}
