/*
 * Adds pointer helpers and a Face accessor to the WireEdgeSet wrapper: To retypes an IntPtr, Cast
 * wraps one, Clone shares the native object without ownership, and Face builds a TopoDS_Face from
 * a native call.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TopOpeBRepBuild_WireEdgeSet : TopOpeBRepBuild_ShapeSet
	{
		public static unsafe global::TopOpeBRepBuild_WireEdgeSet* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			return null;
			return (global::TopOpeBRepBuild_WireEdgeSet*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero gives null; otherwise the flag sets whether the wrapper deletes the native
		/// set.
		/// </summary>
		public static unsafe TopOpeBRepBuild_WireEdgeSet Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_WireEdgeSet((global::TopOpeBRepBuild_WireEdgeSet*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe TopOpeBRepBuild_WireEdgeSet Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_WireEdgeSet((global::TopOpeBRepBuild_WireEdgeSet*)instance.ToPointer());
		}
		/// <summary>
		/// The clone shares the native pointer and does not copy it. The clone does not own
		/// it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Occt.TopOpeBRepBuild_WireEdgeSet(NativeInstance, false);
		}
		public unsafe TopoDS_Face Face
		{
			// Each read builds a new TopoDS_Face from what Module1.WireEdgeSetFace returns;
			// KeepAlive holds the set alive until that call has finished.
			get
			{
				TopoDS_Face __retVal = new TopoDS_Face(Module1.WireEdgeSetFace(NativeInstance));
				GC.KeepAlive(this);
				return __retVal;
			}
		}
	}
}
