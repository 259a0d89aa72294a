/*
 * Adds a tools list to the builder wrapper, exposed by a fixed offset into the native object,
 * along with the usual conversion helpers.
 */
namespace Occt
{
	
	public partial class BOPAlgo_ToolsProvider : BOPAlgo_Builder
	{
		/// <summary>
		/// To performs no type check; any nonzero address is simply reinterpreted.
		/// </summary>
		public static unsafe new global::BOPAlgo_ToolsProvider* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_ToolsProvider*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_ToolsProvider Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_ToolsProvider((global::BOPAlgo_ToolsProvider*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_ToolsProvider Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_ToolsProvider((global::BOPAlgo_ToolsProvider*)instance.ToPointer());
		}
		
		public override unsafe object Clone() { return new BOPAlgo_ToolsProvider(NativeInstance, false); }
		
		public unsafe TopTools_ListOfShape Tools
		{
			get
			{
				// The tools list wrapper is given the address 320 bytes into the native object,
				// with false as its second argument; there is no setter.
				var result = new TopTools_ListOfShape((NativeListOfShape*)((System.IntPtr)(this.NativeInstance) + (int)320), false);
				System.GC.KeepAlive(this);
				
				return result;
			}
		}
	}

}
