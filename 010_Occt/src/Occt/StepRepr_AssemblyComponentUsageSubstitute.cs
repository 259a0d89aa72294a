/*
 * Wraps native StepRepr_AssemblyComponentUsageSubstitute pointers in the managed class
 * AssemblyComponentUsageSubstitute, which drops the StepRepr_ prefix and derives straight from
 * Standard_Transient. DownCast keys its subclassMap lookup on this managed type and asks each
 * registered subclass to wrap the address. Otherwise it wraps the address as this class.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_AssemblyComponentUsageSubstitute;
    public class AssemblyComponentUsageSubstitute : Standard_Transient
    {
        /// <summary>
        /// StepRepr_AssemblyComponentUsageSubstitute* here is the native pointer type, because the
        /// managed wrapper is named without the StepRepr_ prefix.
        /// </summary>
        public unsafe AssemblyComponentUsageSubstitute(StepRepr_AssemblyComponentUsageSubstitute* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public AssemblyComponentUsageSubstitute(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cbgk());
            }
        }
        
        public static unsafe AssemblyComponentUsageSubstitute DownCast(StepRepr_AssemblyComponentUsageSubstitute* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(AssemblyComponentUsageSubstitute)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(AssemblyComponentUsageSubstitute)])
                {
                    // If a registered type has no public static DownCast that accepts an IntPtr,
                    // InvokeMember throws MissingMethodException instead of moving on to the next
                    // type.
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (AssemblyComponentUsageSubstitute) retValObj;
                    }
                }
            }
            return new AssemblyComponentUsageSubstitute(val);
        }
        
        public static unsafe AssemblyComponentUsageSubstitute DownCast(IntPtr val)
        {
            return DownCast((StepRepr_AssemblyComponentUsageSubstitute*)val.ToPointer());
        }
    }
}
