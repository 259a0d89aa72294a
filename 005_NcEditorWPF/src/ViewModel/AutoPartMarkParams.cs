using System.Runtime.InteropServices;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// Sequential layout. Content always marshals as exactly 2000 bytes (the mark settings as XML).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct AutoPartMarkParams
    {
        public int AutoAdd;
        public int FilterMode;
        [MarshalAs(UnmanagedType.ByValArray,
            SizeConst = 2000)]
        public byte[] Content;
    }
}
