/*
 * Provides pointer conversion helpers for a native section builder: To reinterprets a nonzero
 * address as a typed pointer, and Cast wraps it, with or without a deleteOnFinalize flag.
 */
namespace Occt
{
	
	public partial class BOPAlgo_Section : BOPAlgo_Builder
	{
		public static unsafe new global::BOPAlgo_Section* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_Section*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_Section Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_Section((global::BOPAlgo_Section*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_Section Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_Section((global::BOPAlgo_Section*)instance.ToPointer());
		}
		
		/// <summary>
		/// Clone wraps the same native pointer with deleteOnFinalize false.
		/// </summary>
		public override unsafe object Clone() { return new BOPAlgo_Section(NativeInstance, false); }
		
	}

}
