/*
 * Wraps a native indexed data map from shape keys to shape items. Each method passes
 * NativeInstance, plus any shapes converted by Module1._ToCPP, to a matching Module1 call. It then
 * calls GC.KeepAlive so that the wrapper, and the native map it may delete, outlive the call.
 * Lookups turn the native result back into a TopoDS_Shape through Module1._ToNET. Size reads the
 * count straight from the native object's memory rather than through a Module1 call.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public sealed partial class TopTools_IndexedDataMapOfShapeShape : NCollection_BaseMap, INCollection_IndexedDataMap<TopoDS_Shape, TopoDS_Shape>
	{
		public static unsafe IndexedDataMap* ToNative(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			return null;
			return (IndexedDataMap*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Returns null for IntPtr.Zero; the flag becomes the wrapper's ownership of the native
		/// map.
		/// </summary>
		public static unsafe TopTools_IndexedDataMapOfShapeShape Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopTools_IndexedDataMapOfShapeShape((IndexedDataMap*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe TopTools_IndexedDataMapOfShapeShape Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopTools_IndexedDataMapOfShapeShape((IndexedDataMap*)instance.ToPointer());
		}
		/// <summary>
		/// Makes a second wrapper over the same native map with ownership off, so disposing the
		/// clone does not delete the source wrapper's map.
		/// </summary>
		public sealed override unsafe object Clone()
		{
			return new Occt.TopTools_IndexedDataMapOfShapeShape((global::IndexedDataMap*)NativeInstance, false);
		}
		public unsafe void ReSize(int N)
		{
			Module1.IndexedDataMapReSize(NativeInstance, N);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns the index that Module1.IndexedDataMapAdd reports for the key and item pair.
		/// </summary>
		public unsafe int Add(TopoDS_Shape theKey1, TopoDS_Shape theItem)
		{
			int __retVal = Module1.IndexedDataMapAdd(NativeInstance, Module1._ToCPP(theKey1), Module1._ToCPP(theItem));
			GC.KeepAlive(this);
			return __retVal;
		}
		/// <summary>
		/// Both shapes are converted with _ToCPP before the native call replaces the entry at
		/// theIndex.
		/// </summary>
		public unsafe void Substitute(int theIndex, TopoDS_Shape theKey1, TopoDS_Shape theItem)
		{
			Module1.IndexedDataMapSubstitute(NativeInstance, theIndex, Module1._ToCPP(theKey1), Module1._ToCPP(theItem));
			GC.KeepAlive(this);
		}
		public unsafe void Swap(int theIndex1, int theIndex2)
		{
			Module1.IndexedDataMapSwap(NativeInstance, theIndex1, theIndex2);
			GC.KeepAlive(this);
		}
		public unsafe void RemoveLast()
		{
			Module1.IndexedDataMapRemoveLast(NativeInstance);
			GC.KeepAlive(this);
		}
		public unsafe void RemoveFromIndex(int theIndex)
		{
			Module1.IndexedDataMapRemoveFromIndex(NativeInstance, theIndex);
			GC.KeepAlive(this);
		}
		public unsafe void RemoveKey(TopoDS_Shape theKey1)
		{
			Module1.IndexedDataMapRemoveKey(NativeInstance, Module1._ToCPP(theKey1));
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns the key stored at theIndex, as converted by Module1._ToNET.
		/// </summary>
		public unsafe TopoDS_Shape FindKey(int theIndex)
		{
			TopoDS_Shape __retVal = Module1._ToNET(Module1.IndexedDataMapFindKey(NativeInstance, theIndex), false);
			GC.KeepAlive(this);
			return __retVal;
		}
		public unsafe TopoDS_Shape FindFromIndex(int theIndex)
		{
			TopoDS_Shape __retVal = Module1._ToNET(Module1.IndexedDataMapFindFromIndex(NativeInstance, theIndex), false);
			GC.KeepAlive(this);
			return __retVal;
		}
		/// <summary>
		/// The key is converted to its native form first, and the item found under it is converted
		/// back.
		/// </summary>
		public unsafe TopoDS_Shape FindFromKey(TopoDS_Shape theKey1)
		{
			TopoDS_Shape __retVal = Module1._ToNET(Module1.IndexedDataMapFindFromKey(NativeInstance, Module1._ToCPP(theKey1)), false);
			GC.KeepAlive(this);
			return __retVal;
		}
		/// <summary>
		/// 返回地图中的条目数
		/// </summary>
		public unsafe int Size
		{
			get
			{
				// Reads an int at a fixed byte offset inside the native map, so it depends on the
				// native object's memory layout.
				int __retVal = *(int*)((byte*)NativeInstance + 20);
				GC.KeepAlive(this);
				return __retVal;
			}
		}
	}
}
