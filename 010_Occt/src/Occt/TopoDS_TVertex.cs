/*
 * Gives a native vertex-shape pointer a .NET wrapper, with a type descriptor fetched from native
 * code and a reflective DownCast. DownCast returns null for a null pointer, then tries every
 * subclass registered for TopoDS_TVertex in classTree.subclassMap. It keeps the first non-null
 * answer, so a more derived wrapper is returned whenever one accepts the pointer.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Vertex placeholder.
    ///</summary>
    public unsafe class TopoDS_TVertex : TopoDS_TShape
    {

        #region Constructors
        public TopoDS_TVertex(global::TopoDS_TVertex* instance) : base((global::TopoDS_TShape*)instance)
        {
        }

        public TopoDS_TVertex(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
        #endregion

        #region Properties
        public new static Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bumx()); }
        }
        #endregion

        #region Methods

        public new static TopoDS_TVertex DownCast(global::TopoDS_TVertex* val)
        {
            if (val == null)
                return null;
            var _type = typeof(TopoDS_TVertex);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = t.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (TopoDS_TVertex)ret;
                }
            }
            // Fallback when subclassMap has no entry for TopoDS_TVertex, or when no registered
            // subclass accepted the pointer.
            return new TopoDS_TVertex(val);
        }

        public new static TopoDS_TVertex DownCast(IntPtr val)
        {
            // Converts the IntPtr and reuses the pointer overload, so both entry points share the
            // same null check and subclass search.
            return DownCast((global::TopoDS_TVertex*)val.ToPointer());
        }
        #endregion
    }
}
