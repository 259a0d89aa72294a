/*
 * Wraps the native general-function object as a managed Standard_Transient and serves as the base
 * for Expr_FunctionDerivative. Alongside the type descriptor, DownCast converts a pointer or
 * IntPtr into a wrapper. Subclasses registered in Standard_Transient.classTree, such as
 * Expr_FunctionDerivative, are tried in turn before a plain Expr_GeneralFunction is built.
 */
using System;
using Occt;

namespace Occt
{
    public class Expr_GeneralFunction : Standard_Transient
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        unsafe public Expr_GeneralFunction(global::Expr_GeneralFunction* instance) : base((global::Standard_Transient*)instance) { }
        #region Public Constructors
        public Expr_GeneralFunction(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        unsafe public static Standard_Type type_descriptor
        {
            // The descriptor is obtained natively and converted by Module1._ToNET on every access.
            get { var native = global::Expr_GeneralFunction.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        unsafe public static Expr_GeneralFunction DownCast(global::Expr_GeneralFunction* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_GeneralFunction);
            // ContainsKey guards the indexer, so a type with no registered subclasses skips
            // straight to the fallback.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var result = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    // Returning here stops the loop, so later registered subclasses are never
                    // asked.
                    if (result != null) return (Expr_GeneralFunction)result;
                }
            }
            return new Expr_GeneralFunction(val);
        }
        unsafe public static Expr_GeneralFunction DownCast(IntPtr val)
        {
            // For example, IntPtr.Zero leads to a null pointer and a null result.
            return DownCast((global::Expr_GeneralFunction*)val.ToPointer());
        }

        #endregion
    }
}
