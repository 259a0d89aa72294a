/*
 * Managed wrapper for a native Expr_UnaryMinus under Expr_UnaryExpression. DownCast gives null for
 * a null pointer. Otherwise it tries each subclass registered for Expr_UnaryMinus in
 * Standard_Transient.classTree.subclassMap, in the order the registry yields them. It returns the
 * first non-null wrapper one of them builds, or else a new Expr_UnaryMinus around the pointer.
 */
using System;
using System.Runtime.CompilerServices;
namespace Occt
{
    using System;
#region EnumsStructsAndDelegates

#endregion

    public class Expr_UnaryMinus : Expr_UnaryExpression
    {
        /// <summary>
        /// Casts the pointer to the native base type required by the base constructor.
        /// </summary>
        public unsafe Expr_UnaryMinus(global::Expr_UnaryMinus* instance) : base((global::Expr_UnaryExpression*) instance)
        {}

        public Expr_UnaryMinus(NativeHandles.NativeInit.InitMode init) : base(init)
        {}

        public static unsafe Standard_Type type_descriptor 
        {
            get
            {
                // Built anew from Module1.bvkf through Module1._ToNET each time it is read.
                return Module1._ToNET(Module1.bvkf());
            }

        }

        public static unsafe Expr_UnaryMinus DownCast(global::Expr_UnaryMinus* val)
        {
            if (val == null) {
              return null;
            }
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Expr_UnaryMinus)))
            {
                object subclassRes = null;
                object[] paras;
                IntPtr tmpPtr;
                foreach (var item in Standard_Transient.classTree.subclassMap[typeof(Expr_UnaryMinus)])
                {
                    paras = new object[1];
                    tmpPtr = new IntPtr(val);
                    paras[0] = tmpPtr;
                    // Every registered type must provide a public static DownCast(IntPtr), because
                    // the address is passed to it by reflection as an IntPtr.
                    subclassRes = item.InvokeMember("DownCast",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, paras);
                    if (subclassRes != null)
                        break;
                }
                if (subclassRes != null)
                    return (Expr_UnaryMinus)subclassRes;
            }
              // Reached when the registry has no entry for this type or all registered subclasses
              // returned null.
              return new Expr_UnaryMinus(val);
        }
        public static unsafe Expr_UnaryMinus DownCast(IntPtr val)
        {
            // A zero address becomes a null pointer and yields null.
            return DownCast((global::Expr_UnaryMinus*) val.ToPointer());
        }
    }
}
