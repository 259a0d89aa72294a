/*
 * Exposes the native derivative-of-a-function object as a managed Expr_GeneralFunction. The static
 * members give its native type descriptor and turn raw pointers into wrappers. DownCast(IntPtr)
 * casts and defers to the pointer overload. That overload walks this type's entry in
 * Standard_Transient.classTree and wraps the pointer as Expr_FunctionDerivative only if no
 * subclass claims it.
 */
using System;
using System.Reflection;
using Occt;

namespace Occt
{
    /// <summary>
    /// GeneralFunctions. <br></br> Derivative of a function
    /// </summary>
    public unsafe class Expr_FunctionDerivative : Expr_GeneralFunction
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_FunctionDerivative(global::Expr_FunctionDerivative* instance) : base((global::Expr_GeneralFunction*)instance) { }
        #region Public Constructors
        public Expr_FunctionDerivative(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            // Each read makes a fresh native call and conversion through Module1._ToNET.
            get { var native = global::Expr_FunctionDerivative.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_FunctionDerivative DownCast(global::Expr_FunctionDerivative* val)
        {
            // A null pointer short-circuits before any reflection work.
            if (val == null) return null;
            var type = typeof(Expr_FunctionDerivative);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // The argument is boxed as IntPtr, so binding picks the subclass's IntPtr
                    // overload. That overload recurses in the same way through its own subclass
                    // entries.
                    var result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    if (result != null) return (Expr_FunctionDerivative)result;
                }
            }
            // The new wrapper gets this pointer through the instance constructor.
            return new Expr_FunctionDerivative(val);
        }
        public static Expr_FunctionDerivative DownCast(IntPtr val)
        {
            return DownCast((global::Expr_FunctionDerivative*)val.ToPointer());
        }

        #endregion
    }
}
