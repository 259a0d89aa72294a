/*
 * Exposes a native two-dimensional integer array as a sealed managed wrapper whose bounds and
 * flags are read straight from fields of NativeInstanceStruct, while element access and resizing
 * go through Module1 calls. ColLength holds the number of rows and RowLength the number of
 * columns, and the upper bounds are derived from the lower ones. Elements are stored row by row,
 * so the indexer turns a row and column into one flat offset before reading or writing.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{

	
	public sealed partial class TColStd_Array2OfInteger : IntegerArray2Base, INCollection_Array2<int>
	{
		public unsafe static NativeInstanceStruct* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (NativeInstanceStruct*)instancePtr.ToPointer();
		}

		public unsafe static TColStd_Array2OfInteger Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new TColStd_Array2OfInteger((NativeInstanceStruct*)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static TColStd_Array2OfInteger Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new TColStd_Array2OfInteger((NativeInstanceStruct*)instance.ToPointer());
		}
		public sealed override unsafe object Clone()
		{
			return new TColStd_Array2OfInteger((global::NativeInstanceStruct*)NativeInstance, false);
		}

		public unsafe Int32 Size
		{
			get
			{
				// Row count times column count, so 4 rows and 3 columns give 12.
				var result = (Int32)NativeInstance->RowLength * NativeInstance->ColLength;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Int32 Length
		{
			get
			{
				var result = (Int32)NativeInstance->RowLength * NativeInstance->ColLength;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Int32 NbRows
		{
			get
			{
				var result = (Int32)NativeInstance->ColLength;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Int32 NbColumns
		{
			get
			{
				var result = (Int32)NativeInstance->RowLength;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Int32 RowLength
		{
			get
			{
				var result = (Int32)NativeInstance->RowLength;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Int32 ColLength
		{
			get
			{
				var result = (Int32)NativeInstance->ColLength;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Int32 LowerRow
		{
			get
			{
				var result = (Int32)NativeInstance->LowerRow;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Int32 UpperRow
		{
			get
			{
				// Last valid row index: with LowerRow 1 and 4 rows, 1 + 4 - 1 gives 4.
				var result = (Int32)NativeInstance->LowerRow + NativeInstance->ColLength - 1;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Int32 LowerCol
		{
			get
			{
				var result = (Int32)NativeInstance->LowerCol;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Int32 UpperCol
		{
			get
			{
				var result = (Int32)NativeInstance->LowerCol + NativeInstance->RowLength - 1;
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe Boolean IsDeletable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var result = (Boolean)NativeInstance->IsDeletable;
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe Int32 this[Int32 theRow, Int32 theCol]
		{
			get
			{
				// The flat offset is (row - LowerRow) * RowLength - LowerCol + col. With bounds
				// starting at 1 and 3 columns, element (2, 3) is at (2 - 1) * 3 - 1 + 3 = 5, the
				// sixth value. chur returns a pointer to that slot, which is then dereferenced.
				var result = *Module1.chur((IntBuffer*)NativeInstance, (UInt32)((theRow - NativeInstance->LowerRow) * NativeInstance->RowLength - NativeInstance->LowerCol + theCol));

				GC.KeepAlive(this);
				return result;
			}
			set 
			{
				*Module1.buxo((IntBuffer*)NativeInstance, (UInt32)((theRow - NativeInstance->LowerRow) * NativeInstance->RowLength - NativeInstance->LowerCol + theCol)) = value; 
				GC.KeepAlive(this);
			}
		}

		public unsafe void Resize(Int32 theRowLower, Int32 theRowUpper, Int32 theColLower, Int32 theColUpper, [MarshalAs(UnmanagedType.U1)] Boolean theToCopyData)
		{
			// Bounds and the copy flag go to buxn unchanged. None of the bound properties above is
			// cached, so afterwards they read the updated fields.
			Module1.buxn(NativeInstance, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
			GC.KeepAlive(this);
		}
	}
}
