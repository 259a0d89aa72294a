/*
 * Wraps a native StepRepr_ParallelOffset pointer as a managed object in the
 * StepRepr_DerivedShapeAspect chain. It exposes the native type descriptor and offers DownCast,
 * which turns a raw pointer into the most specific registered managed wrapper.
 */
using System;

namespace Occt
{
    public class StepRepr_ParallelOffset : StepRepr_DerivedShapeAspect
    {
        public unsafe StepRepr_ParallelOffset(global::StepRepr_ParallelOffset* instance) : base((global::StepRepr_DerivedShapeAspect*)instance) { }
        public StepRepr_ParallelOffset(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                return Module1._ToNET(Module1.cbkd());
            }
        }

        public static unsafe StepRepr_ParallelOffset DownCast(global::StepRepr_ParallelOffset* val)
        {
            // A null native pointer gives null, not an empty wrapper.
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ParallelOffset)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ParallelOffset)])
                {
                    // Each registered subclass's public static DownCast is called by reflection.
                    // Because the pointer is passed as an IntPtr, the call binds to that class's
                    // IntPtr overload.
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_ParallelOffset)ret;
                }
            }
            // This is reached when no subclass is registered, or when every registered subclass
            // returned null. The pointer is then wrapped as this exact class.
            return new StepRepr_ParallelOffset(val);
        }

        public static unsafe StepRepr_ParallelOffset DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_ParallelOffset*)val.ToPointer());
        }
    }
}
