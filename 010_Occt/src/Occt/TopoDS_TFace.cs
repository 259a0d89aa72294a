/*
 * Wraps a native face-shape pointer as a .NET object whose DownCast looks for the most specific
 * registered wrapper. When classTree.subclassMap lists subclasses of TopoDS_TFace, it invokes each
 * one's static DownCast by reflection with the pointer as an IntPtr and returns the first non-null
 * result. BRep_TFace derives from this class and has a DownCast with the matching IntPtr
 * signature.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Face placeholder, data are in derived class BRep_TFace.
    ///</summary>
    public unsafe class TopoDS_TFace : TopoDS_TShape
    {

        #region Constructors
        public TopoDS_TFace(global::TopoDS_TFace* instance) : base((global::TopoDS_TShape*)instance)
        {
        }

        public TopoDS_TFace(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
        #endregion

        #region Properties
        public new static Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bulv()); }
        }
        #endregion

        #region Methods

        public new static TopoDS_TFace DownCast(global::TopoDS_TFace* val)
        {
            if (val == null)
                return null;
            var _type = typeof(TopoDS_TFace);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = t.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (TopoDS_TFace)ret;
                }
            }
            // Reached when subclassMap has no entry for this type or every registered subclass
            // returned null; a null pointer has already returned null.
            return new TopoDS_TFace(val);
        }

        public new static TopoDS_TFace DownCast(IntPtr val)
        {
            // Turns the IntPtr into a typed pointer and reuses the pointer overload, so both entry
            // points share its null check.
            return DownCast((global::TopoDS_TFace*)val.ToPointer());
        }
        #endregion
    }
}
