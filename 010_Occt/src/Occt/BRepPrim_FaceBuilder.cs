/*
 * Adds a typed layer over a native BRepPrim_FaceBuilder on top of FaceBuilderHandle, which
 * supplies ownership and DeleteInstance. To converts a pointer without checks. Both Cast overloads
 * return null for IntPtr.Zero and otherwise build a new wrapper around the same pointer. Clone
 * does the same with ownership turned off, so several wrappers can hold one native object.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace Occt
{
    public partial class BRepPrim_FaceBuilder : NativeHandles.FaceBuilderHandle
    {
        public new static unsafe global::BRepPrim_FaceBuilder* To(System.IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepPrim_FaceBuilder*) instancePtr;
        }
        public new static unsafe Occt.BRepPrim_FaceBuilder Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Occt.BRepPrim_FaceBuilder((global::BRepPrim_FaceBuilder*) instance, deleteOnFinalize);
        }
        public new static unsafe Occt.BRepPrim_FaceBuilder Cast(System.IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Occt.BRepPrim_FaceBuilder((global::BRepPrim_FaceBuilder*) instance);
        }

        /// <summary>
        /// The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
			return new BRepPrim_FaceBuilder(NativeInstance, false);          
        }

    }
}
