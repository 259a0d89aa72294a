/*
 * Managed wrapper for a native Expr_Tanh in the Expr_UnaryExpression hierarchy. DownCast maps a
 * null pointer to null. For any other pointer it first offers it to each subclass registered in
 * Standard_Transient.classTree.subclassMap, calling their static DownCast by reflection. When none
 * of them produces an object, it wraps the pointer as Expr_Tanh.
 */
using System;
using System.Runtime.CompilerServices;
namespace Occt
{
    using System;
#region EnumsStructsAndDelegates

#endregion

    public class Expr_Tanh : Expr_UnaryExpression
    {
        /// <summary>
        /// The native pointer is upcast before it is passed to the base constructor.
        /// </summary>
        public unsafe Expr_Tanh(global::Expr_Tanh* instance) : base((global::Expr_UnaryExpression*) instance)
        {}

        public Expr_Tanh(NativeHandles.NativeInit.InitMode init) : base(init)
        {}

        public static unsafe Standard_Type type_descriptor 
        {
            get
            {
                // Each access wraps the result of Module1.bvkd with Module1._ToNET.
                return Module1._ToNET(Module1.bvkd());
            }

        }

        public static unsafe Expr_Tanh DownCast(global::Expr_Tanh* val)
        {
            if (val == null) {
              return null;
            }
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Expr_Tanh)))
            {
                object subclassRes = null;
                object[] paras;
                IntPtr tmpPtr;
                foreach (var item in Standard_Transient.classTree.subclassMap[typeof(Expr_Tanh)])
                {
                    paras = new object[1];
                    tmpPtr = new IntPtr(val);
                    paras[0] = tmpPtr;
                    // The reflective call needs a public static DownCast taking one IntPtr on
                    // every registered type; the first non-null result breaks the loop.
                    subclassRes = item.InvokeMember("DownCast",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, null, paras);
                    if (subclassRes != null)
                        break;
                }
                if (subclassRes != null)
                    return (Expr_Tanh)subclassRes;
            }
              // Fallback when no registered subclass produced a wrapper.
              return new Expr_Tanh(val);
        }
        public static unsafe Expr_Tanh DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, so the result is null.
            return DownCast((global::Expr_Tanh*) val.ToPointer());
        }
    }
}
