/*
 * Concrete wrapper for a native Poly_CoherentTriangle; ownership and freeing come from
 * CoherentTriangleHandle. To and the Cast overloads convert an IntPtr into a raw pointer or a new
 * wrapper, and yield null for IntPtr.Zero. Clone creates another wrapper over the same triangle
 * that does not own it.
 */
using System;

namespace Occt
{
    using NativeHandles;
    using Poly_CoherentTrianglePtr = global::Poly_CoherentTriangle;

    ///<summary>
    /// 非托管类型自动释放，Poly_CoherentTriangle的实例作为成员，需要用
    /// DeleteOnFinalize 属性来设置决定是否由托管类型GC释放内存。
    ///</summary>
    public partial class Poly_CoherentTriangle : CoherentTriangleHandle
    {
        ///<summary>
        /// 类型转换。
        /// 必须确保 unsafe 上下文代码可用
        ///</summary>
        public static new unsafe Poly_CoherentTrianglePtr* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : (Poly_CoherentTrianglePtr*)instancePtr.ToPointer();
        }

        public static unsafe Poly_CoherentTriangle Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // No copy of the native triangle is made; deleteOnFinalize goes to the constructor.
            return (instance == IntPtr.Zero) ? null : new Poly_CoherentTriangle((Poly_CoherentTrianglePtr*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Poly_CoherentTriangle Cast(IntPtr instance)
        {
            // Same as the two-argument Cast, with ownership decided by the one-argument
            // constructor.
            return (instance == IntPtr.Zero) ? null : new Poly_CoherentTriangle((Poly_CoherentTrianglePtr*)instance.ToPointer());
        }

        /// <summary>
        /// 本对象克隆实现
        /// </summary>
        public override unsafe object Clone()
        {
            // Shares the same native pointer without owning it.
            Poly_CoherentTriangle result = new Poly_CoherentTriangle(NativeInstance, false);
            return result;
        }
    }
}
