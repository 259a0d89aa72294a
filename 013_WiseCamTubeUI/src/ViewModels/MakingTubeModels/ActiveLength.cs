/*
 * Enum of three length choices, numbered 0 to 2 in order.
 */
namespace WiseCamTubeUI.ViewModels.MakingTubeModels
{
    enum ActiveLength : int
    {
        BaseLength = 0,
        SurfaceLength,
        PartLength,
    }
}
