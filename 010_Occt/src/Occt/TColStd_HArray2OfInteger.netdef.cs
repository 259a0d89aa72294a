/*
 * Wraps a native handle-managed integer array derived from Standard_Transient and gives it the
 * same bounds, indexer and resize operations as TColStd_Array2OfInteger, reading them through the
 * Transient pointer instead of NativeInstance. DownCast builds the most specific managed wrapper
 * it can by asking registered subclasses first. Array2 hands out a plain-array view over the same
 * native memory. The row and column arithmetic matches the plain array, so both wrappers see the
 * same elements at the same indices.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TColStd_HArray2OfInteger : Standard_Transient, INCollection_Array2<int>
	{
		public TColStd_HArray2OfInteger(NativeInit.InitMode init) : base(init)
		{
		}

		public new unsafe static Standard_Type type_descriptor
		{
			get
			{

				return Module1._ToNET(Module1.azps());
			}
		}
		
		/// <summary>
		/// Returns null for a null pointer. If subclasses of this type are listed in
		/// classTree.subclassMap, each one's public static DownCast is called through reflection
		/// with the pointer as an IntPtr, and the first non-null result is returned. If none
		/// matches or none is listed, a wrapper of this exact type is made.
		/// </summary>
		public new unsafe static TColStd_HArray2OfInteger DownCast(global::TColStd_HArray2OfInteger* val)
		{
			if (val == null)
				return null;

			var t = typeof(TColStd_HArray2OfInteger);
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
					return (TColStd_HArray2OfInteger)result;
				}
			}

			return new TColStd_HArray2OfInteger(val);
		}

		
		public new unsafe static TColStd_HArray2OfInteger DownCast(IntPtr val)
		{
			var ptr = (void*)val;

			// The address is moved back 36 bytes before the typed overload is called. A null
			// IntPtr stays null and yields null.
			return DownCast(ptr != null ? (global::TColStd_HArray2OfInteger*)((byte*)ptr - 36) : null);
        }
		
		public unsafe TColStd_Array2OfInteger Array2
		{
			get
			{
				// The view is created with deleteOnFinalize false, so dropping it frees nothing.
				// Reads, writes or resizes through it change this array's native data.
				var result = new TColStd_Array2OfInteger((NativeInstanceStruct*)Transient, false);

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

		public virtual unsafe Int32 this[Int32 theRow, Int32 theCol]
		{
			get
			{
				var result = *Module1.chur((IntBuffer*)Transient, (UInt32)((theRow - Transient->LowerRow) * Transient->RowLength - Transient->LowerCol + theCol));

				GC.KeepAlive(this);
				return result;
			}
			set
			{
				*Module1.buxo((IntBuffer*)Transient, (UInt32)((theRow - Transient->LowerRow) * Transient->RowLength - Transient->LowerCol + theCol)) = value;
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Uses the same buxn call as the plain array, after casting Transient to
		/// NativeInstanceStruct*.
		/// </summary>
		public virtual unsafe void Resize(Int32 theRowLower, Int32 theRowUpper, Int32 theColLower, Int32 theColUpper, [MarshalAs(UnmanagedType.U1)] Boolean theToCopyData)
		{
			Module1.buxn((NativeInstanceStruct*)Transient, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
			GC.KeepAlive(this);
		}
	}
}
