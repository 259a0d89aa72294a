/*
 * Exposes a native natural-logarithm expression as a managed Expr_UnaryExpression. It comes with
 * the native type descriptor and DownCast factories. DownCast(IntPtr) converts the handle and
 * forwards to the pointer overload. That overload lets subclasses registered in
 * Standard_Transient.classTree claim the pointer before wrapping it as Expr_LogOfe.
 */
using System;
using Occt;

namespace Occt
{
    public class Expr_LogOfe : Expr_UnaryExpression
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        unsafe public Expr_LogOfe(global::Expr_LogOfe* instance) : base((global::Expr_UnaryExpression*)instance) { }
        #region Public Constructors
        public Expr_LogOfe(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        unsafe public static Standard_Type type_descriptor
        {
            // Each read calls the native accessor and converts the result via Module1._ToNET.
            get { var native = global::Expr_LogOfe.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        unsafe public static Expr_LogOfe DownCast(global::Expr_LogOfe* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_LogOfe);
            // A missing map entry for this Type skips the loop entirely.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var result = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    // The cast succeeds for registered subclasses, which derive from this class.
                    if (result != null) return (Expr_LogOfe)result;
                }
            }
            return new Expr_LogOfe(val);
        }
        unsafe public static Expr_LogOfe DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so the result is null.
            return DownCast((global::Expr_LogOfe*)val.ToPointer());
        }

        #endregion
    }
}
