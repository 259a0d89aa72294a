/*
 * Wraps a native base-10 logarithm expression as a managed Expr_UnaryExpression. It exposes its
 * native type descriptor and DownCast conversion. Both DownCast overloads meet in the pointer
 * version. That version tries each subclass registered for this type in
 * Standard_Transient.classTree and falls back to a new Expr_LogOf10.
 */
using System;
using Occt;

namespace Occt
{
    public class Expr_LogOf10 : Expr_UnaryExpression
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        unsafe public Expr_LogOf10(global::Expr_LogOf10* instance) : base((global::Expr_UnaryExpression*)instance) { }
        #region Public Constructors
        public Expr_LogOf10(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        unsafe public static Standard_Type type_descriptor
        {
            // Converted from the native descriptor by Module1._ToNET on each access.
            get { var native = global::Expr_LogOf10.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        unsafe public static Expr_LogOf10 DownCast(global::Expr_LogOf10* val)
        {
            // A null pointer returns null without touching the subclass map.
            if (val == null) return null;
            var type = typeof(Expr_LogOf10);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // Reflection binds to the subclass's public static DownCast taking IntPtr,
                    // because the argument is boxed as IntPtr.
                    var result = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    if (result != null) return (Expr_LogOf10)result;
                }
            }
            // Reached when no registered subclass returned a wrapper.
            return new Expr_LogOf10(val);
        }
        unsafe public static Expr_LogOf10 DownCast(IntPtr val)
        {
            return DownCast((global::Expr_LogOf10*)val.ToPointer());
        }

        #endregion
    }
}
