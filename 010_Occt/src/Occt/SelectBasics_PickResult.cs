/*
 * Reads and writes a native pick result at fixed byte offsets: the picked point at 0, a float
 * normal at 24, Depth as a double at 40 and DistToGeomCenter at 48. IsValid and HasPickedPoint
 * treat double.MaxValue at offset 40 or at offset 0 as meaning unset. Invalidate and
 * SetSurfaceNormal call into Module1. PickedPoint and SurfaceNormal return non-owning wrappers
 * over memory inside this object, so they are usable only while it lives.
 */
using Occt;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public partial class SelectBasics_PickResult: NativeHandles.PickResultHandle
    {
        /// <summary>
        /// Converts without wrapping or owning; IntPtr.Zero gives null.
        /// </summary>
        public static unsafe global::SelectBasics_PickResult* To(IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr)
                return null;
            return ((global::SelectBasics_PickResult*)(instancePtr.ToPointer()));
        }
        /// <summary>
        /// Pass false when the native pick result belongs to someone else.
        /// </summary>
        public static unsafe SelectBasics_PickResult Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new SelectBasics_PickResult((global::SelectBasics_PickResult*)(instance.ToPointer()), deleteOnFinalize);
        }
        /// <summary>
        /// The wrapper takes ownership and deletes the native pick result on release.
        /// </summary>
        public static unsafe SelectBasics_PickResult Cast(IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new SelectBasics_PickResult((global::SelectBasics_PickResult*)(instance.ToPointer()));
        }

        public override unsafe object Clone()
        {
            // The clone shares the pointer without owning it, so disposing the clone leaves the
            // original intact.
            return new SelectBasics_PickResult(NativeInstance, false);
        }

        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Valid unless Depth holds double.MaxValue; setting Depth to 2.5, for example,
                // makes this true.
                int tmpPw3 = ((*(double*)((byte*)NativeInstance + 40)) != double.MaxValue) ? 1 : 0;
                GC.KeepAlive(this);
                return (0 != tmpPw3);
            }
        }

        public unsafe void Invalidate()
        {
            // Invalidation is carried out natively by Module1.bjqj, not by writing Depth here.
            Module1.bjqj(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe double Depth
        {
            get
            {
                double tmpRet = *(double*)((byte*)NativeInstance + 40);
                GC.KeepAlive(this);
                return tmpRet;
            }
            set
            {
                *(double*)((byte*)NativeInstance + 40) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool HasPickedPoint
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Only the first coordinate, at offset 0, is compared against double.MaxValue.
                int tmpThis2 = ((*(double*)(NativeInstance)) != double.MaxValue) ? 1 : 0;
                GC.KeepAlive(this);
                return (0 != tmpThis2);
            }
        }

        public unsafe gp_Pnt PickedPoint
        {
            get
            {
                // Wraps the native point at offset 0 without owning it.
                gp_Pnt tmpRet = Module1._ToNET((global::gp_Pnt*)NativeInstance, false);
                GC.KeepAlive(this);
                return tmpRet;
            }
        }

        public unsafe double DistToGeomCenter
        {
            get
            {
                double tmpRet = *(double*)((byte*)NativeInstance + 48);
                GC.KeepAlive(this);
                return tmpRet;
            }
            set
            {
                *(double*)((byte*)NativeInstance + 48) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe void SetSurfaceNormal(gp_Vec theNormal)
        {
            global::SelectBasics_PickResult* tmpThis = NativeInstance;
            // Converts the managed vector to a native pointer before handing it, with this object,
            // to Module1.bjqk.
            global::gp_Vec* tmpVar1 = Module1._ToCPP(theNormal);
            Module1.bjqk(tmpThis, tmpVar1);
            GC.KeepAlive(this);
        }

        public unsafe Graphic3d_Vec3 SurfaceNormal
        {
            get
            {
                // The non-owning wrapper points into this pick result's memory and must not
                // outlive it.
                Graphic3d_Vec3 tmpRet = new Graphic3d_Vec3((FloatVec3Native*)((byte*)NativeInstance + 24), false);
                GC.KeepAlive(this);
                return tmpRet;
            }
        }

    }
}
