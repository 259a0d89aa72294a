/*
 * Exposes a native average-plane builder. IsPlane and IsLine each query its result through one
 * Module1 call, and GC.KeepAlive keeps the wrapper alive until that call returns. The static
 * HalfSpace runs a native routine over a sequence of normals, filling two freshly made output
 * sequences and returning the routine's bool result.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;

using NativeHandles;

namespace Occt
{
    public unsafe partial class GeomPlate_BuildAveragePlane : BuildAveragePlaneOwningHandle
    {
        /// <summary>
        /// A zero pointer gives null, and any other address is reinterpreted unchecked.
        /// </summary>
        new public static global::GeomPlate_BuildAveragePlane* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::GeomPlate_BuildAveragePlane*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// deleteOnFinalize decides whether this wrapper frees the native builder. A zero handle
        /// yields null.
        /// </summary>
        new public static GeomPlate_BuildAveragePlane Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new GeomPlate_BuildAveragePlane((global::GeomPlate_BuildAveragePlane*)instance.ToPointer(), deleteOnFinalize);
        }

        new public static GeomPlate_BuildAveragePlane Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new GeomPlate_BuildAveragePlane((global::GeomPlate_BuildAveragePlane*)instance.ToPointer());
        }

        /// <summary>
        /// Shares the native builder instead of copying it. The clone does not own it.
        /// </summary>
        public override object Clone()
        {
            return new GeomPlate_BuildAveragePlane(NativeInstance, false);
        }

        public bool IsPlane
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = Module1.bwoj(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public bool IsLine
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = Module1.bwoi(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Normals and Bset are out parameters. New empty sequences are made here and their native
        /// pointers are handed to the native routine to fill, so whatever the caller's variables
        /// held before is never read. NewNormals must not be null, or a NullReferenceException is
        /// thrown before the native call. LinTol and AngTol are forwarded unchanged, and the result
        /// is the native call's own bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool HalfSpace(TColgp_SequenceOfVec NewNormals, out TColgp_SequenceOfVec Normals, out GeomPlate_SequenceOfAij Bset, double LinTol, double AngTol)
        {
            Normals = new TColgp_SequenceOfVec() ;
            // Bset is assigned at once, so the out contract is met before any later step can
            // throw.
            GeomPlate_SequenceOfAij __Native__Bset__ = Bset = new GeomPlate_SequenceOfAij();
            VecSequenceNative* __Native__Normals__ = (global::VecSequenceNative*)(Normals != null ? Normals.NativeInstance : throw new System.NullReferenceException());
            PlateSequenceNative* __Native__Bset__1 = (global::PlateSequenceNative*)(__Native__Bset__ != null ? __Native__Bset__.NativeInstance : throw new System.NullReferenceException());

            return Module1.bwog((NewNormals != null ? NewNormals.NativeInstance : throw new System.NullReferenceException()), __Native__Normals__, __Native__Bset__1, LinTol, AngTol);
        }
    }
}
