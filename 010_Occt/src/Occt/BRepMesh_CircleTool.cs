/*
 * Wraps a native BRepMesh_CircleTool pointer, turning raw IntPtr values into typed pointers or
 * managed wrappers. Release on disposal comes from FreeingNativeToolBase, which runs the tool's
 * destructor before freeing.
 */
using Occt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace Occt
{
    public unsafe partial class BRepMesh_CircleTool : NativeHandles.FreeingNativeToolBase
    {
        /// <summary>
        /// Reinterprets any non-zero address as a typed native pointer without checking it.
        /// </summary>
        public static unsafe global::BRepMesh_CircleTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            else
                return (global::BRepMesh_CircleTool*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero yields null instead of a wrapper, so callers must check the result before
        /// using it.
        /// </summary>
        public static unsafe BRepMesh_CircleTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepMesh_CircleTool((global::BRepMesh_CircleTool*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepMesh_CircleTool Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepMesh_CircleTool((global::BRepMesh_CircleTool*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepMesh_CircleTool(NativeInstance, false);
        }
    }
}
