/*
 * Wraps native StepRepr_ProductDefinitionUsage pointers in a managed class that sits between
 * StepBasic_ProductDefinitionRelationship and StepRepr_AssemblyComponentUsage. Its DownCast is a
 * middle step in the reflective dispatch. It can be invoked from the base class's DownCast and can
 * in turn invoke StepRepr_AssemblyComponentUsage.DownCast when that type is registered under it.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_ProductDefinitionUsage;
    public class StepRepr_ProductDefinitionUsage : StepBasic_ProductDefinitionRelationship
    {
        /// <summary>
        /// The address is retyped as a StepBasic_ProductDefinitionRelationship pointer; C# adds no
        /// offset.
        /// </summary>
        public unsafe StepRepr_ProductDefinitionUsage(global::StepRepr_ProductDefinitionUsage* instance)
            : base((global::StepBasic_ProductDefinitionRelationship*)instance)
        {
        }

        public StepRepr_ProductDefinitionUsage(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cbgh());
            }
        }
        
        public static unsafe StepRepr_ProductDefinitionUsage DownCast(global::StepRepr_ProductDefinitionUsage* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ProductDefinitionUsage)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ProductDefinitionUsage)])
                {
                    // Any exception thrown inside a registered DownCast reaches the caller wrapped
                    // in TargetInvocationException.
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (StepRepr_ProductDefinitionUsage) retValObj;
                    }
                }
            }
            return new StepRepr_ProductDefinitionUsage(val);
        }
        
        public static unsafe StepRepr_ProductDefinitionUsage DownCast(IntPtr val)
        {
            // A zero IntPtr returns null.
            return DownCast((global::StepRepr_ProductDefinitionUsage*)val.ToPointer());
        }
    }
}
