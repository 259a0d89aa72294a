/*
 * Wrapper for a native Poly_CoherentNode built on gp_XYZ. ToNativePointer and the two Cast
 * overloads convert an IntPtr to a raw pointer or a new wrapper, and return null for IntPtr.Zero.
 * Clone wraps the same pointer again without taking ownership.
 */
using System;

namespace Occt
{
    using NativeHandles;
    using Poly_CoherentNodePtr = global::Poly_CoherentNode;

    ///<summary>
    /// 非托管类型自动释放，Poly_CoherentNode的实例作为成员，需要用
    /// DeleteOnFinalize 属性来设置决定是否由托管类型GC释放内存。
    ///</summary>
    public partial class Poly_CoherentNode : gp_XYZ
    {
        ///<summary>
        /// 类型转换。
        /// 必须确保 unsafe 上下文代码可用
        ///</summary>
        public static new unsafe Poly_CoherentNodePtr* ToNativePointer(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : (Poly_CoherentNodePtr*)instancePtr.ToPointer();
        }

        public static unsafe Poly_CoherentNode Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Wraps the existing native node without copying; deleteOnFinalize is passed to the
            // constructor.
            return (instance == IntPtr.Zero) ? null : new Poly_CoherentNode((Poly_CoherentNodePtr*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Poly_CoherentNode Cast(IntPtr instance)
        {
            // Same as the two-argument Cast, with ownership left to the one-argument constructor.
            return (instance == IntPtr.Zero) ? null : new Poly_CoherentNode((Poly_CoherentNodePtr*)instance.ToPointer());
        }

        /// <summary>
        /// 本对象克隆实现
        /// </summary>
        public override unsafe object Clone()
        {
            // Shares the same native pointer without owning it.
            Poly_CoherentNode result = new Poly_CoherentNode(NativeInstance, false);
            return result;
        }
    }
}
