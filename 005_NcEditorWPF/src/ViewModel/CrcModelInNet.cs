/*
 * AutoCraftCrcParams holds flags, types, outer and inner radii, a technic method and a transition
 * flag. ApplyItem and ApplyRange choose where a setting applies, each starting at 0.
 */
using System;
using System.Windows.Media.Animation;

namespace NcEditorWPF.ViewModel
{
    public struct AutoCraftCrcParams
    {
        public int AutoAdd;
        public int FilterMode;
        public int Type;
        public int TransType;
        public double OutRadius;
        public double InRadius;
        public int TechnicMethod;//效率优先 质量优先 效率兼顾质量
        public bool CrcTranslateType; // true 圆弧过渡， false:尖角过渡
    }


    public enum ApplyItem
    {
        CurrentView = 0,
        AllParts,
        AllNestResult
    }

    public enum ApplyRange
    {
        SelectedGraphics = 0,
        FaceHole,
        TruncateLines
    }
}
