/*
 * Wraps a native named expression as a managed Expr_GeneralExpression. It exposes its native type
 * descriptor and DownCast conversion. DownCast(IntPtr) converts the handle and forwards to the
 * pointer overload. That overload first calls each subclass registered for this type in
 * Standard_Transient.classTree through reflection, and builds a plain Expr_NamedExpression only if
 * none answers.
 */
using System;
using System.Reflection;
using Occt;

namespace Occt
{
    public unsafe class Expr_NamedExpression : Expr_GeneralExpression
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_NamedExpression(global::Expr_NamedExpression* instance) : base((global::Expr_GeneralExpression*)instance) { }
        #region Public Constructors
        /// <summary>
        /// Only forwards the init mode; this class adds no setup of its own.
        /// </summary>
        public Expr_NamedExpression(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            // Fetched natively and converted through Module1._ToNET on every access, with nothing
            // cached.
            get { var native = global::Expr_NamedExpression.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_NamedExpression DownCast(global::Expr_NamedExpression* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_NamedExpression);
            // Candidate subclasses come from the shared static class tree, keyed by this class's
            // Type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var result = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    // Returns as soon as one subclass produces a wrapper.
                    if (result != null) return (Expr_NamedExpression)result;
                }
            }
            return new Expr_NamedExpression(val);
        }
        public static Expr_NamedExpression DownCast(IntPtr val)
        {
            // A zero handle ends in a null result through the pointer overload.
            return DownCast((global::Expr_NamedExpression*)val.ToPointer());
        }

        #endregion
    }
}
