/*
 * Wraps a native Interface_HGraph as a managed Standard_Transient subclass. It exposes the type
 * descriptor from Module1.bxua and a reflection-based DownCast that defers to registered managed
 * subclasses before creating an Interface_HGraph wrapper.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    public unsafe class Interface_HGraph : Standard_Transient
    {
        /// <summary>
        /// The pointer is upcast to Standard_Transient for the base class.
        /// </summary>
        public unsafe Interface_HGraph(global::Interface_HGraph *instance) : base ((global::Standard_Transient *)instance) {}
        public Interface_HGraph (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.bxua ());
            }
        }
        
        public static unsafe Occt.Interface_HGraph DownCast (global::Interface_HGraph* val)
        {
            // A null native pointer maps to a null managed reference.
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.Interface_HGraph);
                if (classTree.subclassMap.ContainsKey(type)) {
                    // Subtypes are tried in the order the map lists them; the first non-null
                    // result is returned.
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.Interface_HGraph)managedInst;
                    }
                }
            }
            return new Occt.Interface_HGraph (val);
        }
        
        /// <summary>
        /// Converts the IntPtr to the native pointer type and reuses the pointer overload.
        /// </summary>
        public static unsafe Occt.Interface_HGraph DownCast (IntPtr val)
        {
            return Occt.Interface_HGraph.DownCast ((global::Interface_HGraph*)val.ToPointer());
        }
    }
}
