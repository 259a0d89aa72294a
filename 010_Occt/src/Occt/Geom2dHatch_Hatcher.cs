/*
 * Managed face of the native 2D hatcher, built on the owning pointer wrapper. Static helpers turn
 * an IntPtr into a raw pointer or a wrapper, with zero giving null. Clone shares the pointer
 * without owning it. Property getters read values straight from fixed byte offsets of the native
 * object, while the setters go through native routines, so reads and writes meet in the same
 * native memory. Element and hatching members pass indices or curve pointers to native routines
 * and return their indices or counts. The members that call native code end with
 * GC.KeepAlive(this), so the finalizer cannot free the hatcher during a native call.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Hatching 在 2D 插件中的实现
    /// </summary>
    public partial class Geom2dHatch_Hatcher : NativeHandles.HatcherNativeObject
    {
        /// <summary>
        /// Hides the base To with the same behaviour for this pointer type: zero gives null, and no
        /// wrapper is made.
        /// </summary>
        public static unsafe new global::Geom2dHatch_Hatcher* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::Geom2dHatch_Hatcher*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero yields a null wrapper rather than a wrapper around a null pointer. Otherwise the
        /// caller chooses whether the new wrapper owns the hatcher.
        /// </summary>
        public static unsafe Geom2dHatch_Hatcher Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Geom2dHatch_Hatcher((global::Geom2dHatch_Hatcher*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Uses the constructor that takes only the pointer.
        /// </summary>
        public static unsafe Geom2dHatch_Hatcher Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Geom2dHatch_Hatcher((global::Geom2dHatch_Hatcher*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The copy shares the native hatcher but does not own it, so disposing the copy leaves
            // the original usable.
            return new Geom2dHatch_Hatcher(NativeInstance, false);
        }
        
        /// <summary>
        /// 设置/获取一个Intersector 2d对象使用的Hatcher(相交工具plugin使用的对象)
        /// </summary>
        public unsafe Geom2dHatch_Intersector Intersector
        {
            get
            {
                Geom2dHatch_Intersector __retval = new Geom2dHatch_Intersector((global::Geom2dHatch_Intersector*)(NativeInstance), false);
                GC.KeepAlive(this);
                return __retval;
            }

            // A null value throws NullReferenceException before any native call. Otherwise the
            // intersector's native pointer is handed to the hatcher.
            set
            {
                global::Geom2dHatch_Hatcher* __this__ = NativeInstance;
                if (ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }
                global::Geom2dHatch_Intersector* intersectorPtr = value.NativeInstance;
                Module1.brsf(__this__, intersectorPtr);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 设置/获取2d混淆系数
        /// </summary>
        public unsafe double Confusion2d
        {
            get
            {
                // Reads a double directly at a fixed offset in the native object. The setter
                // writes through a native routine instead, so this offset must match the native
                // layout.
                double __retval = *(double*)((IntPtr)NativeInstance + 544);
                GC.KeepAlive(this);
                return __retval;
            }

            set
            {
                Module1.brse(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double Confusion3d
        {
            get
            {
                // Same direct-read pattern as Confusion2d, at the next double in the native
                // object.
                double __retval = *(double*)((IntPtr)NativeInstance + 552);
                GC.KeepAlive(this);
                return __retval;
            }

            set
            {
                Module1.brsd(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// /设置 / 获取保留点的开关 如果此开关置为 true，交点作为附加数据保存在曲线的 HatchGen_Domain 。默认值为 false ： 交点无需访问。
        /// </summary>
        public unsafe bool KeepPoints
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads a single byte, and any non-zero byte counts as true.
                bool __retval = *(byte*)((IntPtr)NativeInstance + 560) != 0;
                GC.KeepAlive(this);
                return __retval;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.brsc(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// /设置 / 获取保留线段的切换 如果这个开关被设置为 true， 线段被作为附加数据保存在曲线的 HatchGen_Domain 。 默认值是 FALSE： 段无需访问。
        /// </summary>
        public unsafe bool KeepSegments
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The flag byte that directly follows the KeepPoints byte.
                bool __retval = *(byte*)((IntPtr)NativeInstance + 561) != 0;
                GC.KeepAlive(this);
                return __retval;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.brsb(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// !清除单元格和影线的元件。
        /// </summary>
        public unsafe void Clear()
        {
            global::Geom2dHatch_Hatcher* hatcherPtr = NativeInstance;
            // The int tested at each offset decides whether to run the routine also used by
            // ClrHatchings, here first, and then the routine also used by ClrElements. Each is
            // skipped when its int is zero.
            if (*(int*)((IntPtr)hatcherPtr + 640) != 0)
            {
                Module1.bwao(hatcherPtr);
            }
            if (*(int*)((IntPtr)hatcherPtr + 564) != 0)
            {
                Module1.bwan(hatcherPtr);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// ! 返回由 = 索引代表的元素曲线。 元素索引值
        /// </summary>
        /// <param name="IndE">索引值</param>
        public unsafe Geom2dAdaptor_Curve ElementCurve(int IndE)
        {
            // Takes the element store at a fixed offset inside the hatcher, looks up entry IndE
            // through one native call, and takes the curve from it through another. DownCast then
            // maps the result to a managed curve.
            Geom2dAdaptor_Curve __retval = Geom2dAdaptor_Curve.DownCast(Module1.bwam(Module1.bwaq((global::Geom2dHatch_Elements*)((IntPtr)NativeInstance + 568), IndE)));
            GC.KeepAlive(this);
            return __retval;
        }

        public unsafe int AddElement(Geom2dAdaptor_Curve Curve)
        {
            global::Geom2dHatch_Hatcher* __this__ = NativeInstance;
            // A null Curve is passed on as a null pointer rather than rejected. The returned int
            // comes straight from the native call.
            global::Geom2dAdaptor_Curve* curvePtr = (Curve == null ? null : Curve.Transient);
            // This overload always uses the FORWARD orientation.
            int __retval = Module1.bwap(__this__, curvePtr, global::TopAbs_Orientation.TopAbs_FORWARD);
            GC.KeepAlive(this);
            return __retval;
        }

        public unsafe int AddElement(Geom2dAdaptor_Curve Curve, TopAbs_Orientation Orientation)
        {
            global::Geom2dHatch_Hatcher* __this__ = NativeInstance;
            global::Geom2dAdaptor_Curve* curvePtr = (Curve == null ? null : Curve.Transient);
            // The managed orientation is cast to the native enum by value.
            int __retval = Module1.bwap(__this__, curvePtr, (global::TopAbs_Orientation)Orientation);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// ! 移除由索引 指定的元素。
        /// </summary>
        /// <param name="IndE">索引</param>
        public unsafe void RemElement(int IndE)
        {
            // The index is passed through unchecked. Range handling is left to the native routine.
            Module1.bwae(NativeInstance, IndE);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// 清除所有元素
        /// </summary>
        public unsafe void ClrElements()
        {
            Module1.bwan(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// !添加一个影线
        /// </summary>
        public unsafe int AddHatching(Geom2dAdaptor_Curve Curve)
        {
            global::Geom2dHatch_Hatcher* __this__ = NativeInstance;
            // As in AddElement, a null curve becomes a null pointer. The native result is returned
            // as is.
            global::Geom2dAdaptor_Curve* curvePtr = (Curve == null ? null : Curve.Transient);
            int __retval = Module1.bwad(__this__, curvePtr);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// !移除 = <paramref name="IndH"/> 指定的影线。
        /// </summary>
        public unsafe void RemHatching(int IndH)
        {
            Module1.bwac(NativeInstance, IndH);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// 清除所有的影线
        /// </summary>
        public unsafe void ClrHatchings()
        {
            Module1.bwao(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// !修改某个影线
        /// </summary>
        public unsafe void Trim(int IndH)
        {
            // This overload takes an index and returns nothing. The Curve overload returns the
            // native result, and the parameterless one applies to all hatchings.
            Module1.bwab(NativeInstance, IndH);
            GC.KeepAlive(this);
        }

        public unsafe int Trim(Geom2dAdaptor_Curve Curve)
        {
            global::Geom2dHatch_Hatcher* __this__ = NativeInstance;
            global::Geom2dAdaptor_Curve* curvePtr = (Curve == null ? null : Curve.Transient);
            int __retval = Module1.bwab(__this__, curvePtr);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 修改所有的影线
        /// </summary>
        public unsafe void Trim()
        {
            Module1.bwab(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// ! 在定义域跟影线相关的曲线
        /// </summary>
        public unsafe void ComputeDomains(int IndH)
        {
            // Domains are computed for the one hatching given by IndH. The parameterless overload
            // computes them for all.
            Module1.bwaa(NativeInstance, IndH);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// 计算所有的
        /// </summary>
        public unsafe void ComputeDomains()
        {
            Module1.bwaa(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// 在定义域跟影线相关联的曲线 返回影线域的数量
        /// </summary>
        public unsafe int NbDomains(int IndH)
        {
            // The count comes straight from the native call, indexed by the same IndH the other
            // hatching members use.
            int __retval = Module1.bvzw(NativeInstance, IndH);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// ! 返回带指标曲线影线的定义域 影线的指定是 指定域的指标
        /// </summary>
        public unsafe HatchGen_Domain Domain(int IndH, int IDom)
        {
            // Wraps the pointer returned for hatching IndH and domain IDom in a new
            // HatchGen_Domain.
            HatchGen_Domain __retval = new HatchGen_Domain(Module1.bvzz(NativeInstance, IndH, IDom));
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// ! 输出到 cout 为调试目的
        /// </summary>
        public unsafe void Dump()
        {
            // Debug output is produced entirely on the native side.
            Module1.bvzy(NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
