/*
 * Wraps a native fix relation and exposes the wire stored inside the native object as a read-write
 * property. Reads view the field in place, and writes assign a new shape into it through
 * Module1.AssignShape. Everything else comes from PrsDim_Relation.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_FixRelation : PrsDim_Relation
	{
		public PrsDim_FixRelation(global::PrsDim_FixRelation* instance) : base((global::PrsDim_Relation*) instance)
		{
		}

		public PrsDim_FixRelation(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.FixRelationTypeDescriptor()); } }

		/// <summary>
		/// Returns null for null. Otherwise registered subclasses are tried in turn, and only if
		/// all return null is a new PrsDim_FixRelation built around the pointer.
		/// </summary>
		public static new unsafe PrsDim_FixRelation DownCast(global::PrsDim_FixRelation* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_FixRelation);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_FixRelation) r;
				}
			return new PrsDim_FixRelation(val);
		}

		public static new unsafe PrsDim_FixRelation DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_FixRelation*) val.ToPointer());
		}

		/// <summary>
		/// Unlike the other shape accessors, the getter builds a TopoDS_Wire directly over the
		/// field at offset 680 instead of going through _ToNET. The setter rejects null with
		/// NullReferenceException, then casts the wire's native pointer to a plain shape pointer so
		/// AssignShape can store it into that same field.
		/// </summary>
		public unsafe TopoDS_Wire Wire
		{
			get
			{
				var r = new TopoDS_Wire((global::TopoDS_Wire*) ((byte*) Transient + 680), false);
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				var __this = (global::PrsDim_FixRelation*) Transient;
				if (ReferenceEquals(value, null)) throw new NullReferenceException();
				var arg0 = value.NativeInstance;
				global::Occt.Module1.AssignShape((global::TopoDS_Shape*) ((byte*) __this + 680), (global::TopoDS_Shape*) arg0);
				GC.KeepAlive(this);
			}
		}
	}
}
