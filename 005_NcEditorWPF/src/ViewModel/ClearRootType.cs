namespace NcEditorWPF.ViewModel
{
    /// <summary>
     /// 根部清理类型
     /// </summary>
    public enum ClearRootType
    {
        /// <summary>
        /// 挖孔：修改ftc结构数据，进入挖孔程序（swcs文件增行）
        /// </summary>
        WeldHole,

        /// <summary>
        /// 留根：非修改ftc结构数据的部分，将根部清理数据放入swcs中
        /// </summary>
        LeaveRoot
    }
}
