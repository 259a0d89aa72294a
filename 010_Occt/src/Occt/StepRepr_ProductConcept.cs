/*
 * Managed wrapper for a native StepRepr_ProductConcept deriving directly from Standard_Transient.
 * Besides the usual type descriptor and DownCast, it exposes HasDescription, which reads a flag
 * from the wrapped native object. DownCast resolves a pointer to a registered subclass wrapper
 * when one accepts it and otherwise wraps it as this class.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public class StepRepr_ProductConcept : Standard_Transient
    {
        public unsafe StepRepr_ProductConcept(global::StepRepr_ProductConcept* instance) : base((global::Standard_Transient*)instance) { }
        public StepRepr_ProductConcept(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                return Module1._ToNET(Module1.cbkt());
            }
        }

        public static unsafe StepRepr_ProductConcept DownCast(global::StepRepr_ProductConcept* val)
        {
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ProductConcept)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ProductConcept)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_ProductConcept)ret;
                }
            }
            return new StepRepr_ProductConcept(val);
        }

        public static unsafe StepRepr_ProductConcept DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_ProductConcept*)val.ToPointer());
        }

        public unsafe bool HasDescription
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Module1.cbkm is handed the wrapped Transient value, and its result is the value
                // of this property.
                bool __ret = Module1.cbkm(Transient);
                // This keeps the wrapper reachable until the native call has returned. Without it,
                // the object could be collected and finalized while the native side is still using
                // its pointer.
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
