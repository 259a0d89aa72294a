/*
 * Wraps a native less-than-or-equal relation as a managed Expr_SingleRelation. It provides the
 * native type descriptor and pointer-to-wrapper DownCast. The IntPtr overload casts and forwards.
 * The pointer overload returns null for null, lets registered subclasses respond first, and
 * otherwise creates an Expr_LessThanOrEqual.
 */
using System;
using System.Reflection;
using Occt;

namespace Occt
{
    public unsafe class Expr_LessThanOrEqual : Expr_SingleRelation
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_LessThanOrEqual(global::Expr_LessThanOrEqual* instance) : base((global::Expr_SingleRelation*)instance) { }
        #region Public Constructors
        /// <summary>
        /// The body is empty; this overload passes the mode along the base chain.
        /// </summary>
        public Expr_LessThanOrEqual(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get { var native = global::Expr_LessThanOrEqual.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_LessThanOrEqual DownCast(global::Expr_LessThanOrEqual* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_LessThanOrEqual);
            // The shared static class tree is indexed by this class's Type to find candidate
            // subclasses.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    // The first subclass that returns a non-null object ends the search; later
                    // ones are not called.
                    if (result != null) return (Expr_LessThanOrEqual)result;
                }
            }
            return new Expr_LessThanOrEqual(val);
        }
        public static Expr_LessThanOrEqual DownCast(IntPtr val)
        {
            // A zero handle gives a null pointer and so a null return.
            return DownCast((global::Expr_LessThanOrEqual*)val.ToPointer());
        }

        #endregion
    }
}
