/*
 * Exposes a native volume maker's settings and outputs by fixed byte offsets into its memory: two
 * one-byte flags, a solid and a shape list. Reads and writes go straight to native memory with no
 * Module1 call, so the offsets must agree with the native layout.
 */
namespace Occt
{
	
	public partial class BOPAlgo_MakerVolume : BOPAlgo_Builder
	{
		public static unsafe new global::BOPAlgo_MakerVolume* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_MakerVolume*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_MakerVolume Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_MakerVolume((global::BOPAlgo_MakerVolume*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_MakerVolume Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_MakerVolume((global::BOPAlgo_MakerVolume*)instance.ToPointer());
		}
		
		public override unsafe object Clone() { return new BOPAlgo_MakerVolume(NativeInstance, false); }
		
		public unsafe bool IsIntersect
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			get
			{
				// Offset 320 is read and written as a single byte.
				var result = *(bool*)((System.IntPtr)(this.NativeInstance) + (int)320);
				System.GC.KeepAlive(this);
				
				return result;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			set 
			{
				*(bool*)((System.IntPtr)(this.NativeInstance) + (int)320) = value;
				System.GC.KeepAlive(this);
			}
		}
		
		public unsafe TopoDS_Solid Box
		{
			get
			{
				// The solid wrapper is given the address of the field at offset 392 with false as
				// its second argument, and a new wrapper is made on every get.
				var result = new TopoDS_Solid((global::TopoDS_Solid*)((System.IntPtr)(this.NativeInstance) + (int)392), false);
				System.GC.KeepAlive(this);
				
				return result;
			}
		}
		
		public unsafe TopTools_ListOfShape Faces
		{
			get
			{
				// Faces is built the same way over offset 404 and has no setter.
				var result = new TopTools_ListOfShape((NativeListOfShape*)((System.IntPtr)(this.NativeInstance) + (int)404), false);
				System.GC.KeepAlive(this);
				
				return result;
			}
		}
		
		public unsafe bool IsAvoidInternalShapes
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			get
			{
				// This class's own flag at offset 424, distinct from BOPAlgo_BuilderArea's field
				// of the same name at offset 156.
				var result = *(bool*)((System.IntPtr)(this.NativeInstance) + (int)424);
				System.GC.KeepAlive(this);
				
				return result;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			set 
			{
				*(bool*)((System.IntPtr)(this.NativeInstance) + (int)424) = value;
				System.GC.KeepAlive(this);
			}
		}
	}

}
