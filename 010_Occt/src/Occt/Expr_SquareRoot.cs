/*
 * Managed wrapper for a native Expr_SquareRoot, placed in the Expr_UnaryExpression hierarchy.
 * DownCast turns a raw pointer into the most specific managed wrapper it can find. A null pointer
 * yields null. Subclasses registered in Standard_Transient.classTree.subclassMap get the first
 * chance through their own DownCast. Otherwise a plain Expr_SquareRoot wraps the pointer.
 */
using System;
using System.Runtime.CompilerServices;
namespace Occt
{
    using System;
#region EnumsStructsAndDelegates

#endregion

    public class Expr_SquareRoot : Expr_UnaryExpression
    {
        /// <summary>
        /// The pointer is cast to the base native type before it reaches the base constructor.
        /// </summary>
        public unsafe Expr_SquareRoot(global::Expr_SquareRoot* instance) : base((global::Expr_UnaryExpression*) instance)
        {}

        public Expr_SquareRoot(NativeHandles.NativeInit.InitMode init) : base(init)
        {}

        public static unsafe Standard_Type type_descriptor 
        {
            get
            {
                // Built on every access by passing the result of Module1.bvjv through
                // Module1._ToNET; nothing is cached.
                return Module1._ToNET(Module1.bvjv());
            }

        }

        public static unsafe Expr_SquareRoot DownCast(global::Expr_SquareRoot* val)
        {
            if (val == null) {
              return null;
            }
            // Each registered type must expose a public static DownCast that accepts an IntPtr.
            // The pointer is wrapped as an IntPtr for the reflective call, and the first non-null
            // result ends the search.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Expr_SquareRoot)))
            {
                object subclassRes = null;
                object[] paras;
                IntPtr tmpPtr;
                foreach (var item in Standard_Transient.classTree.subclassMap[typeof(Expr_SquareRoot)])
                {
                    paras = new object[1];
                    tmpPtr = new IntPtr(val);
                    paras[0] = tmpPtr;
                    subclassRes = item.InvokeMember("DownCast",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, paras);
                    if (subclassRes != null)
                        break;
                }
                if (subclassRes != null)
                    return (Expr_SquareRoot)subclassRes;
            }
              // Reached when no subclass is registered or every registered DownCast returned null.
              return new Expr_SquareRoot(val);
        }
        public static unsafe Expr_SquareRoot DownCast(IntPtr val)
        {
            // Converts the address into a typed pointer and reuses the checks above, so
            // IntPtr.Zero also yields null.
            return DownCast((global::Expr_SquareRoot*) val.ToPointer());
        }
    }
}
