/*
 * Two enums, three vertical alignments and four bevel adjustment policies, each numbered from 0.
 */
using System.Windows.Media.Animation;



namespace NcEditorWPF.ViewModel
{
    public enum Alignment
    {
        MiddleTop,
        Middle,
        MiddleBottom
    }

    public enum AdjustPolicy
    {
        AdjustBevelOverCut,
        AdjustBevelUnderCut,
        AdjustBevelByInner,
        AdjustBevelByOuter,
    }
}
