/*
 * Presents two floats in native memory as a vector, with x at offset 0 and y at offset 4. Both are
 * read and written in place, so a change is seen by every wrapper that holds the same pointer,
 * including clones. An owning wrapper frees the 8 bytes through NativeFloat2Object.DeleteInstance.
 */
namespace Occt
{
	using NativeHandles;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class Graphic3d_Vec2 : NativeFloat2Object
	{
		public static unsafe NativeVec2* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			return null;
			return (NativeVec2*)instancePtr.ToPointer();
		}

		public static unsafe Graphic3d_Vec2 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2((NativeVec2*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Graphic3d_Vec2 Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2((NativeVec2*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the same vector memory but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Graphic3d_Vec2(_NativeInstance, false);
		}

		
		/// <summary>
		/// Always 2, one for each of the x and y components.
		/// </summary>
		public static int Length {
			get{
				
			int _result = 2;
			
				return _result;
			}
		}

		public unsafe float x {
			get {
				// Dereferences the pointer directly, so this must not be used after Dispose, when
				// the pointer is null.
				float _result = *(float*)(_NativeInstance);
				GC.KeepAlive(this);
				return _result;
			}
			set {
				*(float*)(_NativeInstance) = value;
				GC.KeepAlive(this);
			}
		}
		
		public unsafe float y {

			get {
				float _result = *(float*)((byte*)_NativeInstance + 4);
				GC.KeepAlive(this);
				return _result;
			}
			set {
				*(float*)((byte*)_NativeInstance + 4) = value;
				GC.KeepAlive(this);
			}
		}
	}
}
