/*
 * Gives ShapeExtend_Explorer a .NET wrapper whose native object, when owned, is released through
 * OwnedShapeExtendExplorerHandle, and forwards ShapeType to Module1.calk.
 */
namespace Occt
{
	using System.Runtime.InteropServices;

	public unsafe partial class ShapeExtend_Explorer : NativeHandles.OwnedShapeExtendExplorerHandle
	{
		public static unsafe new global::ShapeExtend_Explorer* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (global::ShapeExtend_Explorer*) instancePtr.ToPointer();
		}

		public static unsafe ShapeExtend_Explorer Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new ShapeExtend_Explorer((global::ShapeExtend_Explorer*) instance.ToPointer());
		}

		public static unsafe ShapeExtend_Explorer Cast(System.IntPtr instance, 
		 	[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new ShapeExtend_Explorer((global::ShapeExtend_Explorer*) instance.ToPointer(), 
				deleteOnFinalize);
		}

		public override unsafe object Clone()
		{
			// The clone gets the same native pointer with false as its ownership flag, so it is a
			// second view and not a copy.
			return new ShapeExtend_Explorer(NativeInstance, false);
		}
		
		public unsafe TopAbs_ShapeEnum ShapeType(TopoDS_Shape shape, 
		 	[MarshalAs(UnmanagedType.U1)] bool compound)
		{
			// The shape is converted with Module1._ToCPP, and the native result is cast to
			// TopAbs_ShapeEnum by value.
			var __ret = Module1.calk(NativeInstance, Module1._ToCPP(shape), compound);
			System.GC.KeepAlive(this);
			return (TopAbs_ShapeEnum) __ret;
		}		
	}
}
