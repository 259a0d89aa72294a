/*
 * Declares a parameterless bool delegate and a byte flags enum whose All sets all eight bits.
 */
using System;
using WiseCamTubeUI.ViewModels;

namespace WiseCamTubeUI.Helpers
{
    internal delegate bool CanExecuteDelegate();

    [Flags]
    enum TargetSoft : byte
    {
        None = 0,
        CAD = 0x01,
        CNC = 0x02,
        
        All = 0xFF
    }
}
