/*
 * Managed handle to a native TopTools_HArray2OfShape. Its array block is reached by casting the
 * inherited Transient pointer to NativeArray2Struct*. Every array member reuses the header offsets
 * and static helpers of TopTools_Array2OfShape, so both classes read the same layout and return
 * the same values for the same block. Members are virtual so that a managed subclass can override
 * them. DownCast prefers such a subclass when one is registered in
 * Standard_Transient.classTree.subclassMap.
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
	/// <summary>
	/// <para>This class allows to define two-entries tables of data defined</para>
	/// <para>with a dynamic definition. An Array2 begins (by default)</para>
	/// <para>at the index 1 in each dimension. All the indexes used for</para>
	/// <para>bounds or methods must be between the bounds of the table</para>
	/// <para>otherwise an exception is raised.</para>
	/// <para>These tables newly allocated have valid bounds but no valid content!</para>
	/// <para>e.g. Handle(TCollection_HAsciiString) HArray1[Low..Up][5..15];</para>
	/// </summary>
	public partial class TopTools_HArray2OfShape : Standard_Transient, INCollection_Array2<TopoDS_Shape>
	{
		/// <summary>
		/// Number of bytes that DownCast(IntPtr) subtracts from an incoming pointer before treating
		/// it as a TopTools_HArray2OfShape pointer.
		/// </summary>
		private const int TransientBaseOffset = 36;

		#region TCPPClassBase Members
		#region Constructor

		public TopTools_HArray2OfShape(NativeInit.InitMode init)
			:
			base(init)
		{
		}
		#endregion

		#region Methods


		#region Static Method

		/// <summary>
		/// Fetched from Module1.axgs on each access and cast to Standard_Type.
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return (Standard_Type)Module1._ToNET(Module1.axgs());
			}
		}
		#endregion
		#region CastMethods

		/// <summary>
		/// Same search as BRepFill_ShapeLaw.DownCast: registered subclasses are tried through their
		/// static DownCast in enumeration order, and the first non-null result wins before a plain
		/// wrapper is built.
		/// </summary>
		public static unsafe TopTools_HArray2OfShape DownCast(global::TopTools_HArray2OfShape* val)
		{
			if (val == null)
			{
				return null;
			}

			// 沿继承树搜索是否存在C#的实现
			object classCanMake;
			Type currType = typeof(TopTools_HArray2OfShape);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(currType))
			{
				// 本类的子类
				foreach (var subType in Standard_Transient.classTree.subclassMap[currType])
				{
					object[] parameters = new object[1];
					IntPtr ptr = new IntPtr(val);
					parameters[0] = ptr;
					classCanMake = subType.InvokeMember(
						"DownCast",
						System.Reflection.BindingFlags.InvokeMethod |
						System.Reflection.BindingFlags.Public |
						System.Reflection.BindingFlags.Static,
						null,
						null,
						parameters);
					if (classCanMake != null)
					{
						return (TopTools_HArray2OfShape)classCanMake;
					}
				}
			}

			return new TopTools_HArray2OfShape(val);
		}
		/// <summary>
		/// A non-null pointer P becomes P - 36 before the typed overload runs. IntPtr.Zero stays
		/// null and so returns null.
		/// </summary>
		public static unsafe TopTools_HArray2OfShape DownCast(IntPtr val)
		{
			byte* transient = (byte*)val.ToPointer();
			return DownCast(transient != null
				? (global::TopTools_HArray2OfShape*)(transient - TransientBaseOffset)
				: null);
		}

		#endregion

		public virtual unsafe void Init(TopoDS_Shape theValue)
		{
			// Writes theValue into every slot of this handle's block, walking the element count at
			// SizeOffset with the fixed shape stride.
			NativeArray2Struct* array = (NativeArray2Struct*)Transient;
			TopTools_Array2OfShape.FillNative(array, Module1._ToCPP(theValue));
			GC.KeepAlive(this);
		}

		public virtual unsafe void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData)
		{
			// Uses the same Module1.btkp entry point as TopTools_Array2OfShape.Resize, applied to
			// this handle's block.
			Module1.btkp((NativeArray2Struct*)Transient, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
			GC.KeepAlive(this);
		}
		#endregion
		#region Properties

		/// <summary>
		/// The returned wrapper is built without ownership over memory this handle
		/// also references, so it must not outlive this handle.
		/// </summary>
		public unsafe TopTools_Array2OfShape Array2
		{
			get
			{
				TopTools_Array2OfShape array2 = new TopTools_Array2OfShape((NativeArray2Struct*)Transient, false);
				GC.KeepAlive(this);
				return array2;
			}
		}

		public virtual unsafe int Size
		{
			get
			{
				// NbColumns * NbRows taken from the header; Length computes the same product.
				NativeArray2Struct* array = (NativeArray2Struct*)Transient;
				int size = TopTools_Array2OfShape.ReadInt(array, TopTools_Array2OfShape.NbColumnsOffset)
					* TopTools_Array2OfShape.ReadInt(array, TopTools_Array2OfShape.NbRowsOffset);
				GC.KeepAlive(this);
				return size;
			}
		}

		public virtual unsafe int Length
		{
			get
			{
				NativeArray2Struct* array = (NativeArray2Struct*)Transient;
				int length = TopTools_Array2OfShape.ReadInt(array, TopTools_Array2OfShape.NbColumnsOffset)
					* TopTools_Array2OfShape.ReadInt(array, TopTools_Array2OfShape.NbRowsOffset);
				GC.KeepAlive(this);
				return length;
			}
		}

		public virtual unsafe int NbRows
		{
			get
			{
				// NbRows and ColLength read the same header field, and so do NbColumns and
				// RowLength.
				int rows = TopTools_Array2OfShape.ReadInt((NativeArray2Struct*)Transient, TopTools_Array2OfShape.NbRowsOffset);
				GC.KeepAlive(this);
				return rows;
			}
		}

		public virtual unsafe int NbColumns
		{
			get
			{
				int columns = TopTools_Array2OfShape.ReadInt((NativeArray2Struct*)Transient, TopTools_Array2OfShape.NbColumnsOffset);
				GC.KeepAlive(this);
				return columns;
			}
		}

		public virtual unsafe int RowLength
		{
			get
			{
				int rowLength = TopTools_Array2OfShape.ReadInt((NativeArray2Struct*)Transient, TopTools_Array2OfShape.NbColumnsOffset);
				GC.KeepAlive(this);
				return rowLength;
			}
		}

		public virtual unsafe int ColLength
		{
			get
			{
				int colLength = TopTools_Array2OfShape.ReadInt((NativeArray2Struct*)Transient, TopTools_Array2OfShape.NbRowsOffset);
				GC.KeepAlive(this);
				return colLength;
			}
		}

		public virtual unsafe int LowerRow
		{
			get
			{
				int lowerRow = TopTools_Array2OfShape.ReadInt((NativeArray2Struct*)Transient, TopTools_Array2OfShape.LowerRowOffset);
				GC.KeepAlive(this);
				return lowerRow;
			}
		}

		public virtual unsafe int UpperRow
		{
			get
			{
				// Inclusive bound, LowerRow + NbRows - 1. For example, rows starting at 0 with 5
				// rows give 4.
				NativeArray2Struct* array = (NativeArray2Struct*)Transient;
				int upperRow = TopTools_Array2OfShape.ReadInt(array, TopTools_Array2OfShape.LowerRowOffset)
					+ TopTools_Array2OfShape.ReadInt(array, TopTools_Array2OfShape.NbRowsOffset) - 1;
				GC.KeepAlive(this);
				return upperRow;
			}
		}

		public virtual unsafe int LowerCol
		{
			get
			{
				int lowerCol = TopTools_Array2OfShape.ReadInt((NativeArray2Struct*)Transient, TopTools_Array2OfShape.LowerColOffset);
				GC.KeepAlive(this);
				return lowerCol;
			}
		}

		public virtual unsafe int UpperCol
		{
			get
			{
				NativeArray2Struct* array = (NativeArray2Struct*)Transient;
				int upperCol = TopTools_Array2OfShape.ReadInt(array, TopTools_Array2OfShape.LowerColOffset)
					+ TopTools_Array2OfShape.ReadInt(array, TopTools_Array2OfShape.NbColumnsOffset) - 1;
				GC.KeepAlive(this);
				return upperCol;
			}
		}

		public virtual unsafe bool IsDeletable
		{
			get
			{
				// A nonzero byte at IsDeletableOffset means true.
				bool deletable = *((byte*)Transient + TopTools_Array2OfShape.IsDeletableOffset) != 0;
				GC.KeepAlive(this);
				return deletable;
			}
		}

		public virtual unsafe TopoDS_Shape this[int theRow, int theCol]
		{
			get
			{
				NativeArray2Struct* array = (NativeArray2Struct*)Transient;
				// Row-major flat index from the header bounds. For example, LowerRow 0, LowerCol 0
				// and 4 columns put (1, 2) at 1*4 - 0 + 2 = 6.
				uint index = TopTools_Array2OfShape.FlatIndex(array, theRow, theCol);
				TopoDS_Shape shape = Module1._ToNET(Module1.chun((NativeArrayStruct*)array, index), false);
				GC.KeepAlive(this);
				return shape;
			}
			set
			{
				NativeArray2Struct* array = (NativeArray2Struct*)Transient;
				global::TopoDS_Shape* shape = Module1._ToCPP(value);
				uint index = TopTools_Array2OfShape.FlatIndex(array, theRow, theCol);
				// Writes by handing the slot address from Module1.btkr and the converted shape to
				// Module1.aqmb, the same path the indexer of TopTools_Array2OfShape takes.
				Module1.aqmb((global::TopoDS_Shape*)(Module1.btkr((NativeArrayStruct*)array, index)), shape);
				GC.KeepAlive(this);
			}
		}
		#endregion
		#endregion
	}
}
