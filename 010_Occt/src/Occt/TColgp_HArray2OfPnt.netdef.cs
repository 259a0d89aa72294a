/*
 * Wraps a native handle-managed two-dimensional array of gp_Pnt values with the same structure as
 * the integer version: bounds read from fields behind Transient, a reflection-based DownCast, a
 * non-owning Array2 view and a resize call. Elements come back as gp_Pnt wrappers that _ToNET
 * builds from the element pointers returned by chuh.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TColgp_HArray2OfPnt : Standard_Transient, INCollection_Array2<gp_Pnt>
	{
		public TColgp_HArray2OfPnt(NativeInit.InitMode init) : base(init)
		{
		}

		public new unsafe static Standard_Type type_descriptor
		{
			get
			{
				// Passes the result of azpm through _ToNET to obtain the managed Standard_Type.
				return Module1._ToNET(Module1.azpm());
			}
		}
		
		/// <summary>
		/// Subclass wrappers registered in classTree.subclassMap get the first chance. Each is
		/// asked in turn through its public static DownCast, and the first non-null answer is cast
		/// to this type. Otherwise a wrapper of this exact type is built.
		/// </summary>
		public new unsafe static TColgp_HArray2OfPnt DownCast(global::TColgp_HArray2OfPnt* val)
		{
			if (val == null)
				return null;

			var t = typeof(TColgp_HArray2OfPnt);
			if (classTree.subclassMap.ContainsKey(t))
			{
				foreach (var type in classTree.subclassMap[t])
				{
					var args = new object[1];
					var val_0 = new IntPtr(val);
					args[0] = val_0;
					var result = type.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);

					if (result is null)
						continue;
					return (TColgp_HArray2OfPnt)result;
				}
			}

			return new TColgp_HArray2OfPnt(val);
		}

		public new unsafe static TColgp_HArray2OfPnt DownCast(IntPtr val)
		{
			var ptr = (void*)val;

			// Shifts the address back 36 bytes, as the integer variant does, and a null address
			// passes through as null.
			return DownCast(ptr != null ? (global::TColgp_HArray2OfPnt*)((byte*)ptr - 36) : null);
		}
		
		public unsafe TColgp_Array2OfPnt Array2
		{
			get
			{
				// The view is a non-owning TColgp_Array2OfPnt over the same memory, reinterpreted
				// as NativePntArray2Data, so changes made through it show up here.
				var result = new TColgp_Array2OfPnt((NativePntArray2Data*)Transient, false);

				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe Int32 Size
		{
			get
			{
				var result = (Int32)Transient->RowLength * Transient->ColLength;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Int32 Length
		{
			get
			{
				var result = (Int32)Transient->RowLength * Transient->ColLength;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Int32 NbRows
		{
			get
			{
				var result = (Int32)Transient->ColLength;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Int32 NbColumns
		{
			get
			{
				var result = (Int32)Transient->RowLength;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Int32 RowLength
		{
			get
			{
				var result = (Int32)Transient->RowLength;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Int32 ColLength
		{
			get
			{
				var result = (Int32)Transient->ColLength;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Int32 LowerRow
		{
			get
			{
				var result = (Int32)Transient->LowerRow;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Int32 UpperRow
		{
			get
			{
				// With LowerRow 0 and 5 rows, 0 + 5 - 1 gives 4 as the last row index.
				var result = (Int32)Transient->LowerRow + Transient->ColLength - 1;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Int32 LowerCol
		{
			get
			{
				var result = (Int32)Transient->LowerCol;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Int32 UpperCol
		{
			get
			{
				var result = (Int32)Transient->LowerCol + Transient->RowLength - 1;

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe Boolean IsDeletable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var result = (Boolean)Transient->IsDeletable;

				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual unsafe gp_Pnt this[Int32 theRow, Int32 theCol]
		{
			get
			{
				// Wraps the indexed native point without owning it; the index is computed as
				// for the integer array, with no bounds check. There is no setter.
				var result = Module1._ToNET(Module1.chuh((NativeArrayElement*)Transient, (UInt32)((theRow - Transient->LowerRow) * Transient->RowLength - Transient->LowerCol + theCol)), false);

				GC.KeepAlive(this);
				return result;
			}
		}
		public virtual unsafe void Resize(Int32 theRowLower, Int32 theRowUpper, Int32 theColLower, Int32 theColUpper, [MarshalAs(UnmanagedType.U1)] Boolean theToCopyData)
		{
			// Resizing goes through bpmw rather than the integer array's buxn. Bounds and the copy
			// flag are passed unchanged.
			Module1.bpmw((NativePntArray2Data*)Transient, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
			GC.KeepAlive(this);
		}
	}
}
