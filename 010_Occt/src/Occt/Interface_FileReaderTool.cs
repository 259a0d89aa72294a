/*
 * Managed Interface_FileReaderTool class that adds static helpers hiding the inherited ones with
 * new. To reinterprets an IntPtr as a native pointer. Both Cast overloads wrap that pointer in a
 * new handle, and each helper returns null for IntPtr.Zero.
 */
using System;
using NativeHandles;
using Occt;
namespace Occt
{
	public  partial  class Interface_FileReaderTool : NativeHandles.NativeFileReaderToolBase
	{
        public static unsafe new global::Interface_FileReaderTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Interface_FileReaderTool*)instancePtr.ToPointer();
        }
        public static unsafe new Interface_FileReaderTool Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            // The caller chooses whether this wrapper frees the native tool on release.
            return new Interface_FileReaderTool((global::Interface_FileReaderTool*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe new Interface_FileReaderTool Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            // Ownership is left to the single-argument constructor's default.
            return new Interface_FileReaderTool((global::Interface_FileReaderTool*)instance.ToPointer());
        }
	}
}
