using System.Windows;

namespace WiseCamTubeUI
{
    /// <summary>
    /// Receives the window it drives so that it can set up its UI.
    /// </summary>
    internal interface IModelUI
    {
        void Initialize(Window win);
    }

    internal interface IModelConfig
    {
        void InitializeData();
    }

    /// <summary>
    /// Values are implicit from QuickBuildNest = 0, so inserting a member renumbers every later
    /// one.
    /// </summary>
    public enum WindowType
    {
        /// <summary>
        /// 快速搭排样 WiseCamStone.exe
        /// </summary>
        QuickBuildNest = 0,
        /// <summary>
        /// 切竖板 切横板
        /// </summary>
        RailingSplit,
        /// <summary>
        /// 矩管CRC
        /// </summary>
        RectTubeCrc,
        /// <summary>
        /// 圆管CRC
        /// </summary>
        LCTubeCrc,
        /// <summary>
        /// 激光切割割缝补偿
        /// </summary>
        TechSoarKerf,
    }
}
