/*
 * Exposes a native face record to .NET through fixed byte offsets from Transient. The location is
 * at 60, the tolerance is a double at 64 and the natural-restriction flag is a single byte at 72.
 * The triangulation is fetched by a Module1 call instead. DownCast follows the same pattern as the
 * other shape wrappers: registered subclasses are tried by reflection before a plain BRep_TFace is
 * built.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
      ///<summary>
      /// Topological face    with a shape equal to a surface from Geom.
      /// Has  a  Location. The geometry is given by a 
      /// Geom Surface and a tolerance.
    ///</summary>
    public unsafe partial class BRep_TFace : TopoDS_TFace
    {
        
        #region Constructors
            public  BRep_TFace(global::BRep_TFace * instance) : base ((global::TopoDS_TFace *) instance)
            {
            }
            
            public BRep_TFace(NativeHandles.NativeInit.InitMode init) : base (init)
            {}
        #endregion
        #region Properties
        public new static Standard_Type type_descriptor
        {
        get { return Module1._ToNET(Module1.bulu());}
        }
        #endregion
        #region Methods

        /// <summary>
        /// Tries every subclass registered under BRep_TFace through its static DownCast and returns
        /// the first non-null result; otherwise it wraps the pointer as a plain BRep_TFace, and a
        /// null pointer returns null.
        /// </summary>
        public new static BRep_TFace DownCast(global::BRep_TFace * val)
        {
            if (val == null)
                return null;
            var _type = typeof(BRep_TFace);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = t.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] {new IntPtr(val)});
                    if (ret != null)
                        return (BRep_TFace) ret;
                }
            }
            return new BRep_TFace(val);
        }

        public new static BRep_TFace DownCast(IntPtr val)
        {
            return DownCast((global::BRep_TFace *) val.ToPointer());
        }

        /// <summary>
        /// Wraps the surface handle stored at offset 32 of the native face.
        /// </summary>
        public Geom_Surface Surface
        {
                get {var ret = Module1._ToNET((opencascade.NativeGeomSurface *) ((byte *) Transient + 32)); GC.KeepAlive(this); return ret;}
        }

        public Poly_Triangulation Triangulation
        {
                // Passes 0 as the second argument, the same value BRep_Tool.Triangulation sends
                // when no mesh purpose is given.
                get {var ret = Module1._ToNET(Module1.bult(Transient, 0)); GC.KeepAlive(this); return ret;}
        }

        public TopLoc_Location Location
        {
                // Wraps the location in place with false, so the returned object views the face's
                // own field at offset 60.
                get {var ret = Module1._ToNET((global::TopLoc_Location *) ((byte *) Transient + 60), false); GC.KeepAlive(this); return ret;}
        // The new value goes through Module1._ToCPP and is handed, as an item-location list, to a
        // native routine together with the field at offset 60.
        set {var thisptr = this.Transient; var _value_ = Module1._ToCPP(value);Module1.bqid((global::TopLoc_SListOfItemLocation *) ((byte *) thisptr + 60), (global::TopLoc_SListOfItemLocation *) _value_); GC.KeepAlive(this);}
        }

        public double Tolerance
        {
        get {var ret = *(double *)((byte *)Transient + 64); GC.KeepAlive(this); return ret;}set {*(double *) ((byte *) Transient + 64) = value; GC.KeepAlive(this);}
        }

        public bool NaturalRestriction
        {
        // The getter tests the raw byte for nonzero, so any nonzero byte reads as true; the setter
        // writes a bool into the same byte.
        [return: MarshalAs(UnmanagedType.U1)] get {var ret = *(byte *)((byte *)Transient + 72) != 0; GC.KeepAlive(this); return ret;}[param: MarshalAs(UnmanagedType.U1)] set {*(bool *) ((byte *) Transient + 72) = value; GC.KeepAlive(this);}
        }
        #endregion 
    }
}
