/*
 * Wraps a native equal-distance relation and exposes two extra shapes, Shape3 and Shape4, stored
 * as fields inside the native object. Getters wrap those fields in place at fixed offsets. Setters
 * convert the managed shape and have Module1.AssignShape write it into the same field, so the
 * getter and setter of each property must use the same offset.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_EqualDistanceRelation : PrsDim_Relation
	{
		public PrsDim_EqualDistanceRelation(global::PrsDim_EqualDistanceRelation* instance) : base((global::PrsDim_Relation*) instance)
		{
		}

		public PrsDim_EqualDistanceRelation(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.EqualDistanceRelationTypeDescriptor()); } }

		/// <summary>
		/// Null gives null. A non-null pointer is passed as an IntPtr to each registered subclass's
		/// DownCast until one returns non-null; otherwise a PrsDim_EqualDistanceRelation wraps it.
		/// </summary>
		public static new unsafe PrsDim_EqualDistanceRelation DownCast(global::PrsDim_EqualDistanceRelation* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_EqualDistanceRelation);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_EqualDistanceRelation) r;
				}
			return new PrsDim_EqualDistanceRelation(val);
		}

		public static new unsafe PrsDim_EqualDistanceRelation DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_EqualDistanceRelation*) val.ToPointer());
		}

		/// <summary>
		/// The getter wraps the shape field at offset 680. The setter converts the value with
		/// _ToCPP and assigns it into that same field through AssignShape, rather than replacing
		/// the field's address.
		/// </summary>
		public unsafe TopoDS_Shape Shape3
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::TopoDS_Shape*) ((byte*) Transient + 680), false);
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				var __this = (global::PrsDim_EqualDistanceRelation*) Transient;
				var arg0 = global::Occt.Module1._ToCPP(value);
				global::Occt.Module1.AssignShape((global::TopoDS_Shape*) ((byte*) __this + 680), arg0);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Follows the same pattern as Shape3 for the field at 692; both offsets must stay in step
		/// with the native layout.
		/// </summary>
		public unsafe TopoDS_Shape Shape4
		{
			get
			{
				var r = global::Occt.Module1._ToNET((global::TopoDS_Shape*) ((byte*) Transient + 692), false);
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				var __this = (global::PrsDim_EqualDistanceRelation*) Transient;
				var arg0 = global::Occt.Module1._ToCPP(value);
				global::Occt.Module1.AssignShape((global::TopoDS_Shape*) ((byte*) __this + 692), arg0);
				GC.KeepAlive(this);
			}
		}
	}
}
