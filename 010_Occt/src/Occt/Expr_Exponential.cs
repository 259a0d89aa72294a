/*
 * Wraps a native exponential expression as a managed Expr_UnaryExpression. It exposes the native
 * type descriptor and a DownCast factory that turns a raw pointer into a managed wrapper. Both
 * DownCast overloads end in the pointer version, which asks registered subclasses first and
 * otherwise wraps the pointer as this class.
 */
using System;
using Occt;

namespace Occt
{
    public class Expr_Exponential : Expr_UnaryExpression
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        unsafe public Expr_Exponential(global::Expr_Exponential* instance) : base((global::Expr_UnaryExpression*)instance) { }
        #region Public Constructors
        /// <summary>
        /// The body is empty, so all setup for the given mode happens in the base constructors.
        /// </summary>
        public Expr_Exponential(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        unsafe public static Standard_Type type_descriptor
        {
            get { var native = global::Expr_Exponential.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        unsafe public static Expr_Exponential DownCast(global::Expr_Exponential* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_Exponential);
            // Only types listed in Standard_Transient.classTree for this class are tried. The
            // first one whose own public static DownCast returns non-null wins.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var result = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    if (result != null) return (Expr_Exponential)result;
                }
            }
            // Reached when no subclass is registered or every one returned null.
            return new Expr_Exponential(val);
        }
        unsafe public static Expr_Exponential DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so the call returns null.
            return DownCast((global::Expr_Exponential*)val.ToPointer());
        }

        #endregion
    }
}
