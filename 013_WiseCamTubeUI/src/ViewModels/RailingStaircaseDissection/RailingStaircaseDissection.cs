/*
 * Declares a contract that turns a railing settings view model into tube-making parameters, and a
 * window result enum whose Exit is zero.
 */
using WiseCamTubeUI.Views;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    public interface IGeneratePart
    {
        WiseCamTubeUI.ViewModels.MakingTubeModels.MakeTubeParams GeneratePart(WiseCamTubeUI.ViewModels.RailingStaircaseDissection.RaillingSettingViewModel viewModel);
    }

    public enum MakeTubeWindowRet
    {
        Exit = 0,
        /// <summary>
        /// 算料并退出
        /// </summary>
        Confirm,
        /// <summary>
        /// 流水1返回参数录入流水2重新录入
        /// </summary>
        PreviousStep,
    }
}
