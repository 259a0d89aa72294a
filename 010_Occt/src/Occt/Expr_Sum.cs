/*
 * Managed wrapper for a native Expr_Sum in the Expr_PolyExpression hierarchy. DownCast maps a raw
 * pointer to a managed object. A null pointer gives null. Subclasses listed for Expr_Sum in
 * Standard_Transient.classTree.subclassMap are tried in order through their own static DownCast.
 * Only when none of them returns an object is a plain Expr_Sum created.
 */
using System;
using System.Runtime.CompilerServices;
namespace Occt
{
    using System;
#region EnumsStructsAndDelegates

#endregion

    public class Expr_Sum : Expr_PolyExpression
    {
        /// <summary>
        /// Casts to the native base type so the base constructor can hold the pointer.
        /// </summary>
        public unsafe Expr_Sum(global::Expr_Sum* instance) : base((global::Expr_PolyExpression*) instance)
        {}

        public Expr_Sum(NativeHandles.NativeInit.InitMode init) : base(init)
        {}

        public static unsafe Standard_Type type_descriptor 
        {
            get
            {
                // A fresh Standard_Type is produced from Module1.bvjx through Module1._ToNET on
                // each read.
                return Module1._ToNET(Module1.bvjx());
            }

        }

        public static unsafe Expr_Sum DownCast(global::Expr_Sum* val)
        {
            if (val == null) {
              return null;
            }
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Expr_Sum)))
            {
                object subclassRes = null;
                object[] paras;
                IntPtr tmpPtr;
                foreach (var item in Standard_Transient.classTree.subclassMap[typeof(Expr_Sum)])
                {
                    paras = new object[1];
                    tmpPtr = new IntPtr(val);
                    paras[0] = tmpPtr;
                    // Reflection passes the address as an IntPtr, so each registered type needs a
                    // public static DownCast(IntPtr); the loop stops at the first non-null result.
                    subclassRes = item.InvokeMember("DownCast",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, paras);
                    if (subclassRes != null)
                        break;
                }
                if (subclassRes != null)
                    return (Expr_Sum)subclassRes;
            }
              // This fallback wraps the pointer directly when no registered subclass claimed it.
              return new Expr_Sum(val);
        }
        public static unsafe Expr_Sum DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer here and therefore returns null.
            return DownCast((global::Expr_Sum*) val.ToPointer());
        }
    }
}
