using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Microsoft.Win32.SafeHandles;
using NativeHandles;

namespace Occt
{
    public partial class IntAna_IntQuadQuad : NativeQuadQuadOwner
    {
        /// <summary>
        /// Converts a raw address to a typed pointer without taking ownership; zero maps to null.
        /// </summary>
        public static new unsafe global::IntAna_IntQuadQuad* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::IntAna_IntQuadQuad*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Pass deleteOnFinalize false for native objects owned elsewhere to avoid a double free.
        /// </summary>
        public static new unsafe IntAna_IntQuadQuad Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] Boolean deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new IntAna_IntQuadQuad((global::IntAna_IntQuadQuad*)instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe IntAna_IntQuadQuad Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new IntAna_IntQuadQuad((global::IntAna_IntQuadQuad*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer, so disposal of one invalidates the other.
        /// </summary>
        public override unsafe Object Clone() { return new IntAna_IntQuadQuad(NativeInstance, false); }

        ///功能：
        ///
        ///    Intersection between a cone and a quadric.

        ///Arguments:
        /// C: IN, gp_Cone
        ///         cone 
        
        /// Q: IN, IntAna_Quadric
        ///         all kind quadric avalaible 
        
        /// Tol: IN, Double
        ///         tolerance to test identical surface 


        public unsafe void Perform(gp_Cone C, IntAna_Quadric Q, Double Tol)
        {
            global::IntAna_IntQuadQuad* __nativeInstance = NativeInstance;
            // A null quadric is rejected before its native pointer is read.
            if (ReferenceEquals(Q, null))
                throw new NullReferenceException();
            global::IntAna_Quadric* __nativeQ = Q.NativeInstance;
            global::gp_Cone* __nativeC = Module1._ToCPP(C);
            Module1.byat(__nativeInstance, __nativeC, __nativeQ, Tol);
            // Q is not kept alive here; the caller must hold a reference to it until the call
            // returns.
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between a cylinder and a quadric.

        ///Arguments:
        /// C: IN, gp_Cylinder
        ///         cylinder 
        
        /// Q: IN, IntAna_Quadric
        ///         all kind quadric avalaible 
        
        /// Tol: IN, Double
        ///         tolerance to test identical surface 


        public unsafe void Perform(gp_Cylinder C, IntAna_Quadric Q, Double Tol)
        {
            global::IntAna_IntQuadQuad* __nativeInstance = NativeInstance;
            if (ReferenceEquals(Q, null))
                throw new NullReferenceException();
            global::IntAna_Quadric* __nativeQ = Q.NativeInstance;
            global::gp_Cylinder* __nativeC = Module1._ToCPP(C);
            Module1.byat(__nativeInstance, __nativeC, __nativeQ, Tol);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Returns True if the intersection between this two quadric is complete

        //Return after call: Boolean


        public unsafe Boolean IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The done flag is read as the first byte of the native object, which ties this to
                // the native layout.
                Boolean ret = *(Byte*)NativeInstance != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    Returns TRUE if at least one pair of the quadrics' elements is identical.

        //Return after call: Boolean


        public unsafe Boolean IdenticalElements
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean ret = Module1.byaj(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    Returns the number of intersection curve.

        //Return after call: Int32


        public unsafe Int32 NbCurve
        {
            get
            {
                Int32 ret = Module1.byak(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    returns Nth IntAna_Curve of the intersection.

        ///Arguments:
        /// N: IN, Int32
        ///         index of solution 
        
        //Return after call: IntAna_Curve


        public unsafe IntAna_Curve Curve(Int32 N)
        {
            // The curve wraps memory returned by the native call and should not be used after this
            // object is disposed or performed again.
            IntAna_Curve ret = new IntAna_Curve(Module1.byas(NativeInstance, N), false);
            GC.KeepAlive(this);
            return ret;
        }

        ///功能：
        ///
        ///    Returns the number of isolated intersection points.

        //Return after call: Int32


        public unsafe Int32 NbPnt
        {
            get
            {
                Int32 ret = Module1.byal(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    Returns the Nth point of the intersection.

        ///Arguments:
        /// N: IN, Int32
        ///         index of solution 
        
        //Return after call: gp_Pnt


        public unsafe gp_Pnt Point(Int32 N)
        {
            // N runs from 1 to NbPnt; isolated points are counted separately from curves.
            gp_Pnt ret = Module1._ToNET(Module1.byar(NativeInstance, N), false);
            GC.KeepAlive(this);
            return ret;
        }

        ///功能：
        ///
        ///    Returns Tue if another curve of intersection is arround
        ///    the Nth solution.

        ///Arguments:
        /// I: IN, Int32
        ///         index of solution 
        
        //Return after call: Boolean


        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean HasNextCurve(Int32 I)
        {
            Boolean ret = Module1.byap(NativeInstance, I);
            GC.KeepAlive(this);
            return ret;
        }

        ///功能：
        ///
        ///    Returns Tue if another curve of intersection is previous to
        ///    the Nth solution.

        ///Arguments:
        /// I: IN, Int32
        ///         index of solution 
        
        //Return after call: Boolean


        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean HasPreviousCurve(Int32 I)
        {
            Boolean ret = Module1.byan(NativeInstance, I);
            GC.KeepAlive(this);
            return ret;
        }
    }
}
