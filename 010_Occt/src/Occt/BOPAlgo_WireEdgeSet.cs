/*
 * Reads and writes fields of a native BOPAlgo_WireEdgeSet directly at fixed byte offsets from its
 * address: a face, a list of start elements and a list of shapes. Getters return wrappers that
 * point into the native object without owning it, so they stay valid only while this set is alive.
 * Writes go through native assign and append calls on those embedded fields.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class BOPAlgo_WireEdgeSet : NativeHandles.NativeWireEdgeSetBase
    {
        /// <summary>
        /// These byte offsets must match the native memory layout exactly; if they are wrong, every
        /// accessor reads or writes the wrong memory.
        /// </summary>
        private const int FaceOffset = 4;
        private const int StartElementsOffset = 16;
        private const int ShapesOffset = 36;

        public static unsafe global::BOPAlgo_WireEdgeSet* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::BOPAlgo_WireEdgeSet*)instancePtr.ToPointer();
            }
        }

        public static unsafe BOPAlgo_WireEdgeSet Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPAlgo_WireEdgeSet((global::BOPAlgo_WireEdgeSet*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        public static unsafe BOPAlgo_WireEdgeSet Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPAlgo_WireEdgeSet((global::BOPAlgo_WireEdgeSet*)instance.ToPointer());
            }
        }

		/// <summary>
		/// The clone aliases the same native set without owning it.
		/// </summary>
		public override unsafe object Clone() { return new BOPAlgo_WireEdgeSet(NativeInstance, false); }
		public unsafe void Clear()
		{
		    Module1.WireEdgeSetClear(this.NativeInstance);
		    GC.KeepAlive(this);
		}
		public unsafe TopoDS_Face Face
		{
			get
			{
			    // The face lives inside the set; with the set at address 0x1000 the face is read
			    // at 0x1004. The wrapper passes false so disposing it never frees that interior
			    // memory.
			    var __ret = new TopoDS_Face((global::TopoDS_Face*)((byte*)this.NativeInstance + FaceOffset), false);
			    GC.KeepAlive(this);
			    return __ret;
			}
			set
			{
			    if (object.ReferenceEquals(value, null))
			    {
			        throw new global::System.NullReferenceException();
			    }
			    var __arg0 = value.NativeInstance;
			    // Copies the given shape into the embedded face through native assignment rather
			    // than repointing it, so value keeps its own native object.
			    Module1.ShapeAssign((global::TopoDS_Shape*)((byte*)this.NativeInstance + FaceOffset) , (global::TopoDS_Shape*)__arg0);
			    GC.KeepAlive(this);
			}
		}
		public unsafe void AddStartElement(TopoDS_Shape sS)
		{
		    var __arg0 = Module1._ToCPP(sS);
		    // Appends to the start-elements list stored 16 bytes into the set.
		    Module1.ListOfShapeAppend((NativeListOfShape*)((byte*)this.NativeInstance + StartElementsOffset) , __arg0);
		    GC.KeepAlive(this);
		}
		public unsafe TopTools_ListOfShape StartElements
		{
			get
			{
			    // A non-owning view of the embedded list; changes made through it change the set
			    // itself.
			    var __ret = new TopTools_ListOfShape((NativeListOfShape*)((byte*)this.NativeInstance + StartElementsOffset), false);
			    GC.KeepAlive(this);
			    return __ret;
			}
		}
		public unsafe void AddShape(TopoDS_Shape sS)
		{
		    var __arg0 = Module1._ToCPP(sS);
		    // Same append as AddStartElement, but into the list at offset 36.
		    Module1.ListOfShapeAppend((NativeListOfShape*)((byte*)this.NativeInstance + ShapesOffset) , __arg0);
		    GC.KeepAlive(this);
		}
		public unsafe TopTools_ListOfShape Shapes
		{
			get
			{
			    // Non-owning view into the set's shapes list.
			    var __ret = new TopTools_ListOfShape((NativeListOfShape*)((byte*)this.NativeInstance + ShapesOffset), false);
			    GC.KeepAlive(this);
			    return __ret;
			}
		}

	}

}
