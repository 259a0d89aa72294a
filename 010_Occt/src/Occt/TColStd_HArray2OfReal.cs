/*
 * Presents a native two-dimensional array of doubles, held by handle, with bounds read directly
 * from 32-bit fields of the native object. Index 5 holds the lower row, 6 the row count, 7 the
 * lower column and 8 the column count. Size, the upper bounds and the flat element offset are all
 * computed from these four fields. The indexer maps a row and column to a zero-based row-major
 * offset that is passed to Module1 functions for reading and writing, and Resize forwards new
 * bounds the same way. DownCast finds the most specific registered wrapper type, as in the
 * one-dimensional array, with its own pointer adjustment.
 */
namespace Occt
{
    using System;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public partial class TColStd_HArray2OfReal : Standard_Transient, INCollection_Array2<double>
    {
        
        public TColStd_HArray2OfReal(NativeHandles.NativeInit.InitMode init) :
                base(init)
        {
        }
        
        public static new unsafe Standard_Type type_descriptor
        {
            get
            {
                // Hides the base descriptor by returning the result of Module1.aoyn as converted
                // by Module1._ToNET.
                return Module1._ToNET(Module1.aoyn());
            }
        }

        public static unsafe new TColStd_HArray2OfReal DownCast(global::TColStd_HArray2OfReal* val)
        {
            // A null pointer gives null. Otherwise each subclass registered under this type in
            // classTree.subclassMap gets the address as an IntPtr through its public static
            // DownCast. The first non-null wrapper wins; if none answers, a plain
            // TColStd_HArray2OfReal is created.
            if ((val == null))
            {
                return default(TColStd_HArray2OfReal);
            }
            System.Type type = typeof(TColStd_HArray2OfReal);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subClass in Standard_Transient.classTree.subclassMap[type])
                {
                    object dc = subClass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] {new IntPtr((void*)val)});
                    if (dc != null)
                    {
                        return ((TColStd_HArray2OfReal)(dc));
                    }
                }
            }
            return new TColStd_HArray2OfReal(val);
        }
        
        public static new unsafe TColStd_HArray2OfReal DownCast(System.IntPtr val)
        {
            void* ptr = ((void*)(val));
            // A non-null address is shifted back 36 bytes before the typed DownCast, so for
            // example 4096 becomes 4060. A zero address gives null.
            global::TColStd_HArray2OfReal* return_ = ((ptr != null) ? (((global::TColStd_HArray2OfReal*)(((byte*)(ptr)) - 36))) : ((global::TColStd_HArray2OfReal*)0));
            return TColStd_HArray2OfReal.DownCast(return_);
        }
        
        public unsafe TColStd_Array2OfReal Array2
        {
            get
            {
                // Built from the native pointer reinterpreted as NativeArray2, with false as the
                // second argument. KeepAlive covers the call.
                TColStd_Array2OfReal returnVal = new TColStd_Array2OfReal(((NativeArray2*)(Transient)), false);
                TColStd_Array2OfReal result = returnVal;
                
                GC.KeepAlive(this);

                return result;
            }
        }

		public unsafe virtual System.Int32 Size
        {
            get
            {
                NativeArray2* array = ((NativeArray2*)(Transient));
                // Columns times rows, so 3 rows of 4 columns give 12. Length returns the same
                // product.
                System.Int32 returnVal = (((System.Int32)(*((System.Int32*)(array) + 8))) 
                            * ((System.Int32)(*((System.Int32*)(array) + 6))));
                System.Int32 result = returnVal;
                
                GC.KeepAlive(this);

				return result;
            }
        }

		public unsafe virtual System.Int32 Length
        {
            get
            {
                NativeArray2* array = ((NativeArray2*)(Transient));
                System.Int32 returnVal = (((System.Int32)(*((System.Int32*)(array) + 8))) 
                            * ((System.Int32)(*((System.Int32*)(array) + 6))));
                System.Int32 result = returnVal;
                
                GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Int32 NbRows
        {
            get
            {
                // Row count at Int32 index 6, which ColLength also returns.
                System.Int32 returnVal = ((System.Int32)(*((System.Int32*)(((NativeArray2*)(Transient))) + 6)));
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Int32 NbColumns
        {
            get
            {
                // Column count at Int32 index 8, which RowLength also returns.
                System.Int32 returnVal = ((System.Int32)(*((System.Int32*)(((NativeArray2*)(Transient))) + 8)));
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Int32 RowLength
        {
            get
            {
                System.Int32 returnVal = ((System.Int32)(*((System.Int32*)(((NativeArray2*)(Transient))) + 8)));
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Int32 ColLength
        {
            get
            {
                System.Int32 returnVal = ((System.Int32)(*((System.Int32*)(((NativeArray2*)(Transient))) + 6)));
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Int32 LowerRow
        {
            get
            {
                // Lower row bound from Int32 index 5.
                System.Int32 returnVal = ((System.Int32)(*((System.Int32*)(((NativeArray2*)(Transient))) + 5)));
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Int32 UpperRow
        {
            get
            {
                NativeArray2* array = ((NativeArray2*)(Transient));
                // LowerRow plus row count minus 1. For example, rows starting at 1 with 3 rows end
                // at 3.
                System.Int32 returnVal = ((((System.Int32)(*((System.Int32*)(array) + 5))) 
                            + ((System.Int32)(*((System.Int32*)(array) + 6)))) 
                            - 1);
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Int32 LowerCol
        {
            get
            {
                // Lower column bound from Int32 index 7.
                System.Int32 returnVal = ((System.Int32)(*((System.Int32*)(((NativeArray2*)(Transient))) + 7)));
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Int32 UpperCol
        {
            get
            {
                NativeArray2* array = ((NativeArray2*)(Transient));
                // LowerCol plus column count minus 1. For example, columns starting at 0 with 4
                // columns end at 3.
                System.Int32 returnVal = ((((System.Int32)(*((System.Int32*)(array) + 7))) 
                            + ((System.Int32)(*((System.Int32*)(array) + 8)))) 
                            - 1);
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Boolean IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Non-zero byte at byte offset 16 means true.
                System.Boolean returnVal = (((System.Byte)0) != ((System.Byte)(*((System.Byte*)(((NativeArray2*)(Transient))) + 16))));
                System.Boolean result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Double this[System.Int32 theRow, System.Int32 theCol]
        {
            get
            {
                System.Double returnVal;
                {
                    // Reads Transient once, so the bound fields and the element call all use the
                    // same native pointer.
                    global::TColStd_HArray2OfReal* array = Transient;
                    // The flat offset is (theRow - LowerRow) * column count - LowerCol + theCol,
                    // the zero-based row-major position. With rows and columns from 1 and 3
                    // columns, (2,3) gives 1*3 - 1 + 3 = 5 and (1,1) gives 0. The int is cast to
                    // UInt32 before Module1.chug, so a negative result such as -3 for (0,1)
                    // becomes 4294967293.
                    returnVal = ((System.Double)(*Module1.chug(((NativeRealArray*)(array)), ((System.UInt32)(((((theRow 
                                        - ((System.Int32)(*((System.Int32*)(((NativeArray2*)(array))) + 5)))) 
                                        * ((System.Int32)(*((System.Int32*)(((NativeArray2*)(array))) + 8)))) 
                                        - ((System.Int32)(*((System.Int32*)(((NativeArray2*)(array))) + 7)))) 
                                        + theCol))))));
                }
                System.Double result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
            set
            {
                // Uses the same offset formula as the getter, but writes the value through the
                // pointer returned by Module1.bpmy.
                global::TColStd_HArray2OfReal* array = Transient;
                *Module1.bpmy(((NativeRealArray*)(array)), ((System.UInt32)(((((theRow 
                                - ((System.Int32)(*((System.Int32*)(((NativeArray2*)(array))) + 5)))) 
                                * ((System.Int32)(*((System.Int32*)(((NativeArray2*)(array))) + 8)))) 
                                - ((System.Int32)(*((System.Int32*)(((NativeArray2*)(array))) + 7)))) 
                                + theCol)))) = value;

				GC.KeepAlive(this);
            }
        }
        
        public unsafe virtual void Resize(System.Int32 theRowLower, System.Int32 theRowUpper, 
                System.Int32 theColLower, System.Int32 theColUpper, [MarshalAs(UnmanagedType.U1)] System.Boolean theToCopyData)
        {
            // The four bounds and the copy flag go unchanged to Module1.bpmx with the NativeArray2
            // view. The bound properties and the indexer reread the header fields on every call,
            // so they follow whatever bounds the native object holds afterwards.
            Module1.bpmx(((NativeArray2*)(Transient)), theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);

			GC.KeepAlive(this);
        }
	}
}
