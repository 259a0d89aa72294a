/*
 * Provides conversion helpers for a native solid builder: To reinterprets an address as a typed
 * pointer, Cast builds a wrapper, and each returns null for a zero address.
 */
namespace Occt
{
	
	public partial class BOPAlgo_BuilderSolid : BOPAlgo_BuilderArea
	{
		public static unsafe new global::BOPAlgo_BuilderSolid* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_BuilderSolid*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_BuilderSolid Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_BuilderSolid((global::BOPAlgo_BuilderSolid*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_BuilderSolid Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_BuilderSolid((global::BOPAlgo_BuilderSolid*)instance.ToPointer());
		}
		
		/// <summary>
		/// Clone shares this native pointer and passes false as deleteOnFinalize.
		/// </summary>
		public override unsafe object Clone() { return new BOPAlgo_BuilderSolid(NativeInstance, false); }
		
	}

}
