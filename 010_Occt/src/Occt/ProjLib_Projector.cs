/*
 * Provides the pointer conversions for the general projector that the cone, cylinder, plane,
 * sphere and torus wrappers derive from. To reinterprets an IntPtr, the Cast overloads wrap a
 * pointer with explicit or default ownership, and Clone returns a non-owning wrapper over the same
 * object.
 */
using System;
using NativeHandles;
using Occt;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class ProjLib_Projector : ProjLibProjectorBase
    {
        /// <summary>
        /// 获取对象的指针
        /// </summary>
        public static unsafe new global::ProjLib_Projector* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ProjLib_Projector*)instancePtr.ToPointer();
        }

        public static unsafe ProjLib_Projector Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero gives null instead of a wrapper; the derived projectors hide these
            // overloads with their own typed versions.
            ProjLib_Projector newInstance = instance == IntPtr.Zero ? null : new ProjLib_Projector((global::ProjLib_Projector*)instance.ToPointer(), deleteOnFinalize);
            return newInstance;
        }

        public static unsafe ProjLib_Projector Cast(IntPtr instance)
        {
            ProjLib_Projector newInstance = instance == IntPtr.Zero ? null : new ProjLib_Projector((global::ProjLib_Projector*)instance.ToPointer());
            return newInstance;
        }

        public override unsafe object Clone()
        {
            // The clone wraps the same native pointer but does not own it.
            return new ProjLib_Projector(NativeInstance, false);
        }
    }
}
