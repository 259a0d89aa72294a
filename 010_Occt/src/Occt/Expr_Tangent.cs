/*
 * Managed wrapper for a native Expr_Tangent, derived from Expr_UnaryExpression. DownCast chooses
 * the wrapper type for a raw pointer. Null gives null. Any subclass registered for Expr_Tangent in
 * Standard_Transient.classTree.subclassMap is asked in turn through its static DownCast. A new
 * Expr_Tangent is made only when none of them answers.
 */
using System;
using System.Runtime.CompilerServices;
namespace Occt
{
    using System;
#region EnumsStructsAndDelegates

#endregion

    public class Expr_Tangent : Expr_UnaryExpression
    {
        /// <summary>
        /// Hands the pointer to the base after casting it to the native unary-expression type.
        /// </summary>
        public unsafe Expr_Tangent(global::Expr_Tangent* instance) : base((global::Expr_UnaryExpression*) instance)
        {}

        public Expr_Tangent(NativeHandles.NativeInit.InitMode init) : base(init)
        {}

        public static unsafe Standard_Type type_descriptor 
        {
            get
            {
                // Not cached: every read wraps the result of Module1.bvkb through Module1._ToNET.
                return Module1._ToNET(Module1.bvkb());
            }

        }

        public static unsafe Expr_Tangent DownCast(global::Expr_Tangent* val)
        {
            if (val == null) {
              return null;
            }
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Expr_Tangent)))
            {
                object subclassRes = null;
                object[] paras;
                IntPtr tmpPtr;
                foreach (var item in Standard_Transient.classTree.subclassMap[typeof(Expr_Tangent)])
                {
                    paras = new object[1];
                    tmpPtr = new IntPtr(val);
                    paras[0] = tmpPtr;
                    // Invoked reflectively with the address as an IntPtr, so each registered type
                    // needs a public static DownCast(IntPtr); the first non-null result is kept.
                    subclassRes = item.InvokeMember("DownCast",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, paras);
                    if (subclassRes != null)
                        break;
                }
                if (subclassRes != null)
                    return (Expr_Tangent)subclassRes;
            }
              // The direct wrapper is the result when the registry has no entry or every subclass
              // declined.
              return new Expr_Tangent(val);
        }
        public static unsafe Expr_Tangent DownCast(IntPtr val)
        {
            // Zero becomes a null pointer, so this overload also returns null for it.
            return DownCast((global::Expr_Tangent*) val.ToPointer());
        }
    }
}
