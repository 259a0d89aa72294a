using System;
using System.Runtime.InteropServices;
using NativeHandles;


namespace Occt
{
    ///<summary>
    ///Purpose: Provides safe access to addition buffer
    ///for given MeshVS_DataSource object.
    ///Sometimes algorithm need some template buffer to process data
    ///In cse if it is necessary to use each time "operator new" and "operator delete"
    ///to allocate and deallocate buffer with required size it can lead to non-optimal work.
    ///In this cse it is possible to use standard OpenCascade type TColStd_HArray1OfByte.
    ///Using this type user can allocate buffer with necessary size once and keep it in Handle.
    ///On different stages of algorithm you can increase buffer size if it is necessary
    ///without deallocation.
    ///But in this case buffer allocated one time and exist while it is required.
    ///It exist also if it is not used by algorithm.
    ///MeshVS_Buffer is the class, which is used to provide lazy allocation of buffer
    ///This buffer will be created only if it is required (in case
    ///when method MeshVS_DataSource::GetBuffer returns null pointer for 
    ///required MeshVS_BufferRole).
    ///When algorithm requests buffer it will received MeshVS_Buffer instance, which
    ///contain TColStd_HArray1OfByte. If this buffer is not big enough it will be
    ///reallocated (previous buffer will be deleted).
    ///After algorithm finishes nobody call "delete" for this buffer. Class destructor
    ///will perform it correctly.
    ///If MeshVS_Buffer object will not be changed by algorithm, it will be deleted
    ///in destructor.
    ///</summary>
	public unsafe partial class MeshVS_Buffer : NativeHandles.OwnedMeshBufferHandle
	{
		public static unsafe global::MeshVS_Buffer* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			global::MeshVS_Buffer* ret = (global::MeshVS_Buffer*)instancePtr.ToPointer();
			return ret;
		}


		public static unsafe MeshVS_Buffer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero pointer yields null instead of a wrapper.
			return instance == IntPtr.Zero ? null : new MeshVS_Buffer((global::MeshVS_Buffer*)instance.ToPointer(), deleteOnFinalize);
		}


		public static unsafe MeshVS_Buffer Cast(IntPtr instance)
		{
			// The one-argument Cast makes an owning wrapper, so the caller must not free the
			// buffer elsewhere.
			return instance == IntPtr.Zero ? null : new MeshVS_Buffer((global::MeshVS_Buffer*)instance.ToPointer());
		}


	}
}
