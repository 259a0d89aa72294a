/*
 * Managed wrapper for a native NLPlate_HGPPConstraint, deriving from the Standard_Transient
 * wrapper and acting as base of the NLPlate_HPG* constraint wrappers. DownCast looks up subclasses
 * registered for this type in Standard_Transient.classTree.subclassMap. It asks each one, via
 * reflection, to DownCast the pointer. It returns the first non-null result and otherwise wraps
 * the pointer as NLPlate_HGPPConstraint.
 */
namespace Occt
{
    using System;

    public unsafe class NLPlate_HGPPConstraint : Standard_Transient
    {
        // Methods
        public NLPlate_HGPPConstraint(global::NLPlate_HGPPConstraint* instance) : base((global::Standard_Transient*)instance)
        {
        }
        public NLPlate_HGPPConstraint(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static Standard_Type type_descriptor
        {
            get
            {
                // The native descriptor is fetched and converted through _ToNET on each access.
                return Module1._ToNET(Module1.byun());
            }
        }
        public static new NLPlate_HGPPConstraint DownCast(global::NLPlate_HGPPConstraint* val)
        {
            if (val == null)
            {
                return null;
            }
            else
            {
                if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(NLPlate_HGPPConstraint)))
                {
                    foreach (Type type2 in Standard_Transient.classTree.subclassMap[typeof(NLPlate_HGPPConstraint)])
                    {
                        // Reflection passes an IntPtr, so a registered subclass such as
                        // NLPlate_HPG0Constraint answers through its IntPtr overload.
                        var obj = type2.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[1] { new IntPtr(val) });
                        if (obj != null)
                        {
                            return (NLPlate_HGPPConstraint)obj;
                        }
                    }
                }
                return new NLPlate_HGPPConstraint(val);
            }
        }
        public static new NLPlate_HGPPConstraint DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, so the result is null.
            return DownCast((global::NLPlate_HGPPConstraint*)val.ToPointer());
        }
    }
}
