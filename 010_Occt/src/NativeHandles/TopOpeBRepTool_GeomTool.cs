/*
 * Lets TopOpeBRepTool_GeomTool wrappers free their native object, and turns raw IntPtr values into
 * typed pointers or new wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using NativeHandles;

namespace NativeHandles
{
	public abstract partial class TopOpeBRepGeomToolOwner : GeomToolNativeBase
	{
		/// <summary>
		/// Passes the pointer to Module1.bpiv once and nulls the field, so a second call does
		/// nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			global::TopOpeBRepTool_GeomTool* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public partial class TopOpeBRepTool_GeomTool : TopOpeBRepGeomToolOwner
	{
		public static unsafe new global::TopOpeBRepTool_GeomTool* To(IntPtr instancePtr)
		{
			// Zero gives null; any other value is reinterpreted without a type check.
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepTool_GeomTool*)instancePtr;
		}
		public static unsafe new TopOpeBRepTool_GeomTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepTool_GeomTool((global::TopOpeBRepTool_GeomTool*)instance, deleteOnFinalize);
		}
		/// <summary>
		/// Ownership is left to the single-argument constructor; a zero pointer yields no wrapper
		/// at all.
		/// </summary>
		public static unsafe new TopOpeBRepTool_GeomTool Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepTool_GeomTool((global::TopOpeBRepTool_GeomTool*)instance);
		}
		/// <summary>
		/// Shares the same native pointer. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new TopOpeBRepTool_GeomTool(NativeInstance, false);
		}
	}
}
