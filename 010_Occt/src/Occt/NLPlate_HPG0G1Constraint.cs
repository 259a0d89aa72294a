/*
 * Wraps native NLPlate_HPG0G1Constraint pointers, extending the NLPlate_HPG0Constraint wrapper.
 * Constructors hand the pointer to the parent as a parent-typed pointer. DownCast asks each
 * subclass registered for this type in Standard_Transient.classTree.subclassMap, through
 * reflection, to DownCast the pointer. The first non-null answer wins; otherwise the pointer is
 * wrapped as NLPlate_HPG0G1Constraint.
 */
namespace Occt
{
    using System;

    public unsafe class NLPlate_HPG0G1Constraint : NLPlate_HPG0Constraint
    {
        public NLPlate_HPG0G1Constraint(global::NLPlate_HPG0G1Constraint* instance) : base((global::NLPlate_HPG0Constraint*)instance)
        {
        }
        public NLPlate_HPG0G1Constraint(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static new Standard_Type type_descriptor
        {
            get
            {
                // The static descriptor hides the parent's and is fetched from native code and
                // converted through _ToNET on each read.
                return Module1._ToNET(Module1.byur());
            }
        }
        public static new NLPlate_HPG0G1Constraint DownCast(global::NLPlate_HPG0G1Constraint* val)
        {
            if (val == null)
            {
                return null;
            }
            else
            {
                if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(NLPlate_HPG0G1Constraint)))
                {
                    foreach (Type type2 in Standard_Transient.classTree.subclassMap[typeof(NLPlate_HPG0G1Constraint)])
                    {
                        // A registered subclass such as NLPlate_HPG0G2Constraint receives the
                        // pointer as an IntPtr and continues the search below itself.
                        var obj = type2.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[1] { new IntPtr(val) });
                        if (obj != null)
                        {
                            return (NLPlate_HPG0G1Constraint)obj;
                        }
                    }
                }
                return new NLPlate_HPG0G1Constraint(val);
            }
        }
        public static new NLPlate_HPG0G1Constraint DownCast(IntPtr val)
        {
            // Reached through reflection from the parent's DownCast when this type is registered
            // there; IntPtr.Zero returns null.
            return DownCast((global::NLPlate_HPG0G1Constraint*)val.ToPointer());
        }
    }
}
