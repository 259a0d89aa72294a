/*
 * Turns IntPtr values into TopOpeBRepDS_PointExplorer pointers or wrappers, mapping IntPtr.Zero to
 * null instead of creating a wrapper.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt {
	public partial class TopOpeBRepDS_PointExplorer : NativeHandles.PointExplorerOwner	{
		/// <summary>
		/// Hides the inherited static To with the same conversion, so it can be called through this
		/// class name.
		/// </summary>
		public static unsafe new global::TopOpeBRepDS_PointExplorer* To(IntPtr instancePtr){
			if( instancePtr == IntPtr.Zero) {
				return null;
			}
			return (global::TopOpeBRepDS_PointExplorer*) instancePtr.ToPointer();
		}
		
		public static unsafe TopOpeBRepDS_PointExplorer Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize){
			if( instance == IntPtr.Zero){
				return null;
			}
			// Passes the caller's delete flag straight to the constructor.
			Occt.TopOpeBRepDS_PointExplorer ret = new Occt.TopOpeBRepDS_PointExplorer((global::TopOpeBRepDS_PointExplorer*)instance.ToPointer(), deleteOnFinalize);
			return ret;
		}
		
		public static unsafe TopOpeBRepDS_PointExplorer Cast(IntPtr instance){
			if( instance == IntPtr.Zero){
				return null;
			}
			// Uses the one-argument constructor, which decides the delete setting itself.
			Occt.TopOpeBRepDS_PointExplorer ret = new Occt.TopOpeBRepDS_PointExplorer((global::TopOpeBRepDS_PointExplorer*)instance.ToPointer());
			return ret;
		}
		
		/// <summary>
		/// The clone wraps the same native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone() {
			return new TopOpeBRepDS_PointExplorer(NativeInstance, false);
		}
	}
}
