/*
 * Wraps the native Expr_ExprFailure error object as a managed Standard_Failure, with its type
 * descriptor and DownCast factories. Expr_InvalidAssignment, Expr_InvalidFunction and
 * Expr_InvalidOperand in this program derive from it. When they are registered in
 * Standard_Transient.classTree, DownCast can hand back one of them instead of a bare
 * Expr_ExprFailure.
 */
using System;
using System.Reflection;
using Occt;

namespace Occt
{
    public class Expr_ExprFailure : Standard_Failure
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        unsafe public Expr_ExprFailure(global::Expr_ExprFailure* instance) : base((global::Standard_Failure*)instance) { }
        #region Public Constructors
        public Expr_ExprFailure(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        unsafe public static Standard_Type type_descriptor
        {
            get { var native = global::Expr_ExprFailure.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        unsafe public static Expr_ExprFailure DownCast(global::Expr_ExprFailure* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_ExprFailure);
            // Subclass lookup is keyed by the managed Type, not by anything read from the native
            // object.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var result = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    // The subclass result is cast to this type, which holds because registered
                    // entries derive from it.
                    if (result != null) return (Expr_ExprFailure)result;
                }
            }
            return new Expr_ExprFailure(val);
        }
        unsafe public static Expr_ExprFailure DownCast(IntPtr val)
        {
            // A zero handle yields null through the pointer overload's null check.
            return DownCast((global::Expr_ExprFailure*)val.ToPointer());
        }

        #endregion
    }
}
