/*
 * Wraps the native handle-based array of Geom_Curve, a Standard_Transient, and exposes the same
 * array members as TColGeom_Array1OfCurve. Each member treats the Transient pointer as a
 * NativeArray1Struct and reads the same offsets: Lower at 4, the count at 8, the element block
 * address at 12 and the flag at 16. Both wrappers therefore read one layout. Array1 hands out a
 * non-owning TColGeom_Array1OfCurve over that memory. The members are virtual here, so subclasses
 * can override them, unlike in the sealed array wrapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class TColGeom_HArray1OfCurve : Standard_Transient, INCollection_Array1<Geom_Curve>
	{
		public TColGeom_HArray1OfCurve(NativeInit.InitMode init) : base(init)
		{
		}

		public unsafe static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bkve());
			}
		}

		public unsafe static TColGeom_HArray1OfCurve DownCast(global::TColGeom_HArray1OfCurve* val)
		{
			bool flag = val == null;
			TColGeom_HArray1OfCurve result;
			if (flag)
			{
				result = null;
			}
			else
			{
				Type typeFromHandle = typeof(TColGeom_HArray1OfCurve);
				// Subclasses registered in classTree.subclassMap are tried first; the plain
				// wrapper is made only if none of them returns non-null.
				if (classTree.subclassMap.ContainsKey(typeFromHandle))
				{
					List<Type> list = classTree.subclassMap[typeFromHandle];
					using (List<Type>.Enumerator enumerator = list.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							Type type = enumerator.Current;
							object[] args = new object[1]
							{
								new IntPtr(val)
							};
							object result2 = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
							bool flag2 = result2 != null;
							if (flag2)
							{
								return (TColGeom_HArray1OfCurve)result2;
							}
						}
					}
				}
				result = new TColGeom_HArray1OfCurve(val);
			}
			return result;
		}

		public unsafe static TColGeom_HArray1OfCurve DownCast(IntPtr val)
		{
			void* ptr = val.ToPointer();
			// A non-null pointer is moved back 20 bytes before the typed DownCast; IntPtr.Zero is
			// passed on as null without adjustment.
			void* val2 = (ptr != null) ? ((byte*)ptr - 20) : null;
			return TColGeom_HArray1OfCurve.DownCast((global::TColGeom_HArray1OfCurve*)val2);
		}

		/// <summary>
		/// Returns a non-owning Array1 wrapper over the same memory as this transient. Disposing it
		/// leaves that memory to this object.
		/// </summary>
		public unsafe TColGeom_Array1OfCurve Array1
		{
			get
			{
				// Each access builds a new wrapper. Two results compare Equal because they hold
				// the same pointer.
				TColGeom_Array1OfCurve result = new TColGeom_Array1OfCurve((NativeArray1Struct*)this.Transient, false);
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe int Size
		{
			get
			{
				int result = *(int*)((byte*)this.Transient + 8);
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe int Length
		{
			get
			{
				int result = *(int*)((byte*)this.Transient + 8);
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Tests the count at offset 8 for zero, the same int that Size and Length return.
				bool num = *(int*)((byte*)this.Transient + 8) == 0;
				GC.KeepAlive(this);
				return num;
			}
		}

		public virtual unsafe int Lower
		{
			get
			{
				int result = *(int*)((byte*)this.Transient + 4);
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe int Upper
		{
			get
			{
				NativeArray1Struct* transient = (NativeArray1Struct*)this.Transient;
				// Uses the same arithmetic as the array wrapper: Lower 1 with 4 elements gives
				// Upper 4.
				int result = *(int*)((byte*)transient + 4) + *(int*)((byte*)transient + 8) - 1;
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe bool IsDeletable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = *(byte*)((byte*)this.Transient + 16) != 0;
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe Geom_Curve First
		{
			get
			{
				Geom_Curve result = Module1._ToNET((global::opencascade.OcctWrapper*)(*(int*)((byte*)this.Transient + 12)));
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe Geom_Curve Last
		{
			get
			{
				NativeArray1Struct* transient = (NativeArray1Struct*)this.Transient;
				// Adds count times 4, minus 4, to the block address: 4 elements at address B give
				// B+12.
				Geom_Curve result = Module1._ToNET((global::opencascade.OcctWrapper*)(*(int*)((byte*)transient + 8) * 4 + *(int*)((byte*)transient + 12) - 4));
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe Geom_Curve this[int theIndex]
		{
			get
			{
				// Shares the native accessor with TColGeom_Array1OfCurve, which is given the
				// transient pointer cast to the array struct.
				Geom_Curve result = Module1._ToNET(Module1.cauv((NativeArray1Struct*)Transient, theIndex));
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
		{
			// Resizes the array behind this transient, so any wrapper taken from Array1 also sees
			// the new bounds.
			Module1.caut((NativeArray1Struct*)this.Transient, theLower, theUpper, theToCopyData);
			GC.KeepAlive(this);
		}

		public virtual IEnumerator<Geom_Curve> GetEnumerator()
		{
			return new NCollection_Array1Enum<Geom_Curve>(this);
		}

		public virtual IEnumerator GetEnumerator1()
		{
			return this.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator1();
		}
	}
}
