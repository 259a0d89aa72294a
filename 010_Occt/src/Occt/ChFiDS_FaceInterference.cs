/*
 * Turns IntPtr values into ChFiDS_FaceInterference pointers through To or into wrappers through
 * Cast, returning null for IntPtr.Zero. Clone produces a second wrapper over the same native
 * object.
 */
using System;
using NativeHandles;
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace Occt
{
    public partial class ChFiDS_FaceInterference : NativeHandles.FaceInterferenceWrapper
    {
		public new static unsafe global::ChFiDS_FaceInterference* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::ChFiDS_FaceInterference*)instancePtr.ToPointer();
		}
		
		public static unsafe ChFiDS_FaceInterference Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// deleteOnFinalize is forwarded unchanged, so the caller chooses ownership.
			return  instance == IntPtr.Zero ? null : new ChFiDS_FaceInterference((global::ChFiDS_FaceInterference*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe ChFiDS_FaceInterference Cast (IntPtr instance)
		{
			// Ownership here follows the one-argument constructor.
			return  instance == IntPtr.Zero ? null : new ChFiDS_FaceInterference((global::ChFiDS_FaceInterference*)instance.ToPointer());
		}
		
		
		public override unsafe object Clone()
		{
			// Same native pointer with deleteOnFinalize false, so the clone is not asked to delete
			// what the original holds.
			return new ChFiDS_FaceInterference(this.NativeInstance, false);
		}
    }
}
