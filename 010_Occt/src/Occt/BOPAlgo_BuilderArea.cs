/*
 * Gives access to a native area builder's shape lists and a flag by fixed offsets into its native
 * memory. Shapes is the only list with a setter, and that setter goes through Module1.aqjs instead
 * of writing memory directly.
 */
namespace Occt
{
	
	public partial class BOPAlgo_BuilderArea : BOPAlgo_Algo
	{
		public static unsafe new global::BOPAlgo_BuilderArea* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_BuilderArea*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_BuilderArea Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_BuilderArea((global::BOPAlgo_BuilderArea*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_BuilderArea Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_BuilderArea((global::BOPAlgo_BuilderArea*)instance.ToPointer());
		}
		
		public unsafe TopTools_ListOfShape Shapes
		{
			get
			{
				var result = new TopTools_ListOfShape((NativeListOfShape*)((System.IntPtr)(this.NativeInstance) + (int)44), false);
				System.GC.KeepAlive(this);
				
				return result;
			}
			set 
			{
				var instancePtr = this.NativeInstance;
				// A null list is rejected before value.NativeInstance is touched, so the exception
				// is raised here.
				if(object.ReferenceEquals(value, null))
				{
					throw new System.NullReferenceException();
				}

				var arg0Ptr = value.NativeInstance;
				
				// The target is the same address the getter wraps (offset 44), with the incoming
				// list's native pointer as the second argument.
				Module1.aqjs((NativeListOfShape*)((System.IntPtr)(instancePtr) + (int)44), arg0Ptr);
				System.GC.KeepAlive(this);
			}
		}
		
		public unsafe TopTools_ListOfShape Loops
		{
			get
			{
				// Loops and Areas are read-only wrappers over offsets 64 and 104; each get builds
				// a new wrapper object over the same address.
				var result = new TopTools_ListOfShape((NativeListOfShape*)((System.IntPtr)(this.NativeInstance) + (int)64), false);
				System.GC.KeepAlive(this);
				
				return result;
			}
		}
		
		public unsafe TopTools_ListOfShape Areas
		{
			get
			{
				var result = new TopTools_ListOfShape((NativeListOfShape*)((System.IntPtr)(this.NativeInstance) + (int)104), false);
				System.GC.KeepAlive(this);
				
				return result;
			}
		}
		
		public unsafe bool IsAvoidInternalShapes
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			get
			{
				// Reads and writes a single byte at offset 156 as a bool.
				var result = *(bool*)((System.IntPtr)(this.NativeInstance) + (int)156);
				System.GC.KeepAlive(this);
				
				return result;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			set 
			{
				*(bool*)((System.IntPtr)(this.NativeInstance) + (int)156) = value;
				System.GC.KeepAlive(this);
			}
		}
	}

}
