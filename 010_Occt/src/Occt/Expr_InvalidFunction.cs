/*
 * Gives a native invalid-function failure a managed Expr_ExprFailure wrapper. It exposes the
 * native type descriptor and pointer-to-wrapper DownCast factories. Both factories end in the
 * pointer overload. That overload returns null for a null pointer, tries registered subclasses via
 * reflection, and falls back to a new Expr_InvalidFunction.
 */
using System;
using System.Reflection;
using Occt;

namespace Occt
{
    public unsafe class Expr_InvalidFunction : Expr_ExprFailure
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_InvalidFunction(global::Expr_InvalidFunction* instance) : base((global::Expr_ExprFailure*)instance) { }
        #region Public Constructors
        public Expr_InvalidFunction(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            // The descriptor is fetched natively and converted through Module1._ToNET on every
            // access.
            get { var native = global::Expr_InvalidFunction.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_InvalidFunction DownCast(global::Expr_InvalidFunction* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_InvalidFunction);
            // When the map has no entry for this type, the loop is skipped and the pointer is
            // wrapped directly.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    // The first non-null subclass result is returned at once, so the registration
                    // order decides.
                    if (result != null) return (Expr_InvalidFunction)result;
                }
            }
            return new Expr_InvalidFunction(val);
        }
        public static Expr_InvalidFunction DownCast(IntPtr val)
        {
            // IntPtr.Zero maps to a null pointer and hence a null wrapper.
            return DownCast((global::Expr_InvalidFunction*)val.ToPointer());
        }

        #endregion
    }
}
