/*
 * Wraps a native map from TopoDS_Shape keys to Message_ListOfMsg values. Keys are converted with
 * Module1._ToCPP on each call, and looked-up lists come back as Message_ListOfMsg wrappers created
 * with false for ownership.
 */
namespace Occt
{
	using System.Runtime.InteropServices;

	public sealed unsafe partial class ShapeExtend_DataMapOfShapeListOfMsg : NCollection_BaseMap, INCollection_DataMap<TopoDS_Shape, Message_ListOfMsg>
	{
		public static unsafe new NativeDataMapOfShapeListOfMsg* ToNative(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (NativeDataMapOfShapeListOfMsg*) instancePtr.ToPointer();
		}

		public static unsafe ShapeExtend_DataMapOfShapeListOfMsg Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new ShapeExtend_DataMapOfShapeListOfMsg((NativeDataMapOfShapeListOfMsg*) instance.ToPointer());
		}

		public static unsafe ShapeExtend_DataMapOfShapeListOfMsg Cast(System.IntPtr instance, 
		 	[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new ShapeExtend_DataMapOfShapeListOfMsg((NativeDataMapOfShapeListOfMsg*) instance.ToPointer(), deleteOnFinalize);
		}

		public sealed override unsafe object Clone()
		{
			// A non-owning wrapper over the same native map, so both objects see every change.
			return new ShapeExtend_DataMapOfShapeListOfMsg((global::NativeDataMapOfShapeListOfMsg*)NativeInstance, false);
		}
		
		public unsafe void ReSize(int N)
		{
			Module1.bkmu(NativeInstance, N);
			System.GC.KeepAlive(this);
		}

		[return: MarshalAsAttribute(UnmanagedType.U1)]
		public unsafe bool Bind(TopoDS_Shape theKey, Message_ListOfMsg theItem)
		{
			// Only the item is checked for null; the key goes to Module1._ToCPP as given.
			if (object.ReferenceEquals(theItem, null))
				throw new System.NullReferenceException();

			var __ret = Module1.bkmt(NativeInstance, Module1._ToCPP(theKey), theItem.NativeInstance);
			System.GC.KeepAlive(this);
			return __ret;
		}

		[return: MarshalAsAttribute(UnmanagedType.U1)]
		public unsafe bool UnBind(TopoDS_Shape theKey)
		{
			var __ret = Module1.bkms(NativeInstance, Module1._ToCPP(theKey));
			System.GC.KeepAlive(this);
			return __ret;
		}
		
		public unsafe Message_ListOfMsg Find(TopoDS_Shape theKey)
		{
			// The wrapper does not own the list pointer that Module1.calr returns.
			var __ret = new Message_ListOfMsg((global::NativeMessageList*)Module1.calr(NativeInstance, Module1._ToCPP(theKey)), false);
			System.GC.KeepAlive(this);
			return __ret;
		}
		
		public unsafe int Size
		{
			get
			{
				// Reads an int at a fixed byte offset in the native map, so it depends on the
				// native layout.
				var __ret = *(int*) ((byte*) NativeInstance + 20);
				System.GC.KeepAlive(this);
				return __ret;
			}
		}
		
		public unsafe Message_ListOfMsg this[TopoDS_Shape key]
		{
			get
			{
				// Uses the same lookup as the setter, Module1.calz, and returns a non-owning
				// wrapper.
				var __ret = new Message_ListOfMsg((global::NativeMessageList*)Module1.calz(NativeInstance, Module1._ToCPP(key)), false);
				System.GC.KeepAlive(this);
				return __ret;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
					throw new System.NullReferenceException();

				// Looks up the slot for key with Module1.calz, then hands that slot and the new
				// list's pointer to Module1.bkoa.
				Module1.bkoa(Module1.calz(NativeInstance, Module1._ToCPP(key)), value.NativeInstance);
				System.GC.KeepAlive(this);
			}
		}
	}
}
