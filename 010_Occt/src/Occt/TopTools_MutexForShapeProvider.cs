/*
 * Exposes the native TopTools_MutexForShapeProvider to managed code. The To and Cast helpers turn
 * a raw pointer into a typed pointer or a wrapper, and each instance method forwards to its
 * Module1 entry point along with the native instance.
 */
namespace Occt
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    
    public unsafe partial class TopTools_MutexForShapeProvider : NativeHandles.NativeMutexOwner
    {
        public static new global::TopTools_MutexForShapeProvider* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::TopTools_MutexForShapeProvider*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise deleteOnFinalize sets whether the wrapper owns
        /// the native object.
        /// </summary>
        public static new TopTools_MutexForShapeProvider Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new TopTools_MutexForShapeProvider((global::TopTools_MutexForShapeProvider*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new TopTools_MutexForShapeProvider Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TopTools_MutexForShapeProvider((global::TopTools_MutexForShapeProvider*) instance.ToPointer());
        }

        public void CreateMutexesForSubShapes(TopoDS_Shape theShape, TopAbs_ShapeEnum theType)
        {
            // The shape is converted with Module1._ToCPP, and the enum is cast to the native
            // TopAbs_ShapeEnum by its numeric value.
            Module1.uTopTools_MutexForShapeProvider_CreateMutexesForSubShapes_TopoDS_ShapeR_TopAbs_ShapeEnum(NativeInstance, Module1._ToCPP(theShape), (global::TopAbs_ShapeEnum)theType);
            // Keeps the wrapper reachable until the native call returns, so a finalizer cannot
            // free the instance in the middle of the call.
            GC.KeepAlive(this);
        }

        public void CreateMutexForShape(TopoDS_Shape theShape)
        {
            Module1.uTopTools_MutexForShapeProvider_CreateMutexForShape_TopoDS_ShapeR(NativeInstance, Module1._ToCPP(theShape));
            GC.KeepAlive(this);
        }

        public void RemoveAllMutexes()
        {
            Module1.uTopTools_MutexForShapeProvider_RemoveAllMutexes(NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
