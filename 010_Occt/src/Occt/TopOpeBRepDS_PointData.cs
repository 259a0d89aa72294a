/*
 * Adds conversions from IntPtr to a TopOpeBRepDS_PointData pointer or wrapper, with IntPtr.Zero
 * giving null instead of a wrapper. Clone returns a second wrapper over the same pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt {
	public partial class TopOpeBRepDS_PointData : TopOpeBRepDS_GeometryData	{
		public static unsafe new global::TopOpeBRepDS_PointData* ToNativePointer(IntPtr instancePtr){
			if( instancePtr == IntPtr.Zero) {
				return null;
			}
			return (global::TopOpeBRepDS_PointData*) instancePtr.ToPointer();
		}
		
		public static unsafe TopOpeBRepDS_PointData Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize){
			if( instance == IntPtr.Zero){
				return null;
			}
			// The caller's flag is passed on as the wrapper's deleteOnFinalize.
			Occt.TopOpeBRepDS_PointData ret = new Occt.TopOpeBRepDS_PointData((global::TopOpeBRepDS_PointData*)instance.ToPointer(), deleteOnFinalize);
			return ret;
		}
		
		public static unsafe TopOpeBRepDS_PointData Cast(IntPtr instance){
			if( instance == IntPtr.Zero){
				return null;
			}
			// Leaves the delete setting to the one-argument constructor.
			Occt.TopOpeBRepDS_PointData ret = new Occt.TopOpeBRepDS_PointData((global::TopOpeBRepDS_PointData*)instance.ToPointer());
			return ret;
		}
		
		public override unsafe object Clone() {
			// The copy shares the native pointer, and false is passed for the delete flag.
			return new TopOpeBRepDS_PointData(NativeInstance, false);
		}
	}
}
