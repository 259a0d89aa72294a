/*
 * Wraps native StepRepr_AssemblyComponentUsage pointers in a managed class that extends
 * StepRepr_ProductDefinitionUsage, which in turn extends StepBasic_ProductDefinitionRelationship.
 * When this type is registered below those base classes in Standard_Transient.classTree, their
 * DownCast methods can reach this one by reflection. This DownCast then repeats the same lookup
 * for its own registered subclasses.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_AssemblyComponentUsage;
    public class StepRepr_AssemblyComponentUsage : StepRepr_ProductDefinitionUsage
    {
        public unsafe StepRepr_AssemblyComponentUsage(global::StepRepr_AssemblyComponentUsage* instance)
            : base((global::StepRepr_ProductDefinitionUsage*)instance)
        {
        }

        public StepRepr_AssemblyComponentUsage(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cbgg());
            }
        }
        
        public static unsafe StepRepr_AssemblyComponentUsage DownCast(global::StepRepr_AssemblyComponentUsage* val)
        {
            if (val == null)
            {
                return null;
            }
        
            // A type with no entry in subclassMap skips the lookup and is wrapped directly below.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_AssemblyComponentUsage)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(StepRepr_AssemblyComponentUsage)])
                {
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        // A registered type whose DownCast returns something not derived from this
                        // class makes this cast throw InvalidCastException.
                        return (StepRepr_AssemblyComponentUsage) retValObj;
                    }
                }
            }
            return new StepRepr_AssemblyComponentUsage(val);
        }
        
        public static unsafe StepRepr_AssemblyComponentUsage DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and yields null.
            return DownCast((global::StepRepr_AssemblyComponentUsage*)val.ToPointer());
        }
    }
}
