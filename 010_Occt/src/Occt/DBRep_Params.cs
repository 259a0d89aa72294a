/*
 * Gives typed access to a native DBRep_Params block by reading and writing fields at fixed byte
 * offsets through NativeInstance. Ints sit at 0 and 16, doubles at 8, 24, 32 and 40, and one-byte
 * flags at 20, 21 and 48 to 51. DBRep's static HLRMode, Rg1Mode, RgNMode, HidMode, HLRAngle,
 * NbIsos and Discretisation read the same offsets from the block that Module1.buzk returns.
 * Changing a field here therefore shows up there when both refer to that block. Cast and To turn
 * an IntPtr into a wrapper or a raw pointer, while ParamsHandle and ParamsHandleBase handle the
 * lifetime.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    /// <summary>
    /// DBRep_Params
    /// </summary>
    /// <remarks><para>标准类型:annotation</para></remarks>
    public partial class DBRep_Params : NativeHandles.ParamsHandle {
        /// <summary>
        /// 把指向本地类型的指针转换为本地类型
        /// </summary>
        public static unsafe global::DBRep_Params* To(IntPtr instancePtr) {
            // This static method has the same signature as ParamsHandleBase.To and hides it; both
            // map zero to null.
            if (instancePtr == IntPtr.Zero) {
                return null;
            }
            return (global::DBRep_Params*)instancePtr.ToPointer();
        }
        /// <summary>
        /// 用指向本地类型的指针构建本类实例
        /// </summary>
        /// <param name="instance">指向本地类型的指针.</param>
        /// <param name="deleteOnFinalize">析构时是否删除本地指向的内存</param>
        public static unsafe DBRep_Params Cast(IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            // Zero returns null instead of a wrapper; otherwise deleteOnFinalize decides whether
            // disposing the result deletes the native block.
            if (instance == IntPtr.Zero)
                return null;
            else
                return new DBRep_Params((global::DBRep_Params*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// 用指向本地类型的指针构建本类实例,析构时要求删除本地指向的内存。
        /// </summary>
        /// <param name="instance">指向本地类型的指针.</param>
        public static unsafe DBRep_Params Cast(IntPtr instance) {
            // Unlike the two-argument form, no ownership flag is passed, so the constructor's
            // default applies.
            if (instance == IntPtr.Zero)
                return null;
            else
                return new DBRep_Params((global::DBRep_Params*)instance.ToPointer());
        }
        #region data mambers

        /// <summary>
        /// 拷贝函数
        /// </summary>
        /// <returns>副本</returns>
        /// <remarks><para>拷贝</para></remarks>
        public override unsafe object Clone() {
            // The copy shares the same native pointer but does not own it.
            return new DBRep_Params(this.NativeInstance, false);
        }

        /// <summary>
        /// 获取或设置NbIsos
        /// </summary>
        public unsafe int NbIsos {
            // Each accessor calls GC.KeepAlive after the memory access so the wrapper, and with it
            // any native block it owns, is not finalized mid-access.
            get { int val = *(int*)NativeInstance; GC.KeepAlive(this); return val;}
            set { *(int*)NativeInstance = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置Size
        /// </summary>
        public unsafe double Size {
            // Size sits at offset 8, after the int at 0; these offsets follow the native field
            // layout and must change if that layout does.
            get { double val = *(double*)((byte*)NativeInstance + 8); GC.KeepAlive(this); return val;}
            set { *(double*)((byte*)NativeInstance + 8) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置Discretization
        /// </summary>
        public unsafe int Discretization {
            // The int at offset 16 is the same value DBRep.Discretisation reads.
            get { int val = *(int*)((byte*)NativeInstance + 16); GC.KeepAlive(this); return val;}
            set { *(int*)((byte*)NativeInstance + 16) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置DispTriangles
        /// </summary>
        public unsafe bool DispTriangles {
            // Flags read one byte, and any non-zero value counts as true; setters write the bool
            // as a single byte, so a stored 2 reads as true but is written back as 1.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { bool val = *(byte*)((byte*)NativeInstance + 20) != 0; GC.KeepAlive(this); return val;}
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { *(bool*)((byte*)NativeInstance + 20) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置DisplayPolygons
        /// </summary>
        public unsafe bool DisplayPolygons {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { bool val = *(byte*)((byte*)NativeInstance + 21) != 0; GC.KeepAlive(this); return val;}
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { *(bool*)((byte*)NativeInstance + 21) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置HLRAngle
        /// </summary>
        public unsafe double HLRAngle {
            // The double at 24 backs DBRep.HLRAngle; HAngMin and HAngMax follow at 32 and 40.
            get { double val = *(double*)((byte*)NativeInstance + 24); GC.KeepAlive(this); return val;}
            set { *(double*)((byte*)NativeInstance + 24) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置HAngMin
        /// </summary>
        public unsafe double HAngMin {
            get { double val = *(double*)((byte*)NativeInstance + 32); GC.KeepAlive(this); return val;}
            set { *(double*)((byte*)NativeInstance + 32) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置HAngMax
        /// </summary>
        public unsafe double HAngMax {
            get { double val = *(double*)((byte*)NativeInstance + 40); GC.KeepAlive(this); return val;}
            set { *(double*)((byte*)NativeInstance + 40) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置WithHLR
        /// </summary>
        public unsafe bool WithHLR {
            // Offsets 48 to 51 hold WithHLR, WithRg1, WithRgN and WithHid, which DBRep reads as
            // HLRMode, Rg1Mode, RgNMode and HidMode.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { bool val = *(byte*)((byte*)NativeInstance + 48) != 0; GC.KeepAlive(this); return val;}
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { *(bool*)((byte*)NativeInstance + 48) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置WithRg1
        /// </summary>
        public unsafe bool WithRg1 {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { bool val = *(byte*)((byte*)NativeInstance + 49) != 0; GC.KeepAlive(this); return val;}
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { *(bool*)((byte*)NativeInstance + 49) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置WithRgN
        /// </summary>
        public unsafe bool WithRgN {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { bool val = *(byte*)((byte*)NativeInstance + 50) != 0; GC.KeepAlive(this); return val;}
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { *(bool*)((byte*)NativeInstance + 50) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// 获取或设置WithHid
        /// </summary>
        public unsafe bool WithHid {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { bool val = *(byte*)((byte*)NativeInstance + 51) != 0; GC.KeepAlive(this); return val;}
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { *(bool*)((byte*)NativeInstance + 51) = value; GC.KeepAlive(this);}
        }
        #endregion
    }
}
