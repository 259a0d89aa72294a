using System.Runtime.InteropServices;
using Occt;
using System;

namespace Occt
{
    /// <summary>
    /// The class  ShapeFix_WireVertex allows fixing problems with multi-connected vertex in  Wire.  Such vertex is located on artificial  
    /// spike edge (jumpback)  (see ShapeAnalysis_Wire for problem identification).  In the result touching edges will differ by vertex.  
    /// Such problem always corresponds to faces  with cutting.   The might occur in sewing  context or due to fixing of small edge,  
    /// which removes tangent intersection between them.  Tolerances are increased to.
    /// </summary>
    public partial class ShapeFix_WireVertex : global::NativeHandles.NativeWireVertexBase
    {
        /// <summary>
        /// IntPtr转指针
        /// </summary>
        /// <param name="instancePtr">NativeInstance的IntPtr值</param>
        /// <returns>本机指针</returns>
        public unsafe static global::ShapeFix_WireVertex* To(IntPtr instancePtr)
        {
            // A zero IntPtr maps to a null pointer.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeFix_WireVertex*)instancePtr.ToPointer();
        }
        /// <summary>
        /// 输入指针变Occt中的对象
        /// </summary>
        /// <param name="instance">本机实例指针</param>
        /// <param name="deleteOnFinalize">销毁时是否执行析构函数</param>
        /// <returns>包装对象，指针为空时返回空</returns>
        public unsafe static ShapeFix_WireVertex Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer gives a null wrapper.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // Ownership follows deleteOnFinalize.
            return new ShapeFix_WireVertex((global::ShapeFix_WireVertex*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// 输入指针变Occt对象
        /// </summary>
        /// <param name="instance">本机实例指针</param>
        /// <returns>包装对象，指针为空时返回空</returns>
        public unsafe static ShapeFix_WireVertex Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // The created wrapper takes ownership through the single-argument constructor.
            return new ShapeFix_WireVertex((global::ShapeFix_WireVertex*)instance.ToPointer());
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override unsafe object Clone()
        {
                // The clone refers to the same native object as this wrapper.
                return new Occt.ShapeFix_WireVertex(this.NativeInstance, false);
        }

        /// <summary>
        /// Loads WireVertex with an analyzer by its contents.
        /// </summary>
        /// <param name="sawv">Analyzer</param>
        public unsafe void Init(Occt.ShapeAnalysis_WireVertex sawv)
        {
            global::ShapeFix_WireVertex* nativeInstance = this.NativeInstance;

            // A null analyzer throws before the native call.
            if (object.ReferenceEquals(sawv, null)) throw new NullReferenceException();

            global::ShapeAnalysis_WireVertex* p0 = sawv.NativeInstance;
            // Same native entry name as the wire overload; the argument type selects the analyzer
            // form.
            Module1.casl(nativeInstance, p0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Loads WireVertex by Wire.
        /// Preciusion sets preciosion.
        /// </summary>
        /// <param name="wire"> Wire</param>
        /// <param name="preci">Preciosion</param>
        public unsafe void Init(Occt.TopoDS_Wire wire, double preci)
        {
            global::ShapeFix_WireVertex* nativeInstance = this.NativeInstance;

            // A null wire throws before the native call; preci is passed through unchanged.
            if (object.ReferenceEquals(wire, null)) throw new NullReferenceException();

            global::TopoDS_Wire* p0 = wire.NativeInstance;
            Module1.casl(nativeInstance, p0, preci);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// returns WireVertex's analyzer.
        /// </summary>
        public unsafe Occt.ShapeAnalysis_WireVertex Analyzer
        {
            get
            {
                // Wraps the pointer returned by caso in a new managed object on every read.
                Occt.ShapeAnalysis_WireVertex result = new Occt.ShapeAnalysis_WireVertex(Module1.caso(this.NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// returns WireVertex's WireData
        /// </summary>
        public unsafe Occt.ShapeExtend_WireData WireData
        {
            get
            {
                // Converted through _ToNET rather than built directly.
                Occt.ShapeExtend_WireData result = Module1._ToNET(Module1.casn(this.NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Makes  wire vertices coincidents if needed.
        /// </summary>
        /// <returns>fix result</returns>
        public unsafe int FixSame()
        {
            // The integer result is returned exactly as the native call gives it.
            int result = Module1.cask(this.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Applies fixes for multi-connected vertices.
        /// </summary>
        /// <returns>fix result</returns>
        public unsafe int Fix()
        {
            // As with FixSame, the native result is passed through unchanged.
            int result = Module1.casj(this.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
    }
}
