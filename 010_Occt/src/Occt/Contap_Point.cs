/*
 * Wraps a native Contap_Point for .NET, turning an IntPtr into a typed pointer or a wrapper object
 * and exposing the point's fields. Most getters and setters read or write native memory directly
 * at fixed byte offsets. Arc, ParameterOnArc, the two transitions and Vertex go through native
 * helper calls on Module1 instead. Setters and getters meet through shared offsets: SetParameter
 * with ParameterOnLine, SetMultiple with IsMultiple, SetInternal with IsInternal. Each accessor
 * ends with GC.KeepAlive, so the wrapper's finalizer, which may destroy the native point, cannot
 * run while the pointer is still in use.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class Contap_Point : NativeHandles.PointHandle
    {
        /// <summary>
        /// Convert IntPtr pointer to native Contap_Point pointer.
        /// </summary>
        /// <param name="instancePtr">Native Contap_Point-derived instance pointer</param>
        /// <returns>Native Contap_Point-derived instance pointer</returns>
        public static global::Contap_Point* To(IntPtr instancePtr)
        {
            // Zero maps to a null pointer; any other value is reinterpreted as it stands, with no
            // check that it really points to a Contap_Point.
            var __retVal = instancePtr == IntPtr.Zero ? null : (global::Contap_Point*)instancePtr.ToPointer();
            return __retVal;
        }

        /// <summary>
        /// Convert to Occt.Contap_Point instance from native Contap_Point-derived instance pointer.
        /// </summary>
        /// <param name="instance">Native Contap_Point-derived instance pointer</param>
        /// <param name="deleteOnFinalize">Whether delete specified instance on finalize</param>
        /// <returns>Occt.Contap_Point instance</returns>
        public static Contap_Point Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer yields null rather than an empty wrapper; otherwise deleteOnFinalize
            // decides whether disposing the wrapper destroys the point.
            var __retVal = instance == IntPtr.Zero ? null : new Contap_Point((global::Contap_Point*)instance.ToPointer(), deleteOnFinalize);
            return __retVal;
        }

        /// <summary>
        /// Convert to Occt.Contap_Point instance from native Contap_Point-derived instance pointer.
        /// </summary>
        /// <param name="instance">Native Contap_Point-derived instance pointer</param>
        /// <returns>Occt.Contap_Point instance</returns>
        public static Contap_Point Cast(IntPtr instance)
        {
            // Same as the two-argument Cast, but the single-argument constructor decides
            // ownership.
            var __retVal = instance == IntPtr.Zero ? null :  new Contap_Point((global::Contap_Point*)instance.ToPointer());
            return __retVal;
        }

        /// <summary>
        /// The copy wraps the same native pointer, not a new native object, without owning it.
        /// </summary>
        public override object Clone()
        {
            // Both wrappers share one native point, so if the original owns it and is disposed,
            // the clone is left pointing at freed memory.
            var __retVal = new Contap_Point(this.NativeInstance, false);
            return __retVal;
        }

        #region Public Methods
        /// <summary>
        /// Writes the same 8-byte slot at offset 40 that ParameterOnLine reads, so a value set here
        /// comes back from the next read; NativeInstance is not checked for null.
        /// </summary>
        public void SetParameter(double Para)
        {
            *(double*)((byte*)this.NativeInstance+40) = Para;
            // Keeps the wrapper reachable until the write is done, so finalization cannot free the
            // point in the middle of the access.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Stores 1 in the flag byte at offset 104 that IsMultiple reads; nothing in this class
        /// clears it again.
        /// </summary>
        public void SetMultiple()
        {
            *(sbyte*)((byte*)this.NativeInstance+104) = 1;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Stores 1 in the flag byte at offset 105 that IsInternal reads; as with SetMultiple,
        /// there is no clearing setter.
        /// </summary>
        public void SetInternal()
        {
            *(sbyte*)((byte*)this.NativeInstance+105) = 1;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Treats the start of the native point as a gp_Pnt, so the 3D point sits at offset 0,
        /// ahead of the parameters at 24, 32 and 40.
        /// </summary>
        public gp_Pnt Value
        {
            get {
                var __retVal = Module1._ToNET((global::gp_Pnt *)this.NativeInstance, false);
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        public double ParameterOnLine
        {
            get {
                var __retVal = *(double*)((byte*)this.NativeInstance+40);
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        /// <summary>
        /// U1 and V1 are read from two consecutive doubles at offsets 24 and 32, just before the
        /// line parameter at 40.
        /// </summary>
        public void Parameters(out double U1, out double V1)
        {
            global::Contap_Point* __nativeInstance = this.NativeInstance;
            U1 = *(double*)((byte*)__nativeInstance+24);
            V1 = *(double*)((byte*)__nativeInstance+32);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Any nonzero value in the byte at offset 48 counts as true.
        /// </summary>
        public bool IsOnArc
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get {
                var __retVal = *(byte*)((byte*)this.NativeInstance+48) != 0;
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        /// <summary>
        /// Unlike the flag reads, the arc is fetched by a native call and converted to a managed
        /// object by Module1._ToNET.
        /// </summary>
        public Adaptor2d_Curve2d Arc
        {
            get {
                var __retVal = Module1._ToNET(Module1.Contap_Point_Arc__(this.NativeInstance));
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        public double ParameterOnArc
        {
            get {
                var __retVal = Module1.Contap_Point_ParameterOnArc__get(this.NativeInstance);
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        /// <summary>
        /// Each read builds a new wrapper around the returned pointer, so two reads give distinct
        /// objects that Equals still reports as equal, since it compares pointers.
        /// </summary>
        public IntSurf_Transition TransitionOnLine
        {
            get {
                var __retVal = new Occt.IntSurf_Transition(Module1.Contap_Point_TransitionOnLine__get(this.NativeInstance));
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        public IntSurf_Transition TransitionOnArc
        {
            get {
                var __retVal = new Occt.IntSurf_Transition(Module1.Contap_Point_TransitionOnArc__get(this.NativeInstance));
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        public bool IsVertex
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get {
                var __retVal = *(byte*)((byte*)this.NativeInstance+96) != 0;
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        /// <summary>
        /// Fetched by a native call like Arc.
        /// </summary>
        public Adaptor3d_HVertex Vertex
        {
            get {
                var __retVal = Module1._ToNET(Module1.Contap_Point_Vertex__(this.NativeInstance));
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        public bool IsMultiple
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get {
                var __retVal = *(byte*)((byte*)this.NativeInstance+104) != 0;
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        public bool IsInternal
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get {
                var __retVal = *(byte*)((byte*)this.NativeInstance+105) != 0;
                GC.KeepAlive(this);
                return __retVal;
            }
        }
        #endregion

    }
}
