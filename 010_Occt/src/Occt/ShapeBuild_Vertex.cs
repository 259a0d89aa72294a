/*
 * Connects a managed wrapper to native ShapeBuild_Vertex pointers: To turns an address into a
 * typed pointer, the Cast overloads build a wrapper with or without an explicit ownership flag,
 * and Clone wraps the same pointer with false for that flag. Deleting an owned object goes through
 * ShapeBuildVertexHandle's override, reached from VertexHandleBase's dispose and finalizer path.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    ///<remarks>Class ShapeBuild_Vertex provides utilities for construction of vertices.</remarks>
    public unsafe partial class ShapeBuild_Vertex : NativeHandles.ShapeBuildVertexHandle 
    {
        unsafe public static new global::ShapeBuild_Vertex* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeBuild_Vertex*)instancePtr.ToPointer();
        }
        ///<param name="deleteOnFinalize">C++ object will be deleted in pair with C# instance, when set to true</param>
        unsafe public static new ShapeBuild_Vertex Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null instead of a wrapper whose IsDisposed would be true from the start.
            return ((instance == IntPtr.Zero) ? null : new ShapeBuild_Vertex((global::ShapeBuild_Vertex*)instance.ToPointer(), deleteOnFinalize));
        }
        unsafe public static new ShapeBuild_Vertex Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new ShapeBuild_Vertex((global::ShapeBuild_Vertex*)instance.ToPointer()));
        }
        public override unsafe object Clone()
        {
            return new ShapeBuild_Vertex(NativeInstance, false);
        }
    }
}
