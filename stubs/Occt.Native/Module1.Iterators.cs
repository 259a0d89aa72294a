// Stand-in for the native iterators of OCCT's lists and sequences, which can't be had; the entry
// names are assigned here: the enumerators' MoveNext are the only callers.
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.CallingConvention;
internal unsafe partial class Module1
{
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void NCollection_BaseList_Iterator_Init(void* theIterator, void* theCollection);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void NCollection_BaseList_Iterator_Next(void* theIterator);
	[DllImport(Lib, CallingConvention = Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool NCollection_BaseList_Iterator_More(void* theIterator);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void NCollection_BaseSequence_Iterator_Init(void* theIterator, void* theCollection);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void NCollection_BaseSequence_Iterator_Next(void* theIterator);
	[DllImport(Lib, CallingConvention = Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool NCollection_BaseSequence_Iterator_More(void* theIterator);
}
