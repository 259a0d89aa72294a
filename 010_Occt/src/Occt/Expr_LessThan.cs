/*
 * Presents a native less-than relation as a managed Expr_SingleRelation. It exposes its native
 * type descriptor and DownCast factories. DownCast(IntPtr) converts and defers to the pointer
 * overload. That overload consults subclasses registered in Standard_Transient.classTree before
 * wrapping the pointer as Expr_LessThan.
 */
using System;
using Occt;

namespace Occt
{
    public unsafe class Expr_LessThan : Expr_SingleRelation
    {
        /// <summary>
        /// Construct with a native instance
        /// </summary>
        public Expr_LessThan(global::Expr_LessThan* instance) : base((global::Expr_SingleRelation*)instance) { }
        #region Public Constructors
        public Expr_LessThan(NativeHandles.NativeInit.InitMode init) : base(init) { }
        #endregion
        #region Properties

        /// <summary>
        /// ✴Boilerplate✴ More...
        /// </summary>
        public static Standard_Type type_descriptor
        {
            // Read through a native call and converted by Module1._ToNET each time; no caching
            // happens here.
            get { var native = global::Expr_LessThan.get_type_descriptor(); var result = Module1._ToNET(native); return result; }
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Make Standard_Object type known to downcasting mechanism (Handle(Standard_Transient) B = Handle(Standard_Transient)::DownCast(A) mechanism of Open CASCADE relies on this method).
        /// </summary>
        public static Expr_LessThan DownCast(global::Expr_LessThan* val)
        {
            if (val == null) return null;
            var type = typeof(Expr_LessThan);
            // Only subclasses recorded under this exact Type are considered.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // Each subclass's own DownCast may in turn dispatch further down through its
                    // registered subclasses.
                    var result = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr)val });
                    if (result != null) return (Expr_LessThan)result;
                }
            }
            // Fallback wrapper when nothing registered claimed the pointer.
            return new Expr_LessThan(val);
        }
        unsafe public static Expr_LessThan DownCast(IntPtr val)
        {
            return DownCast((global::Expr_LessThan*)val.ToPointer());
        }

        #endregion
    }
}
