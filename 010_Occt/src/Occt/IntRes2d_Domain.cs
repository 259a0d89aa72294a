/*
 * Wraps a native IntRes2d_Domain object, whose release comes from OwnedDomainHandleBase. The
 * SetValues overloads and SetEquivalentParameters forward to Module1. Parameter, point and
 * tolerance getters do the same. The flag properties and EquivalentParameters instead read the
 * native object's memory directly at fixed positions, so they depend on its layout. Every member
 * keeps the wrapper alive until it has finished with the pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class IntRes2d_Domain : NativeHandles.OwnedDomainHandleBase
    {
        public new static unsafe global::IntRes2d_Domain* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntRes2d_Domain*)instancePtr.ToPointer();
            }

        }

        /// <summary>
        /// A zero address gives null; otherwise the caller decides whether this wrapper frees the
        /// object.
        /// </summary>
        public new static unsafe IntRes2d_Domain Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IntRes2d_Domain result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IntRes2d_Domain((global::IntRes2d_Domain*)instance.ToPointer(), deleteOnFinalize);
            }

            return result;
        }
        /// <summary>
        /// Ownership is left to the single-pointer constructor's default.
        /// </summary>
        public new static unsafe IntRes2d_Domain Cast(IntPtr instance)
        {
            IntRes2d_Domain result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IntRes2d_Domain((global::IntRes2d_Domain*)instance.ToPointer());
            }

            return result;
        }
        /// <summary>
        /// The clone shares the same pointer without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone shares the object, so values set through either wrapper are seen by both.
            return new IntRes2d_Domain(this.NativeInstance,false);
        }
        /// <summary>
        /// Sets one end only; First selects which end receives Pnt, Par and Tol.
        /// </summary>
        public unsafe new void SetValues(Occt.gp_Pnt2d Pnt,[MarshalAs(UnmanagedType.R8)] double Par,[MarshalAs(UnmanagedType.R8)] double Tol,[MarshalAs(UnmanagedType.U1)] bool First)
        {
            Module1.Domain_SetValues(NativeInstance,Module1._ToCPP(Pnt),Par,Tol,First);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// No-argument overload, forwarded with just the native pointer.
        /// </summary>
        public unsafe new void SetValues()
        {
            Module1.Domain_SetValues(NativeInstance);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets both ends at once, first then last.
        /// </summary>
        public unsafe new void SetValues(Occt.gp_Pnt2d Pnt1,[MarshalAs(UnmanagedType.R8)] double Par1,[MarshalAs(UnmanagedType.R8)] double Tol1,Occt.gp_Pnt2d Pnt2,[MarshalAs(UnmanagedType.R8)] double Par2,[MarshalAs(UnmanagedType.R8)] double Tol2)
        {
            Module1.Domain_SetValues(NativeInstance,Module1._ToCPP(Pnt1),Par1,Tol1,Module1._ToCPP(Pnt2),Par2,Tol2);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The two values go to the native object; EquivalentParameters later reads two values back
        /// from its memory.
        /// </summary>
        public unsafe new void SetEquivalentParameters([MarshalAs(UnmanagedType.R8)] double zero,[MarshalAs(UnmanagedType.R8)] double period)
        {
            Module1.Domain_SetEquivalentParameters(NativeInstance,zero,period);
            GC.KeepAlive(this);
        }
        public unsafe new bool HasFirstPoint
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads bit 0 of the first 32-bit word; for example a word of 5 (binary 101) gives
                // true here, false for HasLastPoint and true for IsClosed.
                bool result = ((byte)(*(int*)NativeInstance) & 1) != 0;
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe new double FirstParameter
        {
            get
            {
                double result = Module1.Domain_FirstParameter(this.NativeInstance);
                GC.KeepAlive(this);

                return result;
            }
        }
        public unsafe new Occt.gp_Pnt2d FirstPoint
        {
            get
            {
                // The native result is converted to a managed gp_Pnt2d with Module1._ToNET.
                gp_Pnt2d result = Module1._ToNET(Module1.Domain_FirstPoint(this.NativeInstance));
                GC.KeepAlive(this);

                return result;
            }
        }
        public unsafe new double FirstTolerance
        {
            get
            {
                double result = Module1.Domain_FirstTolerance(this.NativeInstance);
                GC.KeepAlive(this);

                return result;
            }
        }
        public unsafe new bool HasLastPoint
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads bit 1 of the same word that HasFirstPoint uses.
                bool result = ((*(int*)NativeInstance >> 1) & 1) != 0;
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe new double LastParameter
        {
            get
            {
                double result = Module1.Domain_LastParameter(this.NativeInstance);
                GC.KeepAlive(this);

                return result;
            }
        }
        public unsafe new Occt.gp_Pnt2d LastPoint
        {
            get
            {
                // Converted to a managed point with _ToNET, as FirstPoint is.
                gp_Pnt2d result = Module1._ToNET(Module1.Domain_LastPoint(this.NativeInstance));
                GC.KeepAlive(this);

                return result;
            }
        }
        public unsafe new double LastTolerance
        {
            get
            {
                double result = Module1.Domain_LastTolerance(this.NativeInstance);
                GC.KeepAlive(this);

                return result;
            }
        }
        public unsafe new bool IsClosed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads bit 2 of the first word.
                bool result = ((*(int*)NativeInstance >> 2) & 1) != 0;
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe new void EquivalentParameters([MarshalAs(UnmanagedType.R8)] ref double zero,[MarshalAs(UnmanagedType.R8)] ref double zeroplusperiod)
        {
            // Both values are read straight from the native memory at byte offsets 72 and 80, with
            // no Module1 call. Whatever the ref arguments held before is overwritten.
            global::IntRes2d_Domain* native = NativeInstance;
            zero = *(double*)((byte*)native + 72);
            zeroplusperiod = *(double*)((byte*)native + 80);
            GC.KeepAlive(this);
        }
    }
}
