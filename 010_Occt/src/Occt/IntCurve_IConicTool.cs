/*
 * Wraps a native IntCurve_IConicTool object, whose release comes from OwnedConicToolHandleBase. To
 * and Cast convert addresses, and Clone gives a non-owning wrapper of the same object. D1, D2,
 * Distance and FindParameter forward the wrapped pointer and their arguments to Module1 functions.
 * Points and vectors are converted with Module1._ToCPP on the way in.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class IntCurve_IConicTool : NativeHandles.OwnedConicToolHandleBase
    {
        public new static unsafe global::IntCurve_IConicTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntCurve_IConicTool*)instancePtr.ToPointer();
            }

        }

        /// <summary>
        /// A zero address gives null; otherwise the caller chooses whether the wrapper frees the
        /// object on disposal.
        /// </summary>
        public new static unsafe IntCurve_IConicTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IntCurve_IConicTool result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IntCurve_IConicTool((global::IntCurve_IConicTool*)instance.ToPointer(), deleteOnFinalize);
            }

            return result;
        }
        /// <summary>
        /// Ownership is left to the single-pointer constructor's default.
        /// </summary>
        public new static unsafe IntCurve_IConicTool Cast(IntPtr instance)
        {
            IntCurve_IConicTool result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IntCurve_IConicTool((global::IntCurve_IConicTool*)instance.ToPointer());
            }

            return result;
        }
        /// <summary>
        /// The clone shares the same pointer without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing this clone never frees the shared object, because its ownership flag is
            // false.
            return new IntCurve_IConicTool(this.NativeInstance,false);
        }
        public unsafe new void D1([MarshalAs(UnmanagedType.R8)] double U,out Occt.gp_Pnt2d P,out Occt.gp_Vec2d T)
        {
            // C# requires out parameters to be assigned, so fresh objects are created and handed
            // to the native call as its output arguments.
            P=new gp_Pnt2d();
            T=new gp_Vec2d();
            Module1.IConicTool_D1(NativeInstance,U,Module1._ToCPP(P),Module1._ToCPP(T));
            GC.KeepAlive(this);
        }
        public unsafe new void D2([MarshalAs(UnmanagedType.R8)] double U,out Occt.gp_Pnt2d P,out Occt.gp_Vec2d T,out Occt.gp_Vec2d N)
        {
            // Same pattern as D1 with a third output, N.
            P=new gp_Pnt2d();
            T=new gp_Vec2d();
            N=new gp_Vec2d();
            Module1.IConicTool_D2(NativeInstance,U,Module1._ToCPP(P),Module1._ToCPP(T),Module1._ToCPP(N));
            GC.KeepAlive(this);
        }
        public unsafe new double Distance(Occt.gp_Pnt2d P)
        {
            double result;
            // P is converted with _ToCPP and the native result is returned as is.
            result = Module1.IConicTool_Distance(this.NativeInstance, Module1._ToCPP(P));
            GC.KeepAlive(this);

            return result;
        }
        public unsafe new double FindParameter(Occt.gp_Pnt2d P)
        {
            double result;
            // The parameter for P comes straight from the native call, with no range adjustment
            // here.
            result = Module1.IConicTool_FindParameter(this.NativeInstance, Module1._ToCPP(P));
            GC.KeepAlive(this);

            return result;
        }
    }
}
