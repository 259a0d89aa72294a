/*
 * Exposes a native IntCurveSurface_TheQuadCurvExactHInter object to managed code through a handle
 * base class. Cast builds a wrapper from an address, To yields the typed pointer, and Clone makes
 * a second, non-owning wrapper of the same object. Each query member passes the wrapped pointer to
 * its Module1 function and returns the result. The wrapper is kept alive until that call ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class IntCurveSurface_TheQuadCurvExactHInter : NativeHandles.QuadCurvExactHInterOwningHandle
    {
        /// <summary>
        /// IntPtr.Zero maps to null; any other address is reinterpreted with no check of what it
        /// points to.
        /// </summary>
        public new static unsafe global::IntCurveSurface_TheQuadCurvExactHInter* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntCurveSurface_TheQuadCurvExactHInter*)instancePtr.ToPointer();
            }

        }

        /// <summary>
        /// A zero address gives null rather than a wrapper around null; otherwise the caller
        /// decides whether the wrapper frees the object.
        /// </summary>
        public new static unsafe IntCurveSurface_TheQuadCurvExactHInter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IntCurveSurface_TheQuadCurvExactHInter result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IntCurveSurface_TheQuadCurvExactHInter((global::IntCurveSurface_TheQuadCurvExactHInter*)instance.ToPointer(), deleteOnFinalize);
            }

            return result;
        }
        /// <summary>
        /// Same as the overload above, but ownership is left to the single-pointer constructor's
        /// default.
        /// </summary>
        public new static unsafe IntCurveSurface_TheQuadCurvExactHInter Cast(IntPtr instance)
        {
            IntCurveSurface_TheQuadCurvExactHInter result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IntCurveSurface_TheQuadCurvExactHInter((global::IntCurveSurface_TheQuadCurvExactHInter*)instance.ToPointer());
            }

            return result;
        }
        /// <summary>
        /// The clone wraps the same native pointer without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone and the original wrap one native object, so changes made through either
            // are seen by both.
            return new IntCurveSurface_TheQuadCurvExactHInter(this.NativeInstance, false);
        }
        public unsafe new bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.TheQuadCurvExactHInter_IsDone(this.NativeInstance);
                // KeepAlive after the native call keeps the wrapper from being finalized while the
                // call still uses its pointer.
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe new int NbRoots
        {
            get
            {
                int result = Module1.TheQuadCurvExactHInter_NbRoots(this.NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Index is passed through unchanged; no range check against NbRoots is made here.
        /// </summary>
        public unsafe new double Root([MarshalAs(UnmanagedType.I4)] int Index)
        {
            double result = Module1.TheQuadCurvExactHInter_Root(this.NativeInstance, Index);
            GC.KeepAlive(this);
            return result;
        }
        public unsafe new int NbIntervals
        {
            get
            {
                int result = Module1.TheQuadCurvExactHInter_NbIntervals(this.NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
