/*
 * Presents a native one-dimensional array of doubles, held by handle, as a managed collection.
 * Bounds and size come straight from 32-bit fields of the native object: index 1 holds the lower
 * bound and index 2 the element count, and Upper and IsEmpty are derived from these. Element reads
 * and resizing go through Module1 functions, and DownCast turns a native pointer into the most
 * specific registered wrapper type. Each accessor calls GC.KeepAlive so the wrapper stays
 * reachable until its native access has finished.
 */
namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public partial class TColStd_HArray1OfReal : Standard_Transient, INCollection_Array1<double>
    {
        
        public TColStd_HArray1OfReal(NativeHandles.NativeInit.InitMode init) :
                base(init)
        {
        }
        
        public static new unsafe Standard_Type type_descriptor
        {
            get
            {
                // Hides the base descriptor. It returns the result of Module1.aoyh after
                // conversion by Module1._ToNET.
                return Module1._ToNET(Module1.aoyh());
            }
        }

        public static unsafe new TColStd_HArray1OfReal DownCast(global::TColStd_HArray1OfReal* val)
        {
            // A null pointer gives null. Otherwise each subclass registered for this type in
            // classTree.subclassMap is asked, through its public static DownCast, to wrap the
            // address boxed as an IntPtr. The first non-null answer is returned; if none answers,
            // a plain TColStd_HArray1OfReal wraps the pointer.
            if ((val == null))
            {
                return default(TColStd_HArray1OfReal);
            }
            System.Type type = typeof(TColStd_HArray1OfReal);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subClass in Standard_Transient.classTree.subclassMap[type])
                {
                    object dc = subClass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] {new IntPtr((void*)val)});
                    if (dc != null)
                    {
                        return ((TColStd_HArray1OfReal)(dc));
                    }
                }
            }
            return new TColStd_HArray1OfReal(val);
        }
        
        public static new unsafe TColStd_HArray1OfReal DownCast(System.IntPtr val)
        {
            void* ptr = ((void*)(val));
            // A non-null address is moved back 20 bytes before the typed DownCast, so for example
            // 4096 becomes 4076. Zero stays a null pointer and ends as null.
            global::TColStd_HArray1OfReal* return_ = ((ptr != null) ? (((global::TColStd_HArray1OfReal*)(((byte*)(ptr)) - 20))) : ((global::TColStd_HArray1OfReal*)0));
            return TColStd_HArray1OfReal.DownCast(return_);
        }
        
        public unsafe TColStd_Array1OfReal Array1
        {
            get
            {
                // The native pointer is reinterpreted as NativeRealArray and passed with false as
                // the second constructor argument. KeepAlive holds this wrapper until that
                // construction is done.
                TColStd_Array1OfReal returnVal = new TColStd_Array1OfReal(((NativeRealArray*)(Transient)), false);
                TColStd_Array1OfReal result = returnVal;
                
                GC.KeepAlive(this);

                return result;
            }
        }

		public unsafe virtual System.Int32 Size
        {
            get
            {
                // Size and Length read the same count field, at Int32 index 2.
                System.Int32 returnVal = ((System.Int32)(*((System.Int32*)(((NativeRealArray*)(Transient))) + 2)));
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }

		public unsafe virtual System.Int32 Length
        {
            get
            {
                System.Int32 returnVal = ((System.Int32)(*((System.Int32*)(((NativeRealArray*)(Transient))) + 2)));
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }

		public unsafe virtual System.Boolean IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when the count field is zero.
                System.Boolean returnVal = (0 == ((System.Int32)(*((System.Int32*)(((NativeRealArray*)(Transient))) + 2))));
                System.Boolean result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }

		public unsafe virtual System.Int32 Lower
        {
            get
            {
                // Lower bound taken from Int32 index 1 of the native object.
                System.Int32 returnVal = ((System.Int32)(*((System.Int32*)(((NativeRealArray*)(Transient))) + 1)));
                System.Int32 result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Int32 Upper
        {
            get
            {
                NativeRealArray* array = ((NativeRealArray*)(Transient));
                // Upper is Lower plus count minus 1. For example, lower 1 with 5 elements gives 5,
                // and an empty array with lower 1 gives 0, one below Lower.
                System.Int32 returnVal = ((((System.Int32)(*((System.Int32*)(array) + 1))) 
                            + ((System.Int32)(*((System.Int32*)(array) + 2)))) 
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
                // Reads a single byte at byte offset 16 of the native object; any non-zero value
                // counts as true.
                System.Boolean returnVal = (((System.Byte)0) != ((System.Byte)(*((System.Byte*)(((NativeRealArray*)(Transient))) + 16))));
                System.Boolean result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual System.Double this[System.Int32 theIndex]
        {
            get
            {
                // The index goes unchanged to Module1.bpfv, and the double stored at the returned
                // address is copied out.
                System.Double returnVal = ((System.Double)(*Module1.bpfv(((NativeRealArray*)(Transient)), theIndex)));
                System.Double result = returnVal;

				GC.KeepAlive(this);

				return result;
            }
        }
        
        public unsafe virtual void Resize(System.Int32 theLower, System.Int32 theUpper, 
                [MarshalAs(UnmanagedType.U1)] System.Boolean theToCopyData)
        {
            // Forwards the new bounds and the copy flag unchanged to Module1.bpft. The bound
            // properties reread the native fields on every call, so no managed value needs
            // updating afterwards.
            Module1.bpft(((NativeRealArray*)(Transient)), theLower, theUpper, theToCopyData);

			GC.KeepAlive(this);
        }

		public virtual System.Collections.Generic.IEnumerator<double> GetEnumerator()
        {
            // Each call returns a new enumerator over this array. GetEnumerator1 and the
            // non-generic IEnumerable.GetEnumerator both route here.
            return new NCollection_Array1Enum<double>(this);
        }

		public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
	}
}
