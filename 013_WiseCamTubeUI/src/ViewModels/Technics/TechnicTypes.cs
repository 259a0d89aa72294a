/*
 * Technique codes: with LeadLine at 0x1000, OverCut is 0x1003, CutCrc is 0x1004 and Cut is 0x1005.
 */
namespace WiseCamTubeUI.ViewModels.Technics
{
    internal enum TechnicTypes : int
    {
        LeadLine = 0x1000,
        LeadLine_StartPoint = LeadLine + 1,
        LeadLine_OverCut = LeadLine + 3,
        CutCrc,
        Cut,

        Multi_CrcMC = 0xFFFF00,
    }
}
