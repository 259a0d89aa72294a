/*
 * Reads and writes a native two-dimensional array of TopoDS_Shape. Bounds, counts and the data
 * pointer are read at fixed byte offsets in the array header, and element access and resizing go
 * through Module1 entry points. The static helpers ReadInt, FlatIndex and FillNative are internal
 * so that TopTools_HArray2OfShape can apply them to its own block. Indexing starts at LowerRow and
 * LowerCol, and elements are stored row by row.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Xml.Serialization;
using Microsoft.Win32;
using NativeHandles;

namespace Occt
{
	public sealed partial class TopTools_Array2OfShape : NativeCollectionBase, INCollection_Array2<TopoDS_Shape>
	{
		/// <summary>
		/// Byte offsets into the native header, read with ReadInt. SizeOffset holds the element
		/// count that FillNative loops over, and DataOffset holds the pointer to the first element.
		/// </summary>
		internal const int SizeOffset = 8;
		internal const int DataOffset = 12;
		internal const int IsDeletableOffset = 16;
		internal const int LowerRowOffset = 20;
		internal const int NbRowsOffset = 24;
		internal const int LowerColOffset = 28;
		internal const int NbColumnsOffset = 32;
		/// <summary>
		/// Byte stride between consecutive elements when FillNative walks the data block.
		/// </summary>
		private const int ShapeSize = 12;

		#region Cast Methods

		public static unsafe NativeArray2Struct* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (NativeArray2Struct*)instancePtr.ToPointer();
		}

		public static unsafe TopTools_Array2OfShape Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TopTools_Array2OfShape((NativeArray2Struct*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe TopTools_Array2OfShape Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TopTools_Array2OfShape((NativeArray2Struct*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			return new TopTools_Array2OfShape(NativeInstance, false);
		}
		#endregion

		#region Methods

		public unsafe void Init(TopoDS_Shape theValue)
		{
			NativeArray2Struct* array = NativeInstance;
			FillNative(array, Module1._ToCPP(theValue));
			GC.KeepAlive(this);
		}

		public unsafe void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData)
		{
			Module1.btkp(NativeInstance, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
			GC.KeepAlive(this);
		}

		internal static unsafe int ReadInt(NativeArray2Struct* array, int offset)
		{
			return *(int*)((byte*)array + offset);
		}

		/// <summary>
		/// Maps a row and column to a zero-based row-major index: (row - LowerRow) * NbColumns -
		/// LowerCol + col. For example, with both bounds starting at 1 and three columns, element
		/// (2, 3) gives (2-1)*3 - 1 + 3 = 5, the last slot of a 2x3 array.
		/// </summary>
		internal static unsafe uint FlatIndex(NativeArray2Struct* array, int theRow, int theCol)
		{
			return (uint)((theRow - ReadInt(array, LowerRowOffset)) * ReadInt(array, NbColumnsOffset)
				- ReadInt(array, LowerColOffset) + theCol);
		}

		/// <summary>
		/// Copies value into every element by calling Module1.aqmb on each slot. With a count of 6
		/// the slots are data+0, data+12, and so on up to data+60. A count of zero writes nothing.
		/// </summary>
		internal static unsafe void FillNative(NativeArray2Struct* array, global::TopoDS_Shape* value)
		{
			uint count = (uint)ReadInt(array, SizeOffset);
			byte* data = *(byte**)((byte*)array + DataOffset);
			for (uint i = 0; i < count; i++)
			{
				Module1.aqmb((global::TopoDS_Shape*)(data + i * ShapeSize), value);
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Computed as NbColumns * NbRows rather than read from the field at SizeOffset. Length
		/// returns the same product.
		/// </summary>
		public unsafe int Size
		{
			get
			{
				NativeArray2Struct* array = NativeInstance;
				int size = ReadInt(array, NbColumnsOffset) * ReadInt(array, NbRowsOffset);
				GC.KeepAlive(this);
				return size;
			}
		}

		public unsafe int Length
		{
			get
			{
				NativeArray2Struct* array = NativeInstance;
				int length = ReadInt(array, NbColumnsOffset) * ReadInt(array, NbRowsOffset);
				GC.KeepAlive(this);
				return length;
			}
		}

		public unsafe int NbRows
		{
			get
			{
				int rows = ReadInt(NativeInstance, NbRowsOffset);
				GC.KeepAlive(this);
				return rows;
			}
		}

		public unsafe int NbColumns
		{
			get
			{
				int columns = ReadInt(NativeInstance, NbColumnsOffset);
				GC.KeepAlive(this);
				return columns;
			}
		}

		public unsafe int RowLength
		{
			get
			{
				int rowLength = ReadInt(NativeInstance, NbColumnsOffset);
				GC.KeepAlive(this);
				return rowLength;
			}
		}

		public unsafe int ColLength
		{
			get
			{
				int colLength = ReadInt(NativeInstance, NbRowsOffset);
				GC.KeepAlive(this);
				return colLength;
			}
		}

		public unsafe int LowerRow
		{
			get
			{
				int lowerRow = ReadInt(NativeInstance, LowerRowOffset);
				GC.KeepAlive(this);
				return lowerRow;
			}
		}

		public unsafe int UpperRow
		{
			get
			{
				NativeArray2Struct* array = NativeInstance;
				// The upper bound is inclusive. LowerRow 1 with 4 rows gives 4; with 0 rows it
				// gives LowerRow - 1.
				int upperRow = ReadInt(array, LowerRowOffset) + ReadInt(array, NbRowsOffset) - 1;
				GC.KeepAlive(this);
				return upperRow;
			}
		}

		public unsafe int LowerCol
		{
			get
			{
				int lowerCol = ReadInt(NativeInstance, LowerColOffset);
				GC.KeepAlive(this);
				return lowerCol;
			}
		}

		public unsafe int UpperCol
		{
			get
			{
				NativeArray2Struct* array = NativeInstance;
				int upperCol = ReadInt(array, LowerColOffset) + ReadInt(array, NbColumnsOffset) - 1;
				GC.KeepAlive(this);
				return upperCol;
			}
		}

		public unsafe bool IsDeletable
		{
			get
			{
				// Only the single byte at IsDeletableOffset is tested, and any nonzero value
				// counts as true.
				bool deletable = *((byte*)NativeInstance + IsDeletableOffset) != 0;
				GC.KeepAlive(this);
				return deletable;
			}
		}

		public unsafe TopoDS_Shape this[int theRow, int theCol]
		{
			get
			{
				NativeArray2Struct* array = NativeInstance;
				uint index = FlatIndex(array, theRow, theCol);
				// The element address comes from Module1.chun with the flat index, and
				// Module1._ToNET wraps it with false as its second argument.
				TopoDS_Shape shape = Module1._ToNET(Module1.chun((NativeArrayStruct*)array, index), false);
				GC.KeepAlive(this);
				return shape;
			}
			set
			{
				NativeArray2Struct* array = NativeInstance;
				global::TopoDS_Shape* shape = Module1._ToCPP(value);
				uint index = FlatIndex(array, theRow, theCol);
				// Assignment does not replace the slot pointer. Module1.aqmb receives the slot
				// address from Module1.btkr together with the converted value.
				Module1.aqmb((global::TopoDS_Shape*)(Module1.btkr((NativeArrayStruct*)array, index)), shape);
				GC.KeepAlive(this);
			}
		}
		#endregion
	}
}
