/*
 * Exposes a native two-dimensional real array through a managed wrapper. Bounds are read straight
 * from fixed byte offsets in the native object, and elements are reached through Module1
 * accessors. The row count is the int at offset 0x18, the column count at 0x20, the lower row at
 * 20 (0x14) and the lower column at 0x1c. Upper bounds, sizes and the flat element index are all
 * derived from these four values. The properties, the indexer and Resize each call
 * GC.KeepAlive(this) after touching the native memory, so the wrapper is not collected while that
 * memory is in use.
 */
namespace Occt
{
    using System.Runtime.InteropServices;
    using System;
    public sealed partial class TColStd_Array2OfReal : NativeHandles.RealArray2Base , INCollection_Array2<double>
    {
        
        #region Constructors

        /// <summary>
        /// IntPtr.Zero gives a null pointer. Any other value is reinterpreted as a NativeArray2
        /// without a type check.
        /// </summary>
        public new static unsafe NativeArray2* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return (NativeArray2*)0;

            return (NativeArray2*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper around a null pointer.
        /// deleteOnFinalize is passed through and decides whether the new wrapper owns the array.
        /// </summary>
        public new static unsafe TColStd_Array2OfReal Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;

            return new TColStd_Array2OfReal((NativeArray2*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Returns null for IntPtr.Zero. Ownership follows the default of the one-argument
        /// constructor.
        /// </summary>
        public new static unsafe TColStd_Array2OfReal Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            return new TColStd_Array2OfReal((NativeArray2*)instance.ToPointer());
        }

        #endregion

        #region Methods

        /// <summary>
        /// The clone shares the same native array but does not own it, so disposing this
        /// wrapper frees memory the clone still uses.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new TColStd_Array2OfReal(NativeInstance, false);
        }

		public unsafe  int Size
		{
            get
            {
                NativeArray2* nativeInstance = NativeInstance;
                // The element count is columns times rows. For example, 3 rows by 4 columns gives
                // 12.
                int value = (*((int*) (((byte*) nativeInstance) + 0x20))) * (*((int*) (((byte*) nativeInstance) + 0x18)));
                GC.KeepAlive(this);
                return value;
            }
		}

		public unsafe  int Length
		{
            get
            {
                NativeArray2* nativeInstance = NativeInstance;
                // Computes the same product as Size.
                int value = (*((int*) (((byte*) nativeInstance) + 0x20))) * (*((int*) (((byte*) nativeInstance) + 0x18)));
                GC.KeepAlive(this);
                return value;
            }
		}

		public unsafe  int NbRows
		{
			get
			{
				int value = *((int*) (((byte*) NativeInstance) + 0x18));
				GC.KeepAlive(this);
				return value;
			}
		}

		public unsafe  int NbColumns
		{
			get
			{
				int value = *((int*) (((byte*) NativeInstance) + 0x20));
				GC.KeepAlive(this);
				return value;
			}
		}

		public unsafe  int RowLength
		{
			get
			{
				// Returns the column count, the same int that NbColumns reads, because a row holds
				// one entry per column.
				int value = *((int*) (((byte*) NativeInstance) + 0x20));
				GC.KeepAlive(this);
				return value;
			}
		}

		public unsafe  int ColLength
		{
			get
			{
				// Returns the row count, the same int that NbRows reads.
				int value = *((int*) (((byte*) NativeInstance) + 0x18));
				GC.KeepAlive(this);
				return value;
			}
		}

		public unsafe  int LowerRow
		{
			get
			{
				int value = *((int*) (((byte*) NativeInstance) + 20));
				GC.KeepAlive(this);
				return value;
			}
		}

		public unsafe  int UpperRow
		{
            get
            {
                NativeArray2* nativeInstance = NativeInstance;
                // The last row index is LowerRow + NbRows - 1. For example, LowerRow 1 with 3 rows
                // gives 3.
                int value = (*((int*) (((byte*) nativeInstance) + 20))) + (*((int*) (((byte*) nativeInstance) + 0x18))) - 1;
                GC.KeepAlive(this);
                return value;
            }
		}

		public unsafe  int LowerCol
		{
			get
			{
				int value = *((int*) (((byte*) NativeInstance) + 0x1c));
				GC.KeepAlive(this);
				return value;
			}
		}

		public unsafe  int UpperCol
		{
            get
            {
                NativeArray2* nativeInstance = NativeInstance;
                // The last column index is LowerCol + NbColumns - 1. For example, LowerCol 0 with
                // 4 columns gives 3.
                int value = (*((int*) (((byte*) nativeInstance) + 0x1c))) + (*((int*) (((byte*) nativeInstance) + 0x20))) - 1;
                GC.KeepAlive(this);
                return value;
            }
		}

		public unsafe  bool IsDeletable
		{
            [return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Reads a single byte at offset 0x10 and treats any non-zero value as true.
				bool value = *(((byte*) NativeInstance) + 0x10) != 0;
				GC.KeepAlive(this);
				return value;
			}
		}


        public unsafe double this[int theRow, int theCol]
        {
            get
            {
                NativeArray2* nativeInstance = NativeInstance;
                // Computes the row-major flat index (theRow - LowerRow) * NbColumns - LowerCol +
                // theCol. For example, with both lower bounds at 1 and 4 columns, (2, 3) maps to
                // (2-1)*4 - 1 + 3 = 6. Nothing here checks that the indices lie inside the bounds,
                // and the result is cast to uint before use.
                uint num = (uint) ((((theRow - (*((int*) (((byte*) nativeInstance) + 20)))) * (*((int*) (((byte*) nativeInstance) + 0x20)))) - (*((int*) (((byte*) nativeInstance) + 0x1c)))) + theCol);
                // The element is read through the pointer that Module1.chug returns for the flat
                // index.
                double num2 = *Module1.chug((NativeRealArray*)nativeInstance, num);
                GC.KeepAlive(this);
                return num2;
            }
            set
            {
                NativeArray2* nativeInstance = NativeInstance;
                // Uses the same index formula as the getter, and the value is written through the
                // pointer that Module1.bpmy returns.
                uint num = (uint) ((((theRow - (*((int*) (((byte*) nativeInstance) + 20)))) * (*((int*) (((byte*) nativeInstance) + 0x20)))) - (*((int*) (((byte*) nativeInstance) + 0x1c)))) + theCol);
                (*Module1.bpmy((NativeRealArray*)nativeInstance, num)) = value;
                GC.KeepAlive(this);
            }
        }


        

        public unsafe  void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
		{
            // Passes the four bounds and theToCopyData unchanged to Module1.bpmx. Afterwards the
            // bound and size properties read whatever the native object then holds.
            Module1.bpmx((NativeArray2*)NativeInstance, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
            GC.KeepAlive(this);
		}


		#endregion
    }
}
