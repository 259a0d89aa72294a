/*
 * Wraps a native checker derived from the pave filler; besides the conversion helpers it only sets
 * the check level, through Module1.brvw.
 */
namespace Occt
{
	
	public partial class BOPAlgo_CheckerSI : BOPAlgo_PaveFiller
	{
		public static unsafe new global::BOPAlgo_CheckerSI* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_CheckerSI*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_CheckerSI Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_CheckerSI((global::BOPAlgo_CheckerSI*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_CheckerSI Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_CheckerSI((global::BOPAlgo_CheckerSI*)instance.ToPointer());
		}
		
		/// <summary>
		/// Clone is a second wrapper over the same native pointer, passing false as
		/// deleteOnFinalize.
		/// </summary>
		public override unsafe object Clone() { return new BOPAlgo_CheckerSI(NativeInstance, false); }
		
		public unsafe void SetLevelOfCheck(int theLevel)
		{
			// theLevel is passed through as-is; no bounds are enforced on the managed side.
			Module1.brvw(NativeInstance, (int)(theLevel));
			System.GC.KeepAlive(this);
		}
	}

}
