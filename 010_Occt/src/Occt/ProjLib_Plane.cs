/*
 * Wraps the native plane projector. To and the Cast overloads turn a raw address into a typed
 * pointer or a managed wrapper, Clone shares the pointer without owning it, and Init hands a
 * managed gp_Pln to native code to set up the projector.
 */
using System;
using NativeHandles;
using Occt;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class ProjLib_Plane : ProjLib_Projector
    {
        /// <summary>
        /// 获取对象的指针
        /// </summary>
        public static unsafe new global::ProjLib_Plane* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ProjLib_Plane*)instancePtr.ToPointer();
        }

        public static unsafe new ProjLib_Plane Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address gives null, not a wrapper, so callers check the result.
            ProjLib_Plane newInstance = instance == IntPtr.Zero ? null : new ProjLib_Plane((global::ProjLib_Plane*)instance.ToPointer(), deleteOnFinalize);
            return newInstance;
        }

        public static unsafe new ProjLib_Plane Cast(IntPtr instance)
        {
            ProjLib_Plane newInstance = instance == IntPtr.Zero ? null : new ProjLib_Plane((global::ProjLib_Plane*)instance.ToPointer());
            return newInstance;
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new ProjLib_Plane(NativeInstance, false);
        }
        public unsafe void Init(gp_Pln Pl)
        {
            global::ProjLib_Plane * __nativeThis = this.NativeInstance;
            // The managed plane is converted to its native form through Module1._ToCPP before the
            // native call.
            global::gp_Pln * __Pl_call = Module1._ToCPP(Pl);
            Module1.PlaneInit(__nativeThis, __Pl_call);
            // Keeps the wrapper alive until PlaneInit returns, so finalization cannot release the
            // native object while it is in use.
            System.GC.KeepAlive(this);
        }
    }
}
