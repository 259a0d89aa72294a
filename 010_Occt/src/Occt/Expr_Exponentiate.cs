/*
 * Gives a native exponentiation expression a managed Expr_BinaryExpression face. It offers the
 * native type descriptor and DownCast factories. DownCast(IntPtr) casts and forwards to the
 * pointer overload. That overload lets registered subclasses claim the pointer before falling back
 * to a plain Expr_Exponentiate.
 */
using System;
using System.Reflection;
using Occt;

namespace Occt
{
    public unsafe class Expr_Exponentiate : Expr_BinaryExpression
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_Exponentiate(global::Expr_Exponentiate* instance) : base((global::Expr_BinaryExpression*)instance) { }
        #region Public Constructors
        public Expr_Exponentiate(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            // The descriptor is read from the native side on each access, and Module1._ToNET
            // converts it. Nothing is cached here.
            get { var native = global::Expr_Exponentiate.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_Exponentiate DownCast(global::Expr_Exponentiate* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_Exponentiate);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // Reflection calls the subclass's public static DownCast with an IntPtr
                    // argument, so every registered subclass must expose that overload.
                    var result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    if (result != null) return (Expr_Exponentiate)result;
                }
            }
            // Fallback when the subclass map holds no entry for this type or no subclass answered.
            return new Expr_Exponentiate(val);
        }
        public static Expr_Exponentiate DownCast(IntPtr val)
        {
            return DownCast((global::Expr_Exponentiate*)val.ToPointer());
        }

        #endregion
    }
}
