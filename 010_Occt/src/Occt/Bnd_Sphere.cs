/*
 * Wraps a native bounding sphere and reads its fields at fixed byte offsets: the centre as a
 * gp_XYZ at offset 0, the radius as a double at 24, a validity byte at 32, and two ints at 36 and
 * 40. Field reads and the IsValid setter touch native memory directly. Distance queries, merging,
 * the overlap test and SquareExtent call Module1 functions instead. Each member finishes with
 * GC.KeepAlive, so an owning wrapper cannot be finalized, and its sphere freed, while the native
 * memory is in use.
 */
using System;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
    unsafe public partial class Bnd_Sphere : NativeHandles.NativeSphereHandle
    {
        #region 继承基类及公开方法
        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------

        public static global::Bnd_Sphere* To(IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null pointer; any other value is reinterpreted without checks.
            return instancePtr == IntPtr.Zero ? null : (global::Bnd_Sphere*)(instancePtr.ToPointer());
        }

        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------

        public static Bnd_Sphere Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer yields null; the flag decides whether the new wrapper frees the
            // native sphere.
            return instance == IntPtr.Zero ? null : new Bnd_Sphere((global::Bnd_Sphere*)instance.ToPointer(), deleteOnFinalize);
        }

        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------

        public static Bnd_Sphere Cast(System.IntPtr instance)
        {
            // Leaves ownership to the constructor's default.
            return instance == IntPtr.Zero ? null : new Bnd_Sphere((global::Bnd_Sphere*)instance.ToPointer());
        }

        //---------------------------------------------------------------------
        // 克隆当前对象
        //---------------------------------------------------------------------

        public override object Clone()
        {
            // The clone shares the same native sphere without owning it.
            return new Bnd_Sphere(NativeInstance, false);
        }
        #endregion

        #region 属性

        public int UIndex
        {
            get
            {
                // Reads the int stored 36 bytes into the native object.
                int __ret__ = *(int*)((byte*)NativeInstance + 36);
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        public int VIndex
        {
            get
            {
                // Reads the int stored 40 bytes into the native object, just after UIndex.
                int __ret__ = *(int*)((byte*)NativeInstance + 40);
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        public bool IsValid
        {
            get
            {
                // Any nonzero byte at offset 32 counts as true.
                bool __ret__ = *((byte*)NativeInstance + 32) != 0;
                GC.KeepAlive(this);
                return __ret__;
            }

            // Writes a single bool byte at offset 32, the same byte the getter reads.
            set
            {
                *(bool*)((byte*)NativeInstance + 32) = value;
                GC.KeepAlive(this);
            }
        }

        public gp_XYZ Center
        {
            get
            {
                // Reinterprets the start of the sphere object itself as a gp_XYZ, so the centre
                // comes from the first bytes of the native object.
                var __ret__ = Module1._ToNET((global::gp_XYZ*)NativeInstance, false);
                GC.KeepAlive(this);
                return __ret__;
            }
        }
        
        public double Radius
        {
            get
            {
                // Reads the double 24 bytes in, directly after the centre.
                double __ret__ = *(double*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret__;
            }
        }


        #endregion

        #region 函数操作

        //---------------------------------------------------------------------
        //  返回此边界体积与点（无限）之间的距离值
        //--------------------------------------------------------------------
        public double Distance(gp_XYZ theNode)
        {
            // theNode is converted to native form with Module1._ToCPP before the distance call.
            var __ret__ = Module1.brnr(this.NativeInstance, Module1._ToCPP(theNode));
            GC.KeepAlive(this);
            return __ret__;
        }

        //---------------------------------------------------------------------
        // 平方距离从这个体积边界到一个点（无限）
        //---------------------------------------------------------------------
        public double SquareDistance(gp_XYZ theNode)
        {
            // Same conversion as Distance, but calls the squared-distance native function.
            var __ret__ = Module1.brnq(this.NativeInstance, Module1._ToCPP(theNode));
            GC.KeepAlive(this);
            return __ret__;
        }

        //---------------------------------------------------------------------
        // 添加Sphere到现有的体积边界
        //---------------------------------------------------------------------
        public void Add(Bnd_Sphere theOther)
        {
            // A null argument is rejected with NullReferenceException before any native call.
            var native = NativeInstance;
            if (object.ReferenceEquals(theOther, null))
            {
                throw new System.NullReferenceException();
            }
            else
            {
                var other_native = theOther.NativeInstance;
                // Both native pointers go to Module1.brnp; nothing is returned.
                Module1.brnp(native, other_native);
            }
            GC.KeepAlive(this);
        }

        //---------------------------------------------------------------------
        // 验证球是否与此球相交
        //---------------------------------------------------------------------
        public bool IsOut(Bnd_Sphere theOther)
        {
            var native = NativeInstance;
            if (object.ReferenceEquals(theOther, null))
            {
                throw new System.NullReferenceException();
            }
            else
            {
                var other_native = theOther.NativeInstance;
                // The native result of Module1.brno is returned as is.
                var __ret__ = Module1.brno(native, other_native);
                GC.KeepAlive(this);
                return __ret__;
            }
        }
        
        public double SquareExtent
        {
            get
            {
                // Computed natively from this sphere alone.
                var __ret__ = Module1.brnv(this.NativeInstance);
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        #endregion
    }
}
