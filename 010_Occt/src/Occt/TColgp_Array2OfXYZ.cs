/*
 * Presents a native two-dimensional array of XYZ points as a managed grid. Row and column bounds,
 * counts and the ownership byte are read from fixed offsets in the native object. Elements are
 * fetched by turning a (row, column) pair into a flat offset, which Module1 resolves through its
 * one-dimensional element accessor. Resizing also goes through Module1, and elements can only be
 * read here, not assigned.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public sealed partial class TColgp_Array2OfXYZ : XyzArray2Base, INCollection_Array2<gp_XYZ>
    {
        public static unsafe XyzArray2Native* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (XyzArray2Native*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// Zero yields null; otherwise deleteOnFinalize sets whether the wrapper frees the native
        /// grid.
        /// </summary>
        public static unsafe TColgp_Array2OfXYZ Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            TColgp_Array2OfXYZ array;
            if (instance == IntPtr.Zero)
            {
                array = null;
            }
            else
            {
                array = new TColgp_Array2OfXYZ((XyzArray2Native*)(instance.ToPointer()), deleteOnFinalize);
            }
            return array;
        }

        public static unsafe TColgp_Array2OfXYZ Cast(IntPtr instance)
        {
            TColgp_Array2OfXYZ array;
            if (instance == IntPtr.Zero)
            {
                array = null;
            }
            else
            {
                array = new TColgp_Array2OfXYZ((XyzArray2Native*)(instance.ToPointer()));
            }
            return array;
        }

        /// <summary>
        /// The clone aliases the same native array but does not own it.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new TColgp_Array2OfXYZ(this.NativeInstance, false);
        }

        public unsafe int Size
        {
            get
            {
                XyzArray2Native* nativeInstance = this.NativeInstance;
                // Columns (offset 0x20) times rows (offset 0x18): for example, 3 rows by 4 columns
                // give 12. Length computes the same value.
                int num = *((int*)(((long) nativeInstance) + 0x20)) * *((int*)(((long) nativeInstance) + 0x18));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int Length
        {
            get
            {
                XyzArray2Native* nativeInstance = this.NativeInstance;
                int num = *((int*)(((long) nativeInstance) + 0x20)) * *((int*)(((long) nativeInstance) + 0x18));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int NbRows
        {
            get
            {
                // NbRows and ColLength read the same field, as do NbColumns and RowLength.
                int num = *((int*)(((long) this.NativeInstance) + 0x18));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int NbColumns
        {
            get
            {
                int num = *((int*)(((long) this.NativeInstance) + 0x20));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int RowLength
        {
            get
            {
                int num = *((int*)(((long) this.NativeInstance) + 0x20));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int ColLength
        {
            get
            {
                int num = *((int*)(((long) this.NativeInstance) + 0x18));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int LowerRow
        {
            get
            {
                // The lower row bound is at offset 20, and the lower column bound is at 0x1c.
                int num = *((int*)(((long) this.NativeInstance) + 20));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int UpperRow
        {
            get
            {
                XyzArray2Native* nativeInstance = this.NativeInstance;
                // Computed as LowerRow + NbRows - 1: for example, rows starting at 1 with 3 rows
                // end at 3.
                int num = (*((int*)(((long) nativeInstance) + 20)) + *((int*)(((long) nativeInstance) + 0x18))) - 1;
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int LowerCol
        {
            get
            {
                int num = *((int*)(((long) this.NativeInstance) + 0x1c));
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int UpperCol
        {
            get
            {
                XyzArray2Native* nativeInstance = this.NativeInstance;
                // Computed as LowerCol + NbColumns - 1: for example, 0 and 4 give 3.
                int num = (*((int*)(((long) nativeInstance) + 0x1c)) + *((int*)(((long) nativeInstance) + 0x20))) - 1;
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads one byte at offset 0x10; nonzero means true.
                bool flag = 0 != *(((byte*)this.NativeInstance) + 0x10);
                GC.KeepAlive(this);
                return flag;
            }
        }

        public unsafe gp_XYZ this[int theRow, int theCol]
        {
            get
            {
                XyzArray2Native* nativeInstance = this.NativeInstance;
                // Row-major flat offset: (row - LowerRow) * NbColumns - LowerCol + col. With
                // LowerRow 1, LowerCol 1 and 4 columns, (2, 3) gives 1*4 - 1 + 3 = 6. The result
                // is cast to uint before the native lookup.
                uint index = (uint) ((((theRow - *((int*)(((long) nativeInstance) + 20))) * *((int*)(((long) nativeInstance) + 0x20))) - *((int*)(((long) nativeInstance) + 0x1c))) + theCol);
                // The grid pointer is passed, typed as a one-dimensional array, to the shared
                // element accessor along with the flat offset.
                gp_XYZ point = Module1._ToNET(Module1.XyzArrayElement((XyzArray1Native*) nativeInstance, index), false);
                GC.KeepAlive(this);
                return point;
            }
        }

        public unsafe void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            // All four bounds and the copy flag are passed straight to Module1; the wrapper keeps
            // its native pointer.
            Module1.XyzArray2Resize(this.NativeInstance, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
            GC.KeepAlive(this);
        }
    }
}
