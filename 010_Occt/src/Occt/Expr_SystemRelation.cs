/*
 * Managed wrapper for a native Expr_SystemRelation in the Expr_GeneralRelation hierarchy. Its
 * DownCast returns null for a null pointer. Otherwise it lets each subclass registered in
 * Standard_Transient.classTree.subclassMap try its own static DownCast, and the first non-null
 * answer wins. If no subclass answers, it wraps the pointer as a plain Expr_SystemRelation.
 */
using System;
using System.Runtime.CompilerServices;
namespace Occt
{
    using System;
#region EnumsStructsAndDelegates

#endregion

    public class Expr_SystemRelation : Expr_GeneralRelation
    {
        /// <summary>
        /// The pointer is upcast to the native base type expected by the base constructor.
        /// </summary>
        public unsafe Expr_SystemRelation(global::Expr_SystemRelation* instance) : base((global::Expr_GeneralRelation*) instance)
        {}

        public Expr_SystemRelation(NativeHandles.NativeInit.InitMode init) : base(init)
        {}

        public static unsafe Standard_Type type_descriptor 
        {
            get
            {
                // Each access converts the result of Module1.bvjz into a managed Standard_Type
                // through Module1._ToNET.
                return Module1._ToNET(Module1.bvjz());
            }

        }

        public static unsafe Expr_SystemRelation DownCast(global::Expr_SystemRelation* val)
        {
            if (val == null) {
              return null;
            }
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Expr_SystemRelation)))
            {
                object subclassRes = null;
                object[] paras;
                IntPtr tmpPtr;
                foreach (var item in Standard_Transient.classTree.subclassMap[typeof(Expr_SystemRelation)])
                {
                    paras = new object[1];
                    tmpPtr = new IntPtr(val);
                    paras[0] = tmpPtr;
                    // Each registered type is called by name through reflection with one IntPtr
                    // argument, so it must have a public static DownCast with that signature.
                    subclassRes = item.InvokeMember("DownCast",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, paras);
                    if (subclassRes != null)
                        break;
                }
                if (subclassRes != null)
                    return (Expr_SystemRelation)subclassRes;
            }
              // Used when no subclass is registered for this type or none returned a wrapper.
              return new Expr_SystemRelation(val);
        }
        public static unsafe Expr_SystemRelation DownCast(IntPtr val)
        {
            // A zero address becomes a null pointer and so returns null from the overload above.
            return DownCast((global::Expr_SystemRelation*) val.ToPointer());
        }
    }
}
