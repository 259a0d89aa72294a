/*
 * Wraps a native StepBasic_ProductDefinitionRelationship pointer in a managed Standard_Transient
 * subclass and chooses which managed wrapper type to use for an address. DownCast first offers the
 * address to every managed subclass that Standard_Transient.classTree registers under this type.
 * It wraps the address as this class only when none of them returns an object.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepBasic_ProductDefinitionRelationship;
    public class StepBasic_ProductDefinitionRelationship : Standard_Transient
    {
        /// <summary>
        /// The pointer cast only retypes the address for the base constructor; C# pointer casts
        /// apply no offset.
        /// </summary>
        public unsafe StepBasic_ProductDefinitionRelationship(global::StepBasic_ProductDefinitionRelationship* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public StepBasic_ProductDefinitionRelationship(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cbgi());
            }
        }
        
        public static unsafe StepBasic_ProductDefinitionRelationship DownCast(global::StepBasic_ProductDefinitionRelationship* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepBasic_ProductDefinitionRelationship)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(StepBasic_ProductDefinitionRelationship)])
                {
                    // The address is boxed as an IntPtr, so reflection binds to each subclass's
                    // public static IntPtr overload. The first non-null result wins, so the order
                    // of the registered types decides the outcome.
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (StepBasic_ProductDefinitionRelationship) retValObj;
                    }
                }
            }
            return new StepBasic_ProductDefinitionRelationship(val);
        }
        
        /// <summary>
        /// IntPtr.Zero converts to a null pointer, so this overload also returns null for it.
        /// </summary>
        public static unsafe StepBasic_ProductDefinitionRelationship DownCast(IntPtr val)
        {
            return DownCast((global::StepBasic_ProductDefinitionRelationship*)val.ToPointer());
        }
    }
}
