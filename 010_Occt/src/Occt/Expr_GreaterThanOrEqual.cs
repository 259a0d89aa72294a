/*
 * Wraps a native greater-than-or-equal relation as a managed Expr_SingleRelation. It offers the
 * native type descriptor and a DownCast factory. The IntPtr overload converts and forwards to the
 * pointer overload. That overload first asks any subclasses registered for this type in
 * Standard_Transient.classTree and otherwise builds an Expr_GreaterThanOrEqual around the pointer.
 */
using System;
using System.Reflection;
using Occt;

namespace Occt
{
    public unsafe class Expr_GreaterThanOrEqual : Expr_SingleRelation
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_GreaterThanOrEqual(global::Expr_GreaterThanOrEqual* instance) : base((global::Expr_SingleRelation*)instance) { }
        #region Public Constructors
        public Expr_GreaterThanOrEqual(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            // Module1._ToNET converts the native descriptor on each read; no value is stored in
            // this class.
            get { var native = global::Expr_GreaterThanOrEqual.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_GreaterThanOrEqual DownCast(global::Expr_GreaterThanOrEqual* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_GreaterThanOrEqual);
            // The subclass check runs only for non-null pointers, after the guard above.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    // The cast is safe for registered subclasses because each derives from this
                    // class.
                    if (result != null) return (Expr_GreaterThanOrEqual)result;
                }
            }
            // This is the default when the map has no entry or every subclass returned null.
            return new Expr_GreaterThanOrEqual(val);
        }
        public static Expr_GreaterThanOrEqual DownCast(IntPtr val)
        {
            return DownCast((global::Expr_GreaterThanOrEqual*)val.ToPointer());
        }

        #endregion
    }
}
