/*
 * Gives managed access to a native vertex record by reading and writing its fields at fixed byte
 * offsets from the Transient pointer: the point at 32, the tolerance at 56 and the embedded list
 * of point representations at 64. The point and list wrappers point into the vertex's own memory
 * and are valid only while the vertex exists. DownCast uses reflection to choose the most specific
 * registered managed subclass for a native pointer.
 */
namespace Occt
{
	using System;
	using System.Runtime;
	using System.Reflection;
	using NativeHandles;
	
	public unsafe partial class BRep_TVertex : TopoDS_TVertex
	{
		#region Static Methods 

		public new static Standard_Type type_descriptor
		{
			get
			{
				return NativeMethods._ToNET(NativeMethods.BRep_TVertex_TypeDescriptor());
			}
		}

		public new unsafe static BRep_TVertex DownCast(global::BRep_TVertex* val)
		{
			object obj;
			if(val == null)
				return null;
			// Each registered subclass's public static DownCast(IntPtr) is tried in map order and
			// the first non-null result wins. If nothing is registered or none matches, a plain
			// BRep_TVertex wrapper is created.
			if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(BRep_TVertex)))
			{
				var subClasses = Standard_Transient.classTree.subclassMap[typeof(BRep_TVertex)];
				foreach (var i in subClasses) {
					obj = i.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null,null, new object[] {new IntPtr(val) });
					if(obj != null) return (BRep_TVertex)obj;
				}
			}
			return new BRep_TVertex(val);
		}

		public new static BRep_TVertex DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer here, so the call returns null.
			return DownCast((global::BRep_TVertex*)val.ToPointer());
		}


		#endregion

		#region Properties 

		public double Tolerance
		{
			get
			{
				var ret_val = *(double*)((byte*)Transient + 56);
				GC.KeepAlive(this);
				return ret_val;
			}

			set
			{
				*(double*)((byte*)Transient + 56) = value;
				GC.KeepAlive(this);
			}
		}

		public gp_Pnt Pnt
		{
			get
			{
				var ret_val = NativeMethods._ToNET(((global::gp_Pnt*)((byte*)Transient + 32)), false);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public BRep_ListOfPointRepresentation Points
		{
			get
			{
				// Built with ownership off because the list lives inside the vertex; disposing
				// this wrapper must not free part of the vertex.
				var ret_val = new BRep_ListOfPointRepresentation(((NativePointRepresentationList*)((byte*)Transient + 64)), false);
				GC.KeepAlive(this);
				return ret_val;
			}

			set
			{
				// A null value is rejected before any native call. The embedded list at offset 64
				// is the target of the native Assign, and value's list is the source.
				if(object.ReferenceEquals(value, null))
					throw new NullReferenceException();
				var _out_value = value.NativeInstance;
				NativeMethods.BRep_ListOfPointRepresentation_Assign(((NativePointRepresentationList*)((byte*)Transient + 64)), _out_value);
				GC.KeepAlive(this);
			}
		}

		public BRep_ListOfPointRepresentation ChangePoints
		{
			get
			{
				var nativePointer = (NativePointRepresentationList*)((byte*)Transient + 64);
				var ret_val = nativePointer != null ? new BRep_ListOfPointRepresentation(nativePointer, false) : null;
				GC.KeepAlive(this);
				return ret_val;
			}
		}
		#endregion

		#region Extensions

		public void UpdateTolerance(double T)
		{
			var Result = (global::BRep_TVertex*)Transient;
			// The tolerance only grows. For example, with 1e-7 stored, T = 1e-5 replaces it, while
			// T = 1e-8 leaves 1e-7 in place.
			if(T > *(double*)((byte*)Result + 56))
				*(double*)((byte*)Result + 56) = T;
			GC.KeepAlive(this);
		}

		public BRep_TVertex(NativeInit.InitMode init) : base(init)
		{
		}


		public unsafe BRep_TVertex(global::BRep_TVertex* instance) : base((global::TopoDS_TVertex*)instance)
		{
		}
		#endregion
	}
}
