using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System.Runtime;

using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;


using System.Runtime.Versioning;

using System.Security;
using System.Security.Permissions;

using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public partial class BRepOffsetAPI_MakeOffset : BRepBuilderAPI_MakeShape
    {
        public static unsafe global::BRepOffsetAPI_MakeOffset* To(IntPtr instancePtr)
		{
		
		    if (instancePtr == IntPtr.Zero) return default(global::BRepOffsetAPI_MakeOffset*);
		
			var instance = (global::BRepOffsetAPI_MakeOffset*)instancePtr.ToPointer();
			return instance;
		}
		
		public static unsafe BRepOffsetAPI_MakeOffset Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
		    BRepOffsetAPI_MakeOffset wrapper;
		
		    if (instance == IntPtr.Zero) wrapper = null;
		
		    else
			{
			    wrapper = new BRepOffsetAPI_MakeOffset((global::BRepOffsetAPI_MakeOffset*)instance.ToPointer(), deleteOnFinalize);
			}
			
			return wrapper;
        }
		
		public static unsafe BRepOffsetAPI_MakeOffset Cast(IntPtr instance)
        {
		    BRepOffsetAPI_MakeOffset wrapper;
		
		    if (instance == IntPtr.Zero) wrapper = null;
		
		    else
			{
			    wrapper = new BRepOffsetAPI_MakeOffset((global::BRepOffsetAPI_MakeOffset*)instance.ToPointer());
			}
			
			return wrapper;
        }
		
        /// <summary>
        /// Returns a new wrapper around the same native instance.
        /// </summary>
        public override unsafe object Clone()
        {
		    return new BRepOffsetAPI_MakeOffset(NativeInstance, false);
		}
		
		/// <summary>
		/// Initializes  a    MakeOffset N    without putting
		/// anything   in    it.  this   method  must be
		/// followed by <self>.AddWire();
		/// </summary>
		public unsafe void Init()
		{
			// Defaults: the join type is GeomAbs_Arc and IsOpenResult is false. AddWire must
			// follow before Perform.
			Module1.btyt(NativeInstance, global::GeomAbs_JoinType.GeomAbs_Arc, false);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes  a    MakeOffset N    without putting
		/// anything   in    it.  this   method  must be
		/// followed by <self>.AddWire();
		/// </summary>
		public unsafe void Init(Occt.GeomAbs_JoinType Join)
		{
			// IsOpenResult stays false.
			Module1.btyt(NativeInstance, (global::GeomAbs_JoinType)Join, false);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes  a    MakeOffset N    without putting
		/// anything   in    it.  this   method  must be
		/// followed by <self>.AddWire();
		/// </summary>
		public unsafe void Init(Occt.GeomAbs_JoinType Join, [MarshalAs(UnmanagedType.U1)] bool IsOpenResult)
		{
			Module1.btyt(NativeInstance, (global::GeomAbs_JoinType)Join, IsOpenResult);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes an empty   Pipe N  with a horizontale support <Spine>.
		/// this   method  must be followed by<self>.AddWire();
		/// </summary>
		/// <param name="Spine">TopoDS_Face</param>
		public unsafe void Init(TopoDS_Face Spine)
		{
			// The own pointer is read first. A null Spine then throws before the native call.
			var cppRef = NativeInstance;
			if (Spine == null) throw new System.NullReferenceException();
			var arg0 = Spine.NativeInstance;
			// Defaults to the GeomAbs_Arc join and a result that is not open.
			Module1.btyt(cppRef, arg0, global::GeomAbs_JoinType.GeomAbs_Arc, false);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes an empty   Pipe N  with a horizontale support <Spine>.
		/// this   method  must be followed by<self>.AddWire();
		/// </summary>
		/// <param name="Spine">TopoDS_Face</param>
		public unsafe void Init(TopoDS_Face Spine, Occt.GeomAbs_JoinType Join)
		{
			var cppRef = NativeInstance;
			if (Spine == null) throw new System.NullReferenceException();
			var arg0 = Spine.NativeInstance;
			Module1.btyt(cppRef, arg0, (global::GeomAbs_JoinType)Join, false);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes an empty   Pipe N  with a horizontale support <Spine>.
		/// this   method  must be followed by<self>.AddWire();
		/// </summary>
		/// <param name="Spine">TopoDS_Face</param>
		public unsafe void Init(TopoDS_Face Spine, Occt.GeomAbs_JoinType Join, [MarshalAs(UnmanagedType.U1)] bool IsOpenResult)
		{
			var cppRef = NativeInstance;
			if (Spine == null) throw new System.NullReferenceException();
			var arg0 = Spine.NativeInstance;
			Module1.btyt(cppRef, arg0, (global::GeomAbs_JoinType)Join, IsOpenResult);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// adds a wire to   <me>  after an MakeOffset  has been
		/// initialized with <self>.Init();
		/// </summary>
		/// <param name="Spine">TopoDS_Wire</param>
		public unsafe void AddWire(TopoDS_Wire Spine)
		{
			var cppRef = NativeInstance;
			if (Spine == null) throw new System.NullReferenceException();
			var arg0 = Spine.NativeInstance;
			// Wires are added to the state set up by Init, so Init must come first.
			Module1.btys(cppRef, arg0);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Perform the Offset   of the    Spine. The result created
		/// by  <me>  can   be    a  Wire,  a   Face or  a   Shell.
		/// </summary>
		/// <param name="Offset">double</param>
		public unsafe void Perform(double Offset)
		{
			// Alt defaults to 0.
			Module1.btyr(NativeInstance, Offset, 0);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Perform the Offset at a     definite Altitude     of
		/// the Spine. 
		///  The result created by <me>  can be
		/// a Wire, a Face or a Shell.
		/// </summary>
		/// <param name="Offset">double</param>
		/// <param name="Alt">double</param>
		public unsafe void Perform(double Offset, double Alt)
		{
			Module1.btyr(NativeInstance, Offset, Alt);
			GC.KeepAlive(this);
		}
    }
}
