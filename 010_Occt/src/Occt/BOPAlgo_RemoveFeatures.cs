/*
 * Feeds a native feature-removal object its input shape and faces to remove. The input shape lives
 * at offset 112 and the face list at offset 124; AddFaceToRemove hands that list's address and the
 * face to Module1.asxz, while AddFacesToRemove passes the whole object to Module1.aubc.
 */
namespace Occt
{
	
	public partial class BOPAlgo_RemoveFeatures : BOPAlgo_Options
	{
		public static unsafe new global::BOPAlgo_RemoveFeatures* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_RemoveFeatures*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_RemoveFeatures Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_RemoveFeatures((global::BOPAlgo_RemoveFeatures*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_RemoveFeatures Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_RemoveFeatures((global::BOPAlgo_RemoveFeatures*)instance.ToPointer());
		}
		
		public override unsafe object Clone() { return new BOPAlgo_RemoveFeatures(NativeInstance, false); }
		
		public unsafe TopoDS_Shape InputShape
		{
			get
			{
				// The getter converts the shape at offset 112 with Module1._ToNET, passing false.
				var result = Module1._ToNET((global::TopoDS_Shape*)((System.IntPtr)(this.NativeInstance) + (int)112), false);
				System.GC.KeepAlive(this);
				
				return result;
			}
			set 
			{
				var instancePtr = this.NativeInstance;
				// The managed shape is converted with Module1._ToCPP and then passed with the
				// field address to Module1.aqmb.
				var arg0Ptr = Module1._ToCPP(value);
				
				Module1.aqmb((global::TopoDS_Shape*)((System.IntPtr)(instancePtr) + (int)112), arg0Ptr);
				System.GC.KeepAlive(this);
			}
		}
		
		public unsafe void AddFaceToRemove(TopoDS_Shape theFace)
		{
			var instancePtr = this.NativeInstance;
			var theFacePtr = Module1._ToCPP(theFace);
			
			Module1.asxz((NativeListOfShape*)((System.IntPtr)(instancePtr) + (int)124), theFacePtr);
			System.GC.KeepAlive(this);
		}
		
		public unsafe void AddFacesToRemove(TopTools_ListOfShape theFaces)
		{
			var instancePtr = this.NativeInstance;
			// A null list throws before its native pointer is read.
			if(object.ReferenceEquals(theFaces, null))
			{
				throw new System.NullReferenceException();
			}

			var theFacesPtr = theFaces.NativeInstance;
			
			Module1.aubc(instancePtr, theFacesPtr);
			System.GC.KeepAlive(this);
		}
		
		public unsafe TopTools_ListOfShape FacesToRemove
		{
			get
			{
				// FacesToRemove wraps the same offset 124 that AddFaceToRemove passes to
				// Module1.asxz.
				var result = new TopTools_ListOfShape((NativeListOfShape*)((System.IntPtr)(this.NativeInstance) + (int)124), false);
				System.GC.KeepAlive(this);
				
				return result;
			}
		}
	}

}
