/*
 * Wraps a native gluing object so that managed code can set up a glue operation and read its
 * state. The static To and Cast helpers turn a raw IntPtr into a typed pointer or a wrapper, and
 * return null for a zero pointer. Init and both Bind overloads forward to native functions through
 * the gluer embedded at byte offset 40 of the native object. Init supplies the two shapes, and
 * Bind pairs their edges or faces. OpeType, BasisShape and GluedShape read native memory directly
 * at fixed offsets, so they depend on the native layout matching these numbers.
 */
namespace Occt
{
    using System;
    
    
    /// <summary>
    /// Builds topologies corresponding to Gluing.
    /// </summary>
    public partial class BRepFeat_Gluer : BRepBuilderAPI_MakeShape
    {
        public static unsafe global::BRepFeat_Gluer* To(global::System.IntPtr instancePtr)
        {
            // A zero handle gives a null typed pointer. Any other address is reinterpreted as-is,
            // with no check of what it points to.
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return ((global::BRepFeat_Gluer*)(null));
            }
            return ((global::BRepFeat_Gluer*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// deleteOnFinalize is handed to the wrapper constructor unchanged. A zero handle returns
        /// null instead of a wrapper.
        /// </summary>
        public static unsafe BRepFeat_Gluer Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_Gluer(((global::BRepFeat_Gluer*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe BRepFeat_Gluer Cast(global::System.IntPtr instance)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepFeat_Gluer(((global::BRepFeat_Gluer*)(instance.ToPointer())));
        }
        
        public override unsafe object Clone()
        {
            // The new wrapper gets the same native pointer and false for deleteOnFinalize, so both
            // wrappers refer to one native object rather than to a copy.
            global::BRepFeat_Gluer* tmpThis = ((global::BRepFeat_Gluer*)(this.NativeInstance));
            return new global::Occt.BRepFeat_Gluer(((global::BRepFeat_Gluer*)(tmpThis)), false);
        }
        
        /// <summary>
        /// Initializes the  algorithm with the shapes  to be
        /// glued <br>Snew</br> and the shape <br>Sbase</br>.
        /// All the  subshapes of  <br>Snew</br>  of type  TopAbs_FACE
        /// are considered to be glued on  <br>Sbase</br>
        /// </summary>
        public unsafe void Init(TopoDS_Shape Snew, TopoDS_Shape Sbase)
        {
            global::BRepFeat_Gluer* _this = this.NativeInstance;
            global::TopoDS_Shape* _Sbase = Module1._ToCPP(Sbase);
            global::TopoDS_Shape* _Snew = Module1._ToCPP(Snew);
            // The native call takes Sbase before Snew, which is the reverse of this method's
            // parameter order. The offset 40 selects the embedded gluer instead of the object's
            // start.
            Module1.Init(((global::LocOpe_Gluer*)(((byte*)(_this)) + 40)), _Sbase, _Snew);
            // Only a raw pointer was used above, so KeepAlive keeps this wrapper reachable until
            // the native call has returned.
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Binds the subshape <br>Enew</br> of type TopAbs_EDGE of
        /// <br>Snew</br>  to the edge <br>Ebase</br> of  the shape <br>Sbase</br>
        /// </summary>
        public unsafe void Bind(TopoDS_Edge Enew, TopoDS_Edge Ebase)
        {
            global::BRepFeat_Gluer* _this = this.NativeInstance;
            // Each argument is checked before its NativeInstance is read. A null edge therefore
            // throws NullReferenceException before any native call is made.
            if (global::System.Object.ReferenceEquals(Ebase, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Edge* _Ebase = Ebase.NativeInstance;
            if (global::System.Object.ReferenceEquals(Enew, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Edge* _Enew = Enew.NativeInstance;
            // Unlike Init, the argument order here matches the parameters: the new edge comes
            // first, then the base edge.
            Module1.Bind(((global::LocOpe_Gluer*)(((byte*)(_this)) + 40)), _Enew, _Ebase);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Binds the subshape <br>Fnew</br> of type TopAbs_FACE of
        /// <br>Snew</br>  to the face <br>Fbase</br> of  the shape <br>Sbase</br>
        /// </summary>
        public unsafe void Bind(TopoDS_Face Fnew, TopoDS_Face Fbase)
        {
            global::BRepFeat_Gluer* _this = this.NativeInstance;
            if (global::System.Object.ReferenceEquals(Fbase, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Face* _Fbase = Fbase.NativeInstance;
            if (global::System.Object.ReferenceEquals(Fnew, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Face* _Fnew = Fnew.NativeInstance;
            // Face binding goes through the same embedded gluer at offset 40. The new face is
            // passed first, as in the edge overload.
            Module1.Bind(((global::LocOpe_Gluer*)(((byte*)(_this)) + 40)), _Fnew, _Fbase);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe global::LocOpe_Operation OpeType
        {
            get
            {
                global::BRepFeat_Gluer* _this = this.NativeInstance;
                // This reads a raw 32-bit value at byte offset 84 and casts it with no range
                // check. A value outside LocOpe_Operation comes back as an undefined enum value.
                global::System.Int32 tmpValue = *((int*)(((byte*)(_this)) + 84));
                global::System.GC.KeepAlive(this);
                return ((global::LocOpe_Operation)(tmpValue));
            }
        }
        
        public unsafe TopoDS_Shape BasisShape
        {
            get
            {
                global::BRepFeat_Gluer* _this = this.NativeInstance;
                // The basis shape is read in place at byte offset 44 and turned into a managed
                // TopoDS_Shape by _ToNET.
                TopoDS_Shape tmpResult = Module1._ToNET(((global::TopoDS_Shape*)(((byte*)(_this)) + 44)));
                global::System.GC.KeepAlive(this);
                return ((TopoDS_Shape)(tmpResult));
            }
        }
        
        public unsafe TopoDS_Shape GluedShape
        {
            get
            {
                global::BRepFeat_Gluer* _this = this.NativeInstance;
                // The glued shape sits 12 bytes after the basis shape, at offset 56, and is
                // converted the same way.
                TopoDS_Shape tmpResult = Module1._ToNET(((global::TopoDS_Shape*)(((byte*)(_this)) + 56)));
                global::System.GC.KeepAlive(this);
                return ((TopoDS_Shape)(tmpResult));
            }
        }
    }
}
