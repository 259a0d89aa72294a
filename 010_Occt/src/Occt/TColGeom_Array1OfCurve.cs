/*
 * Exposes a native one-dimensional array of Geom_Curve as a .NET collection. Most members read the
 * native struct directly: Lower at offset 4, the count at offset 8, the element block address at
 * offset 12 and a flag byte at offset 16. Indexing and Resize go through Module1 calls. Cast wraps
 * a non-zero IntPtr with the chosen ownership flag, and enumeration hands this object to
 * NCollection_Array1Enum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public sealed partial class TColGeom_Array1OfCurve : CurveArray1Base, INCollection_Array1<Geom_Curve>
	{
		public unsafe static NativeArray1Struct* To(IntPtr instancePtr)
		{
			bool flag = instancePtr == IntPtr.Zero;
			NativeArray1Struct* result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (NativeArray1Struct*)((void*)instancePtr);
			}
			return result;
		}

		public unsafe static TColGeom_Array1OfCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			bool flag = instance == IntPtr.Zero;
			TColGeom_Array1OfCurve result;
			if (flag)
			{
				result = null;
			}
			else
			{
				// deleteOnFinalize decides whether disposing this wrapper frees the native array.
				result = new TColGeom_Array1OfCurve((NativeArray1Struct*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		public unsafe static TColGeom_Array1OfCurve Cast(IntPtr instance)
		{
			bool flag = instance == IntPtr.Zero;
			TColGeom_Array1OfCurve result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new TColGeom_Array1OfCurve((NativeArray1Struct*)instance.ToPointer());
			}
			return result;
		}

		/// <summary>
		/// The clone shares the native pointer. The clone does not own it.
		/// </summary>
		public sealed unsafe override object Clone()
		{
			return new TColGeom_Array1OfCurve(this.NativeInstance, false);
		}

		public unsafe int Size
		{
			get
			{
				// Size, Length and IsEmpty all read the same int, so they always agree.
				int result = *(int*)((byte*)this.NativeInstance + 8);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe int Length
		{
			get
			{
				int result = *(int*)((byte*)this.NativeInstance + 8);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool num = *(int*)((byte*)this.NativeInstance + 8) == 0;
				GC.KeepAlive(this);
				return num;
			}
		}

		public unsafe int Lower
		{
			get
			{
				int result = *(int*)((byte*)this.NativeInstance + 4);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe int Upper
		{
			get
			{
				NativeArray1Struct* nativeInstance = this.NativeInstance;
				// Upper is Lower plus the count minus one. Lower 1 with 5 elements gives 5; Lower
				// 0 with 5 elements gives 4.
				int result = *(int*)((byte*)nativeInstance + 4) + *(int*)((byte*)nativeInstance + 8) - 1;
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsDeletable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = *(byte*)((byte*)this.NativeInstance + 16) != 0;
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe Geom_Curve First
		{
			get
			{
				// The int at offset 12 is used directly as the address of the first element.
				Geom_Curve result = Module1._ToNET((global::opencascade.OcctWrapper*)(*(int*)((byte*)this.NativeInstance + 12)));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe Geom_Curve Last
		{
			get
			{
				NativeArray1Struct* nativeInstance = this.NativeInstance;
				// The last element's address is the base address plus count times 4, minus 4. With
				// 3 elements that is the base plus 8.
				Geom_Curve result = Module1._ToNET((global::opencascade.OcctWrapper*)(*(int*)((byte*)nativeInstance + 8) * 4 + *(int*)((byte*)nativeInstance + 12) - 4));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe Geom_Curve this[int theIndex]
		{
			get
			{
				// theIndex is passed unchanged to the native accessor, with no bounds check on the
				// managed side.
				Geom_Curve result = Module1._ToNET(Module1.cauv(NativeInstance, theIndex));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
		{
			// Nothing is cached here, so after this call Lower, Upper, First and Last read the new
			// native values.
			Module1.caut(this.NativeInstance, theLower, theUpper, theToCopyData);
			GC.KeepAlive(this);
		}

		public IEnumerator<Geom_Curve> GetEnumerator()
		{
			return new NCollection_Array1Enum<Geom_Curve>(this);
		}

		public IEnumerator GetEnumerator1()
		{
			// Both IEnumerable paths end in the same generic enumerator.
			return this.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator1();
		}
	}
}
