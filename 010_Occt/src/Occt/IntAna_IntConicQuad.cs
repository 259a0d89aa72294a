using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Microsoft.Win32.SafeHandles;
using NativeHandles;

namespace Occt
{
    public partial class IntAna_IntConicQuad : NativeConicQuadOwner
    {
        /// <summary>
        /// Converts a raw address to a typed pointer without taking ownership; zero maps to null.
        /// </summary>
        public static new unsafe global::IntAna_IntConicQuad* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::IntAna_IntConicQuad*)instancePtr.ToPointer();
        }

        /// <summary>
        /// deleteOnFinalize false is needed when the native intersector is owned by other code,
        /// otherwise disposal frees it twice.
        /// </summary>
        public static new unsafe IntAna_IntConicQuad Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] Boolean deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new IntAna_IntConicQuad((global::IntAna_IntConicQuad*)instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe IntAna_IntConicQuad Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new IntAna_IntConicQuad((global::IntAna_IntConicQuad*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer. The clone does not own it.
        /// </summary>
        public override unsafe Object Clone() { return new IntAna_IntConicQuad(NativeInstance, false); }

        ///功能：
        ///
        ///    Intersection between an hyperbola and a plane

        ///Arguments:
        /// H: IN, gp_Hypr
        ///         hyperbola 
        
        /// P: IN, gp_Pln
        ///         plane 
        
        /// Tolang: IN, Double
        ///         Tolerance angular to comparize two lines 


        public unsafe void Perform(gp_Hypr H, gp_Pln P, Double Tolang)
        {
            // Each Perform overwrites the previous result held in the native object; read results
            // before calling Perform again.
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            global::gp_Pln* __nativeP = Module1._ToCPP(P);
            global::gp_Hypr* __nativeH = Module1._ToCPP(H);
            Module1.byab(__nativeInstance, __nativeH,
__nativeP, Tolang);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between a parabola and a plane

        ///Arguments:
        /// Pb: IN, gp_Parab
        ///         parabola 
        
        /// P: IN, gp_Pln
        ///         plane 
        
        /// Tolang: IN, Double
        ///         Tolerance angular to comparize two lines 


        public unsafe void Perform(gp_Parab Pb, gp_Pln P, Double Tolang)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            global::gp_Pln* __nativeP = Module1._ToCPP(P);
            global::gp_Parab* __nativePb = Module1._ToCPP(Pb);
            Module1.byab(__nativeInstance, __nativePb,
__nativeP, Tolang);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between an ellipse and a plane

        ///Arguments:
        /// E: IN, gp_Elips
        ///         ellipse 
        
        /// P: IN, gp_Pln
        ///         plane 
        
        /// Tolang: IN, Double
        ///         Tolerance angular to comparize two lines 
        
        /// Tol: IN, Double
        ///         Tolerance to check if configuration is three lines 


        public unsafe void Perform(gp_Elips E, gp_Pln P, Double Tolang, Double Tol)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            global::gp_Pln* __nativeP = Module1._ToCPP(P);
            global::gp_Elips* __nativeE = Module1._ToCPP(E);
            Module1.byab(__nativeInstance, __nativeE,
__nativeP, Tolang, Tol);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between a circle and a plane

        ///Arguments:
        /// C: IN, gp_Circ
        ///         circle 
        
        /// P: IN, gp_Pln
        ///         plane 
        
        /// Tolang: IN, Double
        ///         Tolerance angular to comparize two lines 
        
        /// Tol: IN, Double
        ///         Tolerance to check if configuration is three lines 


        public unsafe void Perform(gp_Circ C, gp_Pln P, Double Tolang, Double Tol)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            global::gp_Pln* __nativeP = Module1._ToCPP(P);
            global::gp_Circ* __nativeC = Module1._ToCPP(C);
            Module1.byab(__nativeInstance, __nativeC,
__nativeP, Tolang, Tol);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between a line and a plane

        ///Arguments:
        /// L: IN, gp_Lin
        ///         line 
        
        /// P: IN, gp_Pln
        ///         plane 
        
        /// Tolang: IN, Double
        ///         Tolerance angular to comparize two lines 


        public unsafe void Perform(gp_Lin L, gp_Pln P, Double Tolang)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            global::gp_Pln* __nativeP = Module1._ToCPP(P);
            global::gp_Lin* __nativeL = Module1._ToCPP(L);
            // The two-tolerance overload passes zero for the parallel and closeness tolerances, so
            // Tolang is the only tolerance in effect.
            Module1.byab(__nativeInstance, __nativeL,
__nativeP, Tolang, 0, 0);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between a line and a plane

        ///Arguments:
        /// L: IN, gp_Lin
        ///         line 
        
        /// P: IN, gp_Pln
        ///         plane 
        
        /// Tolang: IN, Double
        ///         Tolerance angular to comparize two lines 
        
        /// Tol: IN, Double
        ///         Tolerance to check if configuration is parallel 


        public unsafe void Perform(gp_Lin L, gp_Pln P, Double Tolang, Double Tol)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            global::gp_Pln* __nativeP = Module1._ToCPP(P);
            global::gp_Lin* __nativeL = Module1._ToCPP(L);
            // Passing zero for Len means no closeness tolerance is applied in this overload.
            Module1.byab(__nativeInstance, __nativeL,
__nativeP, Tolang, Tol, 0);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between a line and a plane

        ///Arguments:
        /// L: IN, gp_Lin
        ///         line 
        
        /// P: IN, gp_Pln
        ///         plane 
        
        /// Tolang: IN, Double
        ///         Tolerance angular to comparize two lines 
        
        /// Tol: IN, Double
        ///         Tolerance to check if configuration is parallel 
        
        /// Len: IN, Double
        ///         Tolerance to check the line closed to the plane 


        public unsafe void Perform(gp_Lin L, gp_Pln P, Double Tolang, Double Tol, Double Len)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            global::gp_Pln* __nativeP = Module1._ToCPP(P);
            global::gp_Lin* __nativeL = Module1._ToCPP(L);
            Module1.byab(__nativeInstance, __nativeL,
__nativeP, Tolang, Tol, Len);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between an hyperbola and a quadric

        ///Arguments:
        /// H: IN, gp_Hypr
        ///         hyperbola 
        
        /// Q: IN, IntAna_Quadric
        ///         quadric 


        public unsafe void Perform(gp_Hypr H, IntAna_Quadric Q)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            // A null quadric is rejected before any native pointer is read; the
            // NullReferenceException mirrors what dereferencing Q would raise.
            if (ReferenceEquals(Q, null))
                throw new NullReferenceException();
            global::IntAna_Quadric* __nativeQ = Q.NativeInstance;
            global::gp_Hypr* __nativeH = Module1._ToCPP(H);
            Module1.byab(__nativeInstance, __nativeH, __nativeQ);
            // Both this wrapper and Q are kept alive until the call returns.
            GC.KeepAlive(this);
            GC.KeepAlive(Q);
        }

        ///功能：
        ///
        ///    Intersection between a parabola and a quadric

        ///Arguments:
        /// P: IN, gp_Parab
        ///         parabola 
        
        /// Q: IN, IntAna_Quadric
        ///         quadric 


        public unsafe void Perform(gp_Parab P, IntAna_Quadric Q)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            if (ReferenceEquals(Q, null))
                throw new NullReferenceException();
            global::IntAna_Quadric* __nativeQ = Q.NativeInstance;
            global::gp_Parab* __nativeP = Module1._ToCPP(P);
            Module1.byab(__nativeInstance, __nativeP, __nativeQ);
            GC.KeepAlive(this);
            GC.KeepAlive(Q);
        }

        ///功能：
        ///
        ///    Intersection between an ellipse and a quadric

        ///Arguments:
        /// E: IN, gp_Elips
        ///         ellipse 
        
        /// Q: IN, IntAna_Quadric
        ///         quadric 


        public unsafe void Perform(gp_Elips E, IntAna_Quadric Q)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            if (ReferenceEquals(Q, null))
                throw new NullReferenceException();
            global::IntAna_Quadric* __nativeQ = Q.NativeInstance;
            global::gp_Elips* __nativeE = Module1._ToCPP(E);
            Module1.byab(__nativeInstance, __nativeE, __nativeQ);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between a circle and a quadric

        ///Arguments:
        /// C: IN, gp_Circ
        ///         circle 
        
        /// Q: IN, IntAna_Quadric
        ///         quadric 


        public unsafe void Perform(gp_Circ C, IntAna_Quadric Q)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            if (ReferenceEquals(Q, null))
                throw new NullReferenceException();
            global::IntAna_Quadric* __nativeQ = Q.NativeInstance;
            global::gp_Circ* __nativeC = Module1._ToCPP(C);
            Module1.byab(__nativeInstance, __nativeC, __nativeQ);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Intersection between a line and a quadric

        ///Arguments:
        /// L: IN, gp_Lin
        ///         line 
        
        /// Q: IN, IntAna_Quadric
        ///         quadric 


        public unsafe void Perform(gp_Lin L, IntAna_Quadric Q)
        {
            global::IntAna_IntConicQuad* __nativeInstance = NativeInstance;
            if (ReferenceEquals(Q, null))
                throw new NullReferenceException();
            global::IntAna_Quadric* __nativeQ = Q.NativeInstance;
            global::gp_Lin* __nativeL = Module1._ToCPP(L);
            Module1.byab(__nativeInstance, __nativeL, __nativeQ);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Returns True if intersection has succeeded.
        ///    This method is redefined for each of the sub classes of the class.
        ///

        //Return after call: Boolean


        public unsafe Boolean IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the first byte of the native object directly as the done flag, so this
                // depends on the native field layout.
                Boolean ret = *(Byte*)NativeInstance != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    Returns True if ones of element of the intersection is BUILD from the surface 2 (quadric in Perform args).

        //Return after call: Boolean


        public unsafe Boolean IsInQuadric
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean ret = Module1.bxzu(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    Returns True if inner parameters of two intersecting elements is parallel.
        ///    For example: It takes then place for element closed to the surface of quadric, or for
        ///    two line closed to themself; or other.

        //Return after call: Boolean


        public unsafe Boolean IsParallel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean ret = Module1.bxzv(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    Returns NbPoints of intersection if computation has succeded.

        //Return after call: Int32


        public unsafe Int32 NbPoints
        {
            get
            {
                // Only meaningful after a Perform call with IsDone true.
                Int32 ret = Module1.bxzw(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        ///功能：
        ///
        ///    Returns the geometric point of N.

        ///Arguments:
        /// N: IN, Int32
        ///         index of solution 
        
        //Return after call: gp_Pnt


        public unsafe gp_Pnt Point(Int32 N)
        {
            // N indexes solutions from 1 to NbPoints; the point is converted to a managed value,
            // so it stays valid after this object is disposed.
            gp_Pnt ret = Module1._ToNET(Module1.bxzx(NativeInstance, N));
            GC.KeepAlive(this);
            return ret;
        }

        ///功能：
        ///
        ///    Returns the parameter of the point on the Conic.

        ///Arguments:
        /// N: IN, Int32
        ///         index of solution 
        
        //Return after call: Double


        public unsafe Double ParamOnConic(Int32 N)
        {
            Double ret = Module1.bxzy(NativeInstance, N);
            GC.KeepAlive(this);
            return ret;
        }
    }
}
