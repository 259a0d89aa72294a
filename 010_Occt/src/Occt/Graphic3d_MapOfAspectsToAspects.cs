/*
 * Wraps a native data map from one Graphic3d_Aspects to another. It offers pointer casts, a Clone
 * that does not own the map, resizing through a native call, and a size read straight from native
 * memory.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;
using __F__ = System.IO.FileStream;
using __Action__ = System.Delegate;
using __Object__ = System.Object;
using SByte = System.SByte;


namespace Occt
{
	public sealed partial class Graphic3d_MapOfAspectsToAspects : NCollection_BaseMap, INCollection_DataMap<Graphic3d_Aspects, Graphic3d_Aspects>
	{
		public static unsafe NativeMapOfAspectsToAspects* ToNative(System.IntPtr instancePtr)
		{
            if (instancePtr == System.IntPtr.Zero) return null;
            return (NativeMapOfAspectsToAspects *)instancePtr.ToPointer();
		}

		public static unsafe Graphic3d_MapOfAspectsToAspects Cast(System.IntPtr instance,bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
				return null;

			return new Graphic3d_MapOfAspectsToAspects((NativeMapOfAspectsToAspects *)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe Graphic3d_MapOfAspectsToAspects Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
				return null;

			return new Graphic3d_MapOfAspectsToAspects((NativeMapOfAspectsToAspects *)instance.ToPointer());
		}
		/// <summary>
		/// The clone points at the same native map with deleteOnFinalize false. Changes made
		/// through either object are therefore seen through both, and the clone does not own the
		/// map.
		/// </summary>
		public sealed override unsafe System.Object Clone() {
			return new Graphic3d_MapOfAspectsToAspects((global::NativeMapOfAspectsToAspects*)NativeInstance, false);
		}

		public unsafe void ReSize (int N)
		{
			var __this__ = this.NativeInstance;
		    Module1.bdtu(__this__,N);
			System.GC.KeepAlive(this);
		}
		public unsafe int Size {
			get {
				// Read as a 32-bit int at byte 20 of the native map, with no native call. It shows
				// whatever ReSize or other native updates last stored there.
				int size = *(int *)(((byte*)NativeInstance) + 20);
				System.GC.KeepAlive(this);
				return size;
			}
		}
	}
}
