/*
 * Wraps a native boolean-operation object: To and Cast turn a raw address into a typed pointer or
 * a managed wrapper, and Operation reads and writes the operation kind through Module1 calls.
 */
namespace Occt
{
	
	public partial class BOPAlgo_BOP : BOPAlgo_ToolsProvider
	{
		public static unsafe new global::BOPAlgo_BOP* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_BOP*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_BOP Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_BOP((global::BOPAlgo_BOP*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_BOP Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_BOP((global::BOPAlgo_BOP*)instance.ToPointer());
		}
		
		/// <summary>
		/// Clone wraps the same native pointer with false as deleteOnFinalize instead of
		/// duplicating the native object.
		/// </summary>
		public override unsafe object Clone() { return new BOPAlgo_BOP(NativeInstance, false); }
		
		public unsafe BOPAlgo_Operation Operation
		{
			get
			{
				var result = Module1.brry(NativeInstance);
				System.GC.KeepAlive(this);
				
				return (BOPAlgo_Operation)(result);
			}
			set 
			{
				Module1.brrx(NativeInstance, (global::BOPAlgo_Operation)(value));
				System.GC.KeepAlive(this);
			}
		}
	}

}
