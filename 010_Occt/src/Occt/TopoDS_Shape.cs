/*
 * Wraps a native shape and works directly on its fields: the word at offset 0 is the handle to the
 * underlying shape, the location sits at offset 4, and the orientation is an int at offset 8. Cast
 * and To turn raw addresses into wrappers or typed pointers. Equality, IsSame, Move and EmptyCopy
 * delegate to Module1, while Reverse, Complement and Compose read the orientation, transform it
 * through Module1 and write it back. Most members that touch native memory end with
 * GC.KeepAlive(this).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
using System.ComponentModel.Design;

namespace Occt
{
	public partial class TopoDS_Shape : NativeHandles.DeletableNativeShapeObject
	{
		/// <summary>
		/// A zero address gives null; any other address is reinterpreted as a shape pointer.
		/// </summary>
		public new unsafe static global::TopoDS_Shape* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::TopoDS_Shape*)instancePtr.ToPointer();
			}
		}

		public unsafe static TopoDS_Shape Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				var instancePtr = (global::TopoDS_Shape*)instance.ToPointer();
				var result = new TopoDS_Shape(instancePtr, deleteOnFinalize);
				return result;
			}
		}

		public unsafe static TopoDS_Shape Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new TopoDS_Shape((global::TopoDS_Shape*)instance.ToPointer());
			}
		}

		public override unsafe Object Clone()
		{
			// The clone shares the same native pointer but does not own it.
			return new TopoDS_Shape(NativeInstance, false);
		}

		/// <summary>
		/// Returns true when both operands are the same reference, including both null. It returns
		/// false when only one is null, and otherwise the native IsShapeEqual decides.
		/// </summary>
		public unsafe static bool operator==(TopoDS_Shape _this, TopoDS_Shape val)
		{
			// 是否引用同一个对象
			if (object.ReferenceEquals(_this, val))
				return true;

			// 判断是否增在空
			if (!object.ReferenceEquals(_this, null) && !object.ReferenceEquals(val, null))
			{
				var zInstance = _this.NativeInstance;
				var tempInstance = val.NativeInstance;
				return Module1.IsShapeEqual(zInstance, tempInstance);
			}

			return false;
		}

		public static bool operator!=(TopoDS_Shape _this, TopoDS_Shape val)
		{
			// Negates ==, so null operands are handled the same way in both operators.
			return !(_this == val);
		}

		// Functions
		public unsafe bool IsNull
		{
			get
			{
			// A shape counts as null when its handle word at offset 0 is 0, whatever its location
			// or orientation.
			bool __ret = *(int*)NativeInstance == 0;
			GC.KeepAlive(this);
			return __ret;
			}
		}

		public unsafe void Nullify()
		{
			var __instance = NativeInstance;
			// The handle is released first and then the location item at offset 4, after which the
			// orientation is reset to EXTERNAL.
			Module1.NullifyTShapeHandle((opencascade.NativeTShape*)__instance);
			Module1.NullifyLocationItem((opencascade.NativeLocationItem*)((byte*)__instance + 4));
			*(int*)((byte*)__instance + 8) = (int)TopAbs_Orientation.TopAbs_EXTERNAL;
			GC.KeepAlive(this);
		}

		public unsafe TopLoc_Location Location
		{
			get
			{
			// _ToNET receives the address of the location embedded at offset 4, together with
			// false.
			TopLoc_Location __ret = Module1._ToNET((global::TopLoc_Location*)((byte*)NativeInstance + 4), false);
			GC.KeepAlive(this);
			return __ret;
			}
			set
			{
			var __instance = (global::TopoDS_Shape*)NativeInstance;
			// The shape's location list at offset 4 is cleared before the converted location is
			// assigned into it.
			var thePos = Module1._ToCPP(value);
			Module1.Clear((global::TopLoc_Location*)((byte*)__instance + 4));
			Module1.AssignLocationList((TopLoc_SListOfItemLocation*)((byte*)__instance + 4), (TopLoc_SListOfItemLocation*)thePos);
			GC.KeepAlive(this);
			}
		}

		public unsafe TopAbs_Orientation Orientation
		{
			get
			{
			// The raw int at offset 8 is cast to the enum, and the setter writes the value back
			// without any range check.
			var __ret = (TopAbs_Orientation)(*(int*)((byte*)NativeInstance + 8));
			GC.KeepAlive(this);
			return __ret;
			}
			set
			{
			var __instance = NativeInstance;
			*(int*)((byte*)__instance + 8) = (int)value;
			GC.KeepAlive(this);
			}
		}

		public unsafe TopoDS_TShape TShape
		{
			get
			{
			TopoDS_TShape __ret = Module1._ToNET((opencascade.NativeTShape*)NativeInstance);
			GC.KeepAlive(this);
			return __ret;
			}
		}

		public unsafe bool Modified
		{
			set
			{
			var theModif = value;
			// The handle word at offset 0 is passed as the underlying shape pointer without a null
			// check.
			Module1.SetTShapeModified(*(global::TopoDS_TShape**)NativeInstance, theModif);
			GC.KeepAlive(this);
			}
		}

		public unsafe void Move(TopLoc_Location position)
		{
			var nativePosition = Module1._ToCPP(position);
			var __instance = NativeInstance;
			var thePos = nativePosition;
			// The location is passed with theConsiderLoc set to false.
			var theConsiderLoc = false;
			Module1.MoveShape(__instance, thePos, theConsiderLoc);
			GC.KeepAlive(this);
		}

		public unsafe void Reverse()
		{
			// Reads the orientation at offset 8, maps it through Module1.Reverse, and stores the
			// result back in place.
			var __instance = NativeInstance;
			*(int*)((byte*)__instance + 8) = (int)Module1.Reverse((global::TopAbs_Orientation)(*(int*)((byte*)__instance + 8)));
			GC.KeepAlive(this);
		}

		public unsafe void Complement()
		{
			// Same read-transform-write pattern as Reverse, but using the complement mapping.
			var __instance = NativeInstance;
			*(int*)((byte*)__instance + 8) = (int)Module1.Complement((global::TopAbs_Orientation)(*(int*)((byte*)__instance + 8)));
			GC.KeepAlive(this);
		}

		public unsafe void Compose(TopAbs_Orientation Orient)
		{
			// Combines the current orientation with Orient and stores the result in place.
			var __instance = NativeInstance;
			*(int*)((byte*)__instance + 8) = (int)Module1.Compose((global::TopAbs_Orientation)(*(int*)((byte*)__instance + 8)), (global::TopAbs_Orientation)Orient);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Compares only the handle words at offset 0, so shapes that differ in location or
		/// orientation can still be partners. A null argument throws NullReferenceException.
		/// </summary>
		public unsafe bool IsPartner(TopoDS_Shape other)
		{
			var __instance = NativeInstance;
			if (object.ReferenceEquals(other, null))
			{
				throw new NullReferenceException();
			}
			var __marshal__other = other.NativeInstance;
			bool __ret = *(int*)__instance == *(int*)__marshal__other;
			GC.KeepAlive(this);
			return __ret;
		}

		public unsafe bool IsSame(TopoDS_Shape other)
		{
			var __instance = NativeInstance;
			if (object.ReferenceEquals(other, null))
			{
				throw new NullReferenceException();
			}
			var __marshal__other = other.NativeInstance;
			bool __ret = Module1.IsSame(__instance, __marshal__other);
			GC.KeepAlive(this);
			return __ret;
		}

		/// <summary>
		/// Returns false for a null argument before any native memory is read.
		/// </summary>
		public unsafe bool IsEqual(TopoDS_Shape other)
		{
			if (object.ReferenceEquals(other, null))
			{
				GC.KeepAlive(this);
				return false;
			}
			var __instance = NativeInstance;
			if (object.ReferenceEquals(other, null))
			{
				throw new NullReferenceException();
			}
			var __marshal__other = other.NativeInstance;
			bool __ret = Module1.IsShapeEqual(__instance, __marshal__other);
			GC.KeepAlive(this);
			return __ret;
		}

		/// <summary>
		/// Returns true for a null argument, which mirrors IsEqual.
		/// </summary>
		public unsafe bool IsNotEqual(TopoDS_Shape other)
		{
			if (object.ReferenceEquals(other, null))
			{
				GC.KeepAlive(this);
				return true;
			}
			var __instance = NativeInstance;
			if (object.ReferenceEquals(other, null))
			{
				throw new NullReferenceException();
			}
			var __marshal__other = other.NativeInstance;
			bool __ret = !Module1.IsShapeEqual(__instance, __marshal__other);
			GC.KeepAlive(this);
			return __ret;
		}

		public unsafe void EmptyCopy()
		{
			var __instance = NativeInstance;
			// Performed natively on this shape in place, and nothing is returned.
			Module1.EmptyCopy(__instance);
			GC.KeepAlive(this);
		}
	}
}
