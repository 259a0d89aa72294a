/*
 * Wraps a native map from Standard_Transient keys to Message_ListOfMsg values, exposing only
 * conversion, cloning, resizing and the entry count.
 */
namespace Occt
{
	using System.Runtime.InteropServices;

	public sealed unsafe partial class ShapeExtend_DataMapOfTransientListOfMsg : NCollection_BaseMap, INCollection_DataMap<Standard_Transient, Message_ListOfMsg>
	{
		public static unsafe new NativeTransientListMap* ToNative(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (NativeTransientListMap*) instancePtr.ToPointer();
		}

		public static unsafe ShapeExtend_DataMapOfTransientListOfMsg Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new ShapeExtend_DataMapOfTransientListOfMsg((NativeTransientListMap*) instance.ToPointer());
		}

		public static unsafe ShapeExtend_DataMapOfTransientListOfMsg Cast(System.IntPtr instance, 
		 	[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			// A zero pointer yields null rather than an empty wrapper.
			return new ShapeExtend_DataMapOfTransientListOfMsg((NativeTransientListMap*) instance.ToPointer(), deleteOnFinalize);
		}

		public sealed override unsafe object Clone()
		{
			// Shares the native map instead of copying it and passes false for ownership.
			return new ShapeExtend_DataMapOfTransientListOfMsg((global::NativeTransientListMap*)NativeInstance, false);
		}
		
		public unsafe void ReSize(int N)
		{
			Module1.bkna(NativeInstance, N);
			System.GC.KeepAlive(this);
		}
		
		public unsafe int Size
		{
			get
			{
				// Reads the count as an int at a fixed byte offset in the native map rather than
				// through a Module1 call.
				var __ret = *(int*) ((byte*) NativeInstance + 20);
				System.GC.KeepAlive(this);
				return __ret;
			}
		}
	}
}
