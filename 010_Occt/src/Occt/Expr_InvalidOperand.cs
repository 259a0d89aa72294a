/*
 * Wraps a native invalid-operand failure as a managed Expr_ExprFailure. It offers the native type
 * descriptor and DownCast conversion from a pointer or IntPtr. The pointer overload asks each
 * subclass registered for this type in Standard_Transient.classTree in turn. It creates an
 * Expr_InvalidOperand only when none of them supplies a wrapper.
 */
using System;
using System.Reflection;
using Occt;

namespace Occt
{
    public unsafe class Expr_InvalidOperand : Expr_ExprFailure
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_InvalidOperand(global::Expr_InvalidOperand* instance) : base((global::Expr_ExprFailure*)instance) { }
        #region Public Constructors
        /// <summary>
        /// The empty body forwards the mode unchanged to the base constructors.
        /// </summary>
        public Expr_InvalidOperand(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get { var native = global::Expr_InvalidOperand.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_InvalidOperand DownCast(global::Expr_InvalidOperand* val)
        {
            // A null pointer returns null before the subclass map is consulted.
            if (val == null) return null;
            var type = typeof(Expr_InvalidOperand);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // Invoked by reflection, so a registered subclass must declare a public static
                    // DownCast that accepts IntPtr.
                    var result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    if (result != null) return (Expr_InvalidOperand)result;
                }
            }
            return new Expr_InvalidOperand(val);
        }
        public static Expr_InvalidOperand DownCast(IntPtr val)
        {
            // For a zero handle the pointer overload receives null and returns null.
            return DownCast((global::Expr_InvalidOperand*)val.ToPointer());
        }

        #endregion
    }
}
