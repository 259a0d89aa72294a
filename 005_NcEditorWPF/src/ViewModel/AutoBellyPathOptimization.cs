/*
 * Sequential, Unicode-charset struct for native interop: three int settings followed by an inline
 * block of 100 bytes.
 */
using System.Runtime.InteropServices;
using System.Windows.Media.Animation;

namespace NcEditorWPF.ViewModel
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct AutoBellyPathOptimization
    {
        public int AutoAdd;
        public int FilterMode;
        public int RootClearType;
        [MarshalAs(UnmanagedType.ByValArray,
            SizeConst = 100)]
        public byte[] Content;
    }
}
