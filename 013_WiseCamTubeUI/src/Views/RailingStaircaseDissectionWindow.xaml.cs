using System.Windows;

namespace WiseCamTubeUI.Views
{
    /// <summary>
    /// Exit is -1 so that the generate results begin at 0 and count up in declaration order.
    /// </summary>
    public enum RailingSettingDlgRet
    {
        /// <summary>
        /// 退出
        /// </summary>
        Exit = -1,
        /// <summary>
        /// 生成流水线
        /// </summary>
        GenerateFlow = 0,
        /// <summary>
        /// 生成立柱
        /// </summary>
        GeneratePillar,
        /// <summary>
        /// 生成花件
        /// </summary>
        GenerateFlower,
        /// <summary>
        /// 生成面板
        /// </summary>
        GenerateSurface,
    }
}
