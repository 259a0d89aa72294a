/*
 * Wraps a native map from TopoDS_Shape keys to TopTools_HArray2OfShape values. Each call turns the
 * managed key or value into a native pointer with Module1._ToCPP, passes it with the map pointer
 * to a Module1 entry point, and turns any native result back with Module1._ToNET.
 * GC.KeepAlive(this) follows each call so the wrapper stays reachable until the native call
 * returns. Size is read directly from native memory instead of through a call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Xml.Serialization;
using Microsoft.Win32;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// <para>This class enables to define maps where entries are given by theirs</para>
	/// <para>hashed values.</para>
	/// <para>Example</para>
	/// <para>DataMapOfStringString aMap;</para>
	/// <para>aMap.Bind ("123", "abc");</para>
	/// <para>aMap.Bind ("124", "abc");</para>
	/// <para>aMap.Find ("123") = "abc"</para>
	/// </summary>
	public sealed partial class BRepFill_DataMapOfShapeHArray2OfShape : NCollection_BaseMap, INCollection_DataMap<TopoDS_Shape, TopTools_HArray2OfShape>
	{
		/// <summary>
		/// Byte offset at which Size reads a 32-bit int from the native map.
		/// </summary>
		private const int SizeOffset = 20;

		#region TCPPClassBase Members
		#region Methods

		#region Cast Methods

		public static unsafe DataMapHandle* ToNative(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (DataMapHandle*)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero yields null instead of a wrapper. Any other value is cast as is, so it must
		/// point at this map type.
		/// </summary>
		public static unsafe BRepFill_DataMapOfShapeHArray2OfShape Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepFill_DataMapOfShapeHArray2OfShape((DataMapHandle*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// 直接把指针转成对应类型,
		/// 注意: 不能随便调用,应该时直接拿到了该类型的指针.
		/// </summary>
		/// <param name="instance"></param>
		/// <returns></returns>
		public static unsafe BRepFill_DataMapOfShapeHArray2OfShape Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepFill_DataMapOfShapeHArray2OfShape((DataMapHandle*)instance.ToPointer());
		}

		/// <summary>
		/// Passes the same native pointer with false as the second argument, which is the argument
		/// Cast uses for the deleteOnFinalize flag.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepFill_DataMapOfShapeHArray2OfShape(NativeInstance, false);
		}
		#endregion

		public unsafe void ReSize(int N)
		{
			Module1.axev(NativeInstance, N);
			GC.KeepAlive(this);
		}

		public unsafe bool UnBind(TopoDS_Shape theKey)
		{
			DataMapHandle* map = NativeInstance;
			global::TopoDS_Shape* key = Module1._ToCPP(theKey);
			bool removed = Module1.axhe(map, key);
			GC.KeepAlive(this);
			return removed;
		}

		public unsafe TopTools_HArray2OfShape Find(TopoDS_Shape theKey)
		{
			DataMapHandle* map = NativeInstance;
			global::TopoDS_Shape* key = Module1._ToCPP(theKey);
			// Find and the indexer getter use different entry points, Module1.btko and
			// Module1.btkq.
			TopTools_HArray2OfShape found = Module1._ToNET(Module1.btko(map, key));
			GC.KeepAlive(this);
			return found;
		}
		#endregion
		#region Properties

		public unsafe int Size
		{
			get
			{
				int size = *(int*)((byte*)NativeInstance + SizeOffset);
				GC.KeepAlive(this);
				return size;
			}
		}

		public unsafe TopTools_HArray2OfShape this[TopoDS_Shape key]
		{
			get
			{
				DataMapHandle* map = NativeInstance;
				global::TopoDS_Shape* nativeKey = Module1._ToCPP(key);
				TopTools_HArray2OfShape found = Module1._ToNET(Module1.btkq(map, nativeKey));
				GC.KeepAlive(this);
				return found;
			}
			set
			{
				global::TopTools_HArray2OfShape* nativeValue = Module1._ToCPP(value);
				DataMapHandle* map = NativeInstance;
				global::TopoDS_Shape* nativeKey = Module1._ToCPP(key);
				// The value is stored through the slot that Module1.btkq returns for the key; that
				// slot and the native value are handed together to Module1.axhf.
				Module1.axhf(Module1.btkq(map, nativeKey), nativeValue);
				GC.KeepAlive(this);
			}
		}
		#endregion
		#endregion
	}
}
