// Stand-in for the native side of Module1.cs: the C++ runtime, MFC, OpenCASCADE and engine
// functions that the C++ library code compiled into the NcEditor bridge calls but does not define
// (allocation and free, the throwers, the handle getters, the stream-buffer helpers). They are
// declared only, in the native CAM engine's library, which can't be had; nothing here implements them.
using System.Runtime.InteropServices;

internal static partial class Module1
{
	[DllImport("NcEditorNative", EntryPoint = "AfxThrowInvalidArgException", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AfxThrowInvalidArgException();

	[DllImport("NcEditorNative", EntryPoint = "cfn", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void cfn(int p0);

	[DllImport("NcEditorNative", EntryPoint = "cln", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void cln();

	[DllImport("NcEditorNative", EntryPoint = "cmv", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void cmv(uint p0);

	[DllImport("NcEditorNative", EntryPoint = "crw", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void crw(std.lf* p0, std.lf* p1);

	[DllImport("NcEditorNative", EntryPoint = "cyh", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void cyh(uint p0);

	[DllImport("NcEditorNative", EntryPoint = "dde", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void dde(uint p0);

	[DllImport("NcEditorNative", EntryPoint = "dec", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void dec(opencascade.jy* p0);

	[DllImport("NcEditorNative", EntryPoint = "delete", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, uint p1);

	[DllImport("NcEditorNative", EntryPoint = "dgy", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void dgy(abj* p0, uint* p1);

	[DllImport("NcEditorNative", EntryPoint = "dij", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void dij(uint p0, int p1);

	[DllImport("NcEditorNative", EntryPoint = "dkn", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void dkn(std.li* p0, uint p1);

	[DllImport("NcEditorNative", EntryPoint = "dlo", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void dlo();

	[DllImport("NcEditorNative", EntryPoint = "dlp", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void dlp(std.ky* p0, uint p1);

	[DllImport("NcEditorNative", EntryPoint = "dlq", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint dlq(std.ky* p0);

	[DllImport("NcEditorNative", EntryPoint = "dlr", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void dlr();

	[DllImport("NcEditorNative", EntryPoint = "dls", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void dls(std.px* p0, uint p1);

	[DllImport("NcEditorNative", EntryPoint = "dlt", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint dlt(std.px* p0);

	[DllImport("NcEditorNative", EntryPoint = "dmz", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int dmz(std.lf* p0, uint p1, int p2, std.vi* p3);

	[DllImport("NcEditorNative", EntryPoint = "dot", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* dot(uint p0);

	[DllImport("NcEditorNative", EntryPoint = "new", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint p0);

	[DllImport("NcEditorNative", EntryPoint = "emm", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void emm(ATL.ha* p0);

	[DllImport("NcEditorNative", EntryPoint = "emu", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void emu(std.sj* p0, int p1);

	[DllImport("NcEditorNative", EntryPoint = "emx", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* emx(std.sj* p0);

	[DllImport("NcEditorNative", EntryPoint = "emy", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* emy(std.sj* p0);

	[DllImport("NcEditorNative", EntryPoint = "enc", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* enc(uint p0);

	[DllImport("NcEditorNative", EntryPoint = "end", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void end(void* p0);

	[DllImport("NcEditorNative", EntryPoint = "ene", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ene(Standard_Failure* p0);

	[DllImport("NcEditorNative", EntryPoint = "eno", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void eno(int p0);

	[DllImport("NcEditorNative", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void free(uint p0);

	[DllImport("NcEditorNative", EntryPoint = "dmj", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmj();

	[DllImport("NcEditorNative", EntryPoint = "dmk", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmk();

	[DllImport("NcEditorNative", EntryPoint = "dml", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dml();

	[DllImport("NcEditorNative", EntryPoint = "dmm", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmm();

	[DllImport("NcEditorNative", EntryPoint = "dmn", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmn();

	[DllImport("NcEditorNative", EntryPoint = "dmo", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmo();

	[DllImport("NcEditorNative", EntryPoint = "dmp", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmp();

	[DllImport("NcEditorNative", EntryPoint = "dmq", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmq();

	[DllImport("NcEditorNative", EntryPoint = "dmr", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmr();

	[DllImport("NcEditorNative", EntryPoint = "dms", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dms();

	[DllImport("NcEditorNative", EntryPoint = "dmt", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmt();

	[DllImport("NcEditorNative", EntryPoint = "dmu", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmu();

	[DllImport("NcEditorNative", EntryPoint = "dmv", CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern opencascade.jy* dmv();
}
