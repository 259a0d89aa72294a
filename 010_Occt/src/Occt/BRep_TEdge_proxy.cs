/*
 * Exposes a native topological edge record to .NET. Its fields are read and written either
 * directly at fixed byte offsets from the Transient pointer or through Module1 calls. The
 * tolerance is a double at offset 32 and the curve list sits at offset 44. The list wrappers
 * returned for it are built with false, so they view the edge's own list. DownCast first asks each
 * registered subclass to down-cast the pointer, and builds a plain BRep_TEdge only when none
 * returns non-null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
      /// <summary>
      /// Implementation of the Edge from the Topology.
      ///  - An Edge  may be given a  tolerance.
    ///</summary>
    public unsafe partial class BRep_TEdge : TopoDS_TEdge
    {
        
        #region Constructors
            public  BRep_TEdge(global::BRep_TEdge * instance) : base ((global::TopoDS_TEdge *) instance)
            {
            }
            
            public BRep_TEdge(NativeHandles.NativeInit.InitMode init) : base (init)
            {}
        #endregion
        #region Properties
        public new static Standard_Type type_descriptor
        {
        get { return Module1._ToNET(Module1.bulq());}
        }
        #endregion
        #region Methods

        /// <summary>
        /// Tries each type listed under BRep_TEdge in classTree.subclassMap by reflection, passing
        /// the pointer as an IntPtr, and returns the first non-null result so a more derived
        /// wrapper wins. With no entry, or no subclass answering, a plain BRep_TEdge is built; a
        /// null pointer returns null.
        /// </summary>
        public new static BRep_TEdge DownCast(global::BRep_TEdge * val)
        {
            if (val == null)
                return null;
            var _type = typeof(BRep_TEdge);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = t.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] {new IntPtr(val)});
                    if (ret != null)
                        return (BRep_TEdge) ret;
                }
            }
            return new BRep_TEdge(val);
        }

        public new static BRep_TEdge DownCast(IntPtr val)
        {
            return DownCast((global::BRep_TEdge *) val.ToPointer());
        }

        public double Tolerance
        {
        get {var ret = *(double *)((byte *)Transient + 32); GC.KeepAlive(this); return ret;}set {*(double *) ((byte *) Transient + 32) = value; GC.KeepAlive(this);}
        }

        /// <summary>
        /// Only ever raises the stored value: T = 0.01 over a stored 0.001 replaces it, while T =
        /// 0.0005 leaves 0.001 in place.
        /// </summary>
        public void UpdateTolerance(double T)
        {
            var thisptr = this.Transient;
            if (T > *(double *) ((byte *) thisptr + 32))
                *(double *) ((byte *) thisptr + 32) = T;
            GC.KeepAlive(this);
        }

        public bool SameParameter
        {
        [return: MarshalAs(UnmanagedType.U1)] get {var ret = Module1.bulp(Transient); GC.KeepAlive(this); return ret;}[param: MarshalAs(UnmanagedType.U1)] set {Module1.bulp(Transient, value); GC.KeepAlive(this);}
        }

        public bool SameRange
        {
        [return: MarshalAs(UnmanagedType.U1)] get {var ret = Module1.bulo(Transient); GC.KeepAlive(this); return ret;}[param: MarshalAs(UnmanagedType.U1)] set {Module1.bulo(Transient, value); GC.KeepAlive(this);}
        }

        public bool Degenerated
        {
        [return: MarshalAs(UnmanagedType.U1)] get {var ret = Module1.buln(Transient); GC.KeepAlive(this); return ret;}[param: MarshalAs(UnmanagedType.U1)] set {Module1.buln(Transient, value); GC.KeepAlive(this);}
        }

        public BRep_ListOfCurveRepresentation Curves
        {
                get {var ret = new BRep_ListOfCurveRepresentation((NativeCurveRepresentationList *) ((byte *) Transient + 44), false); GC.KeepAlive(this); return ret;}
        // A null value throws NullReferenceException before any native call. Otherwise the routine
        // receives the edge's list at offset 44 first and the source list's pointer second.
        set { if(ReferenceEquals(value, null)) { throw new NullReferenceException();} ; var _value_ = value.NativeInstance; Module1.ayzc((NativeCurveRepresentationList*)((byte *)Transient + 44), _value_); GC.KeepAlive(this);}
        }

        public BRep_ListOfCurveRepresentation ChangeCurves
        {
                // Builds the same view as the Curves getter: the wrapper is built with false and
                // points into the edge, so list operations through it act on the edge's own list.
                get {var ptr = (NativeCurveRepresentationList *) ((byte *) Transient + 44); var ret = ptr != null ? new BRep_ListOfCurveRepresentation(ptr, false) : null; GC.KeepAlive(this); return ret;}
        }
        #endregion 
    }
}
