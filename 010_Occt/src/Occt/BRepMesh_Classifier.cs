/*
 * Converts raw IntPtr values into typed BRepMesh_Classifier pointers or managed wrappers, with
 * release left to its FreeingNativeClassifierBase base; a zero address never produces a wrapper.
 */
using Occt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace Occt
{
    public unsafe partial class BRepMesh_Classifier : NativeHandles.FreeingNativeClassifierBase
    {
        /// <summary>
        /// Any non-zero address is cast as it is, with no check.
        /// </summary>
        public static unsafe global::BRepMesh_Classifier* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            else
                return (global::BRepMesh_Classifier*)instancePtr.ToPointer();
        }
        /// <summary>
        /// deleteOnFinalize is passed straight to the constructor and decides whether this wrapper
        /// is responsible for freeing the native classifier.
        /// </summary>
        public static unsafe BRepMesh_Classifier Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepMesh_Classifier((global::BRepMesh_Classifier*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepMesh_Classifier Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepMesh_Classifier((global::BRepMesh_Classifier*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepMesh_Classifier(NativeInstance, false);
        }
    }
}
