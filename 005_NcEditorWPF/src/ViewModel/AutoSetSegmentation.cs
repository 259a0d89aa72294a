using System.Runtime.InteropServices;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// Sequential layout of the automatic layer-segmentation settings; int flags use 0 for off and
    /// 1 for on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct AutoSetSegmentation
    {
        public int AutoAdd;
        public int FilterMode;
        public int AbdominalPlateLayerValue;
        public int AbdominalPlateLayerOfR;
        public int WingPlateLayerValue;
        public int WingCenterLayerValue;
        public double CenterValue;
        public int DistinguishR;
        public int IsCheck;
    }
}
