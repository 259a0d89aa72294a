/*
 * Exposes fields of a native builder object by reading and writing at fixed byte offsets from its
 * native address, plus the usual To, Cast and Clone helpers. Every accessor ends with GC.KeepAlive
 * so the wrapper stays reachable until the raw memory access is done.
 */
namespace Occt
{
	
	public partial class BOPAlgo_Builder : BOPAlgo_BuilderShape
	{
		public static unsafe new global::BOPAlgo_Builder* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_Builder*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_Builder Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_Builder((global::BOPAlgo_Builder*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_Builder Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_Builder((global::BOPAlgo_Builder*)instance.ToPointer());
		}
		
		public override unsafe object Clone() { return new BOPAlgo_Builder(NativeInstance, false); }
		
		public unsafe TopTools_ListOfShape Arguments
		{
			get
			{
				// The list wrapper is handed the address 112 bytes into this native object, with
				// false as its second argument.
				var result = new TopTools_ListOfShape((NativeListOfShape*)((System.IntPtr)(this.NativeInstance) + (int)112), false);
				System.GC.KeepAlive(this);
				
				return result;
			}
		}
		
		public unsafe bool NonDestructive
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			get
			{
				// Reads one byte at offset 308 as a bool; the offsets here must match the native
				// class layout exactly or the access hits an unrelated field.
				var result = *(bool*)((System.IntPtr)(this.NativeInstance) + (int)308);
				System.GC.KeepAlive(this);
				
				return result;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			set 
			{
				*(bool*)((System.IntPtr)(this.NativeInstance) + (int)308) = value;
				System.GC.KeepAlive(this);
			}
		}
		
		public unsafe BOPAlgo_GlueEnum Glue
		{
			get
			{
				// Glue is stored as a four-byte int at offset 312 and cast to the enum unchecked,
				// so an undefined stored value comes back as an unnamed enum value.
				var result = *(int*)((System.IntPtr)(this.NativeInstance) + (int)312);
				System.GC.KeepAlive(this);
				
				return (BOPAlgo_GlueEnum)(result);
			}
			set 
			{
				*(int*)((System.IntPtr)(this.NativeInstance) + (int)312) = (int)(value);
				System.GC.KeepAlive(this);
			}
		}
		
		public unsafe bool CheckInverted
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			get
			{
				var result = *(bool*)((System.IntPtr)(this.NativeInstance) + (int)316);
				System.GC.KeepAlive(this);
				
				return result;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			set 
			{
				*(bool*)((System.IntPtr)(this.NativeInstance) + (int)316) = value;
				System.GC.KeepAlive(this);
			}
		}
	}

}
