/*
 * Managed wrapper over a native DBRep_Face. It reaches the face's shape, colour and an int buffer
 * through fixed byte offsets into the native object, and sends iso setup and the type lookup to
 * Module1. DownCast first asks each subclass recorded for DBRep_Face in the class tree to wrap the
 * pointer, by reflection, and otherwise falls back to a plain DBRep_Face wrapper.
 */
using System;
using NativeHandles;

namespace Occt
{
	///<summary>
	///A face to display, with its isolines and its color.
	///</summary>
	public class DBRep_Face : Standard_Transient
	{
		public unsafe DBRep_Face(global::DBRep_Face* instance)
			: base((global::Standard_Transient*)instance)
		{
		}
		public static unsafe DBRep_Face DownCast(global::DBRep_Face* val)
		{
			if (val == null) return null;
			var faceType = typeof(DBRep_Face);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(faceType))
			{
				var subclasses = Standard_Transient.classTree.subclassMap[faceType];
				// Subclasses are tried in map order and the first non-null result wins; each must
				// expose a public static DownCast taking an IntPtr, or InvokeMember throws.
				foreach (var t in subclasses)
				{
					var obj = t.InvokeMember(
						"DownCast",
						System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
						null,
						null,
						new object[] { new IntPtr(val) }
					);
					if (obj != null) return (DBRep_Face)obj;
				}
			}
			return new DBRep_Face(val);
		}
		public static new unsafe DBRep_Face DownCast(IntPtr val)
		{
			return DownCast((global::DBRep_Face*)val.ToPointer());
		}
		public DBRep_Face(NativeInit.InitMode init) : base(init) { }

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.buzw());
			}
		}
		/// <summary>
		/// 获取或设置此参数的值
		/// </summary>
		public unsafe TopoDS_Face Face
		{
			get
			{
				// The getter wraps the address at byte offset 8 of the native object; the setter
				// passes that same address and the new shape to Module1.aqmb, so both act on one
				// embedded field.
				var ret = new TopoDS_Face((global::TopoDS_Face*)((byte*)(global::DBRep_Face*)Transient + 8), false);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				var native = (global::DBRep_Face*)Transient;
				var __nativeValue = (value == null ? throw new System.NullReferenceException() : value.NativeInstance);
				Module1.aqmb((global::TopoDS_Shape*)((byte*)native + 8), (global::TopoDS_Shape*)__nativeValue);
				GC.KeepAlive(this);
			}
		}
		public unsafe int NbIsos
		{
			get
			{
				var inst = (IntBuffer*)((byte*)(global::DBRep_Face*)Transient + 24);
				// Sum of the ints at offsets 4 and 8 of the buffer at offset 24, minus one; values
				// 1 and 8 give 8.
				var ret = (*(int*)((byte*)inst + 4) + *(int*)((byte*)inst + 8) - 1);
				GC.KeepAlive(this);
				return ret;
			}
		}
		public unsafe void Iso(int I, GeomAbs_IsoType T, double Par, double T1, double T2)
		{
			Module1.azua((global::DBRep_Face*)Transient, I, (global::GeomAbs_IsoType)T, Par, T1, T2);
			GC.KeepAlive(this);
		}
		public unsafe Draw_Color Color
		{
			get
			{
				// Wraps the address at byte offset 20 of the native object, with false as the
				// second argument.
				var ret = new Draw_Color((global::Draw_Color*)((byte*)(global::DBRep_Face*)Transient + 20), false);
				GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
