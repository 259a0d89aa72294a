/*
 * Concrete wrapper for a native Poly_CoherentLink, inheriting ownership and freeing from
 * CoherentLinkHandle. To and the two Cast overloads turn an IntPtr into a raw pointer or a new
 * wrapper, and each returns null for IntPtr.Zero. Clone builds a second wrapper over the same
 * pointer.
 */
using System;

namespace Occt
{
    using NativeHandles;
    using Poly_CoherentLinkPtr = global::Poly_CoherentLink;

    ///<summary>
    /// 非托管类型自动释放，Poly_CoherentLink的实例作为成员，需要用
    /// DeleteOnFinalize 属性来设置决定是否由托管类型GC释放内存。
    ///</summary>
    public partial class Poly_CoherentLink : CoherentLinkHandle
    {
        ///<summary>
        /// 类型转换。
        /// 必须确保 unsafe 上下文代码可用
        ///</summary>
        public static new unsafe Poly_CoherentLinkPtr* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : (Poly_CoherentLinkPtr*)instancePtr.ToPointer();
        }

        public static unsafe Poly_CoherentLink Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // No native copy is made; deleteOnFinalize is handed to the constructor.
            return (instance == IntPtr.Zero) ? null : new Poly_CoherentLink((Poly_CoherentLinkPtr*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Poly_CoherentLink Cast(IntPtr instance)
        {
            // Leaves ownership to the one-argument constructor.
            return (instance == IntPtr.Zero) ? null : new Poly_CoherentLink((Poly_CoherentLinkPtr*)instance.ToPointer());
        }

        /// <summary>
        /// 本对象克隆实现
        /// </summary>
        public override unsafe object Clone()
        {
            // Shares the same native pointer without owning it.
            Poly_CoherentLink result = new Poly_CoherentLink(NativeInstance, false);
            return result;
        }
    }
}
