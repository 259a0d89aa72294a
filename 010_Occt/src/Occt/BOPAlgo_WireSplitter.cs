/*
 * Wraps a native BOPAlgo_WireSplitter. It exposes the wire edge set the splitter works on, its
 * context object, and a static MakeWire that builds a wire from a list of edges. Raw addresses are
 * converted with To and Cast, which map zero to null.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class BOPAlgo_WireSplitter : BOPAlgo_Algo
    {
        /// <summary>
        /// Zero becomes null; anything else is cast to the native type.
        /// </summary>
        public static unsafe global::BOPAlgo_WireSplitter* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::BOPAlgo_WireSplitter*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// A zero pointer gives null instead of a wrapper.
        /// </summary>
        public static unsafe BOPAlgo_WireSplitter Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPAlgo_WireSplitter((global::BOPAlgo_WireSplitter*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        public static unsafe BOPAlgo_WireSplitter Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BOPAlgo_WireSplitter((global::BOPAlgo_WireSplitter*)instance.ToPointer());
            }
        }

		/// <summary>
		/// Shares the native splitter without taking ownership.
		/// </summary>
		public override unsafe object Clone() { return new BOPAlgo_WireSplitter(NativeInstance, false); }
		public unsafe BOPAlgo_WireEdgeSet WireEdgeSet
		{
			get
			{
			    // Wraps the native set without ownership, since the splitter still references it.
			    var __ret = new BOPAlgo_WireEdgeSet(Module1.WireSplitterWireEdgeSet(this.NativeInstance), false);
			    GC.KeepAlive(this);
			    return __ret;
			}
			set
			{
			    if (object.ReferenceEquals(value, null))
			    {
			        throw new global::System.NullReferenceException();
			    }
			    // Only the native address of value is passed, so the set object must outlive its
			    // use by the splitter.
			    var __arg0 = value.NativeInstance;
			    Module1.WireSplitterSetWireEdgeSet(this.NativeInstance , __arg0);
			    GC.KeepAlive(this);
			}
		}
		public unsafe IntTools_Context Context
		{
			get
			{
			    // The native context is converted to its managed wrapper by Module1._ToNET.
			    var __ret = Module1._ToNET(Module1.WireSplitterContext(this.NativeInstance));
			    GC.KeepAlive(this);
			    return __ret;
			}
		}
		/// <summary>
		/// Creates a new wire and fills it natively from the edge list. A null list throws after
		/// theW has already been assigned.
		/// </summary>
		public static unsafe void MakeWire(TopTools_ListOfShape theLE, out TopoDS_Wire theW)
		{
		    TopoDS_Wire __ref0 = new TopoDS_Wire();
		    theW = __ref0;
		    var __arg1 = __ref0.NativeInstance;
		    if (object.ReferenceEquals(theLE, null))
		    {
		        throw new global::System.NullReferenceException();
		    }
		    Module1.WireSplitterMakeWire(theLE.NativeInstance , __arg1);
		}

    }

}
