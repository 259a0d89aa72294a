/*
 * Typed wrapper over a native BRepProj_Projection whose iteration members read and write the
 * native object's memory directly. Init writes 1 into an int inside the object, Next adds one to
 * that int, and More asks Module1.ProjectionHasSegments, so iteration runs Init, then More before
 * each Next.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace Occt
{
    public partial class BRepProj_Projection : NativeHandles.ProjectionHandle
    {
        public new static unsafe global::BRepProj_Projection* To(System.IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepProj_Projection*) instancePtr;
        }
        public new static unsafe Occt.BRepProj_Projection Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Occt.BRepProj_Projection((global::BRepProj_Projection*) instance, deleteOnFinalize);
        }
        public new static unsafe Occt.BRepProj_Projection Cast(System.IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Occt.BRepProj_Projection((global::BRepProj_Projection*) instance);
        }

        /// <summary>
        /// The clone shares this native projection. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
			return new BRepProj_Projection(NativeInstance, false);          
        }

        public unsafe bool IsDone
        {
            get
            {
                // Reads only the first byte of the native object; any non-zero value yields true.
                bool ret = *(byte*)NativeInstance != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Writes 1 to the int at byte offset 32 of the native object, with no Module1 call and no
        /// null check of the pointer.
        /// </summary>
        public unsafe void Init()
        {
            *(int*)((byte*)NativeInstance + 32) = 1;
            GC.KeepAlive(this);
        }

        public unsafe bool More
        {
            get
            {
                // The answer comes from Module1.ProjectionHasSegments rather than from a field
                // read here.
                bool ret = Module1.ProjectionHasSegments(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Increments the same int at offset 32 in place. For example, after Init and two Next
        /// calls it holds 3.
        /// </summary>
        public unsafe void Next()
        {
            global::BRepProj_Projection* __nativeInstance = NativeInstance;
            *(int*)((byte*)__nativeInstance + 32) = *(int*)((byte*)__nativeInstance + 32) + 1;
            GC.KeepAlive(this);
        }

    }
}
