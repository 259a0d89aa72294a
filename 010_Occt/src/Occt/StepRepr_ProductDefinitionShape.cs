/*
 * Managed wrapper for a native StepRepr_ProductDefinitionShape under StepRepr_PropertyDefinition.
 * DownCast maps a raw pointer to the deepest registered wrapper, checking subclasses before
 * building one of this class.
 */
using System;

namespace Occt
{
    public class StepRepr_ProductDefinitionShape : StepRepr_PropertyDefinition
    {
        /// <summary>
        /// The pointer is cast to the base native type so the base wrappers can hold it.
        /// </summary>
        public unsafe StepRepr_ProductDefinitionShape(global::StepRepr_ProductDefinitionShape* instance) : base((global::StepRepr_PropertyDefinition*)instance) { }
        public StepRepr_ProductDefinitionShape(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                return Module1._ToNET(Module1.cbkv());
            }
        }

        public static unsafe StepRepr_ProductDefinitionShape DownCast(global::StepRepr_ProductDefinitionShape* val)
        {
            if (val == null)
                return null;
            // If the map lists no subclasses for this type, subclass lookup is skipped entirely.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ProductDefinitionShape)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ProductDefinitionShape)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_ProductDefinitionShape)ret;
                }
            }
            // The fallback always builds a new wrapper, so two calls with the same pointer give
            // two distinct managed objects.
            return new StepRepr_ProductDefinitionShape(val);
        }

        public static unsafe StepRepr_ProductDefinitionShape DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_ProductDefinitionShape*)val.ToPointer());
        }
    }
}
