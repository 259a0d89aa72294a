/*
 * Wraps a native invalid-assignment failure as a managed Expr_ExprFailure. It exposes its native
 * type descriptor and DownCast factories. DownCast(IntPtr) converts the handle and forwards to the
 * pointer overload. That overload gives any subclasses registered in Standard_Transient.classTree
 * the first chance before creating an Expr_InvalidAssignment itself.
 */
using System;
using System.Reflection;
using Occt;

namespace Occt
{
    public unsafe class Expr_InvalidAssignment : Expr_ExprFailure
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_InvalidAssignment(global::Expr_InvalidAssignment* instance) : base((global::Expr_ExprFailure*)instance) { }
        #region Public Constructors
        public Expr_InvalidAssignment(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get { var native = global::Expr_InvalidAssignment.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_InvalidAssignment DownCast(global::Expr_InvalidAssignment* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_InvalidAssignment);
            // Lookup goes by the managed Type of this class, so only subclasses registered for
            // exactly this type are tried.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // Each candidate's public static DownCast is invoked with the pointer boxed as
                    // IntPtr, which selects its IntPtr overload.
                    var result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    if (result != null) return (Expr_InvalidAssignment)result;
                }
            }
            // The fallback wrapper is built when no candidate answered with a non-null object.
            return new Expr_InvalidAssignment(val);
        }
        public static Expr_InvalidAssignment DownCast(IntPtr val)
        {
            return DownCast((global::Expr_InvalidAssignment*)val.ToPointer());
        }

        #endregion
    }
}
