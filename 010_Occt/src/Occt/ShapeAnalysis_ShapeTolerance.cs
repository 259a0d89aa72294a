/*
 * Wraps a native ShapeAnalysis_ShapeTolerance object and forwards each call to native code,
 * converting shape arguments with _ToCPP first. Tolerance takes a shape and returns a value in a
 * single call, while InitTolerance, AddTolerance and GlobalTolerance all act on the same native
 * instance, so whatever they record there stays between calls. ShapeToleranceOwner frees the
 * object, and each call ends with GC.KeepAlive(this).
 */
namespace Occt
{
    public partial class ShapeAnalysis_ShapeTolerance : NativeHandles.ShapeToleranceOwner
    {
        /// <summary>
        /// Returns the pointer from the instancePtr value
        /// </summary>
        /// <param name="instancePtr">IntPtr to native instance</param>
        public unsafe static new global::ShapeAnalysis_ShapeTolerance* To(System.IntPtr instancePtr)
        {
            // Hides the base To and does the same conversion of a zero handle to a null pointer.
            return (global::ShapeAnalysis_ShapeTolerance*)(instancePtr == System.IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        /// <summary>
        /// Cast from native instance to .NET
        /// </summary>
        public unsafe static ShapeAnalysis_ShapeTolerance Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle returns null; otherwise the pointer and ownership flag are passed to
            // the constructor.
            return instance == System.IntPtr.Zero ? null : new ShapeAnalysis_ShapeTolerance((global::ShapeAnalysis_ShapeTolerance*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Cast from native instance
        /// </summary>
        public unsafe static ShapeAnalysis_ShapeTolerance Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new ShapeAnalysis_ShapeTolerance((global::ShapeAnalysis_ShapeTolerance*)instance.ToPointer());
        }
        /// <summary>
        /// <para>Returns a deep copy of the instance</para>
        /// </summary>
        /// <returns>System.Object</returns>
        public override unsafe object Clone()
        {
            // The copy shares the same native pointer without owning it.
            return new ShapeAnalysis_ShapeTolerance(NativeInstance, false);
        }
        public unsafe double Tolerance(TopoDS_Shape shape, int mode)
        {
            // Without a type argument, the native call receives TopAbs_SHAPE, the same default
            // that AddTolerance uses.
            var __ret = global::Module1.ShapeAnalysis_ShapeTolerance_Tolerance(NativeInstance, global::Module1._ToCPP(shape), mode, global::TopAbs_ShapeEnum.TopAbs_SHAPE);
            System.GC.KeepAlive(this);
            return __ret;
        }
        public unsafe double Tolerance(TopoDS_Shape shape, int mode, TopAbs_ShapeEnum type)
        {
            // The managed TopAbs_ShapeEnum is cast directly to the native enum, which depends on
            // both enums having the same numeric values.
            var __ret = global::Module1.ShapeAnalysis_ShapeTolerance_Tolerance(NativeInstance, global::Module1._ToCPP(shape), mode, (global::TopAbs_ShapeEnum)type);
            System.GC.KeepAlive(this);
            return __ret;
        }
        public unsafe void InitTolerance()
        {
            global::Module1.ShapeAnalysis_ShapeTolerance_InitTolerance(NativeInstance);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a shape with default type (TopAbs_SHAPE)
        /// </summary>
        public unsafe void AddTolerance(TopoDS_Shape shape)
        {
            global::Module1.ShapeAnalysis_ShapeTolerance_AddTolerance(NativeInstance, global::Module1._ToCPP(shape), global::TopAbs_ShapeEnum.TopAbs_SHAPE);
            System.GC.KeepAlive(this);
        }
        public unsafe void AddTolerance(TopoDS_Shape shape, TopAbs_ShapeEnum type)
        {
            // The type is cast to the native enum in the same way as in the second Tolerance
            // overload.
            global::Module1.ShapeAnalysis_ShapeTolerance_AddTolerance(NativeInstance, global::Module1._ToCPP(shape), (global::TopAbs_ShapeEnum)type);
            System.GC.KeepAlive(this);
        }
        public unsafe double GlobalTolerance(int mode)
        {
            // mode is passed through unchanged; Clone copies this native pointer, so a clone
            // shares any state set by earlier calls on this wrapper.
            var __ret = global::Module1.ShapeAnalysis_ShapeTolerance_GlobalTolerance(NativeInstance, mode);
            System.GC.KeepAlive(this);
            return __ret;
        }
    }
}
