/*
 * Provides pointer and wrapper conversions for ChFiDS_Map: To returns a typed pointer, Cast builds
 * a wrapper, and IntPtr.Zero yields null in both.
 */
using System;
using NativeHandles;
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace Occt
{
    public partial class ChFiDS_Map : NativeHandles.MapWrapper
    {
		public new static unsafe global::ChFiDS_Map* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::ChFiDS_Map*)instancePtr.ToPointer();
		}
		
		public static unsafe ChFiDS_Map Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// The caller's flag decides whether this wrapper may delete the map.
			return  instance == IntPtr.Zero ? null : new ChFiDS_Map((global::ChFiDS_Map*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe ChFiDS_Map Cast (IntPtr instance)
		{
			return  instance == IntPtr.Zero ? null : new ChFiDS_Map((global::ChFiDS_Map*)instance.ToPointer());
		}
		
		
		public override unsafe object Clone()
		{
			// The copy shares the native map and passes false, so it is not set to delete it.
			return new ChFiDS_Map(this.NativeInstance, false);
		}
    }
}
