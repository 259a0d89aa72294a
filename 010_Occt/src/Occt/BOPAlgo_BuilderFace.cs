/*
 * Wraps a native face builder and exposes its face through Module1 calls rather than a fixed
 * offset, alongside the usual pointer conversion helpers.
 */
namespace Occt
{
	
	public partial class BOPAlgo_BuilderFace : BOPAlgo_BuilderArea
	{
		public static unsafe new global::BOPAlgo_BuilderFace* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_BuilderFace*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_BuilderFace Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_BuilderFace((global::BOPAlgo_BuilderFace*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_BuilderFace Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_BuilderFace((global::BOPAlgo_BuilderFace*)instance.ToPointer());
		}
		
		public override unsafe object Clone() { return new BOPAlgo_BuilderFace(NativeInstance, false); }
		
		public unsafe TopoDS_Face Face
		{
			get
			{
				// The getter wraps whatever pointer Module1.brve returns in a new TopoDS_Face each
				// time.
				var result = new TopoDS_Face(Module1.brve(NativeInstance));
				System.GC.KeepAlive(this);
				
				return result;
			}
			set 
			{
				var instancePtr = this.NativeInstance;
				// A null face is refused before its native pointer is read; otherwise that pointer
				// is passed with this object's pointer to Module1.brvd.
				if(object.ReferenceEquals(value, null))
				{
					throw new System.NullReferenceException();
				}

				var aFacePtr = value.NativeInstance;
				
				Module1.brvd(instancePtr, aFacePtr);
				System.GC.KeepAlive(this);
			}
		}
	}

}
