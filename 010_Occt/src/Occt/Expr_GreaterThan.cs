/*
 * Presents a native greater-than relation as a managed Expr_SingleRelation. It provides the native
 * type descriptor and a DownCast that maps a raw pointer to a wrapper. Registered subclasses in
 * Standard_Transient.classTree are given the pointer first through their own static DownCast. The
 * pointer overload then wraps it as Expr_GreaterThan when none does.
 */
using System;
using Occt;

namespace Occt
{
    public unsafe class Expr_GreaterThan : Expr_SingleRelation
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_GreaterThan(global::Expr_GreaterThan* instance) : base((global::Expr_SingleRelation*)instance) { }
        #region Public Constructors
        /// <summary>
        /// With an empty body, this overload only routes the mode through to the base constructors.
        /// </summary>
        public Expr_GreaterThan(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get { var native = global::Expr_GreaterThan.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_GreaterThan DownCast(global::Expr_GreaterThan* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_GreaterThan);
            // The map is shared static state under Standard_Transient, keyed by this class's Type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // No binder or target is passed, so only a public static DownCast on the
                    // subclass can match.
                    var result = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    if (result != null) return (Expr_GreaterThan)result;
                }
            }
            return new Expr_GreaterThan(val);
        }
        public static Expr_GreaterThan DownCast(IntPtr val)
        {
            // A zero handle ends as null through the pointer overload.
            return DownCast((global::Expr_GreaterThan*)val.ToPointer());
        }

        #endregion
    }
}
