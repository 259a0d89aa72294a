using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public partial class TColStd_HArray1OfByte: Standard_Transient, INCollection_Array1<byte>
    {
        /// <summary>
        /// Builds the wrapper without a native object, as requested by the init mode.
        /// </summary>
        public TColStd_HArray1OfByte(NativeInit.InitMode init): base(init)
        {
        }
        /// <summary>
        /// Returns Occt type descriptor for this class
        /// </summary>
        new public static unsafe Standard_Type type_descriptor
        {
            // Native type descriptor, converted to its .NET wrapper.
            get { return Module1._ToNET(Module1.apcy()); }
        }

        /// <summary>
        /// Returns .NET type from the search
        /// </summary>
        new public static unsafe TColStd_HArray1OfByte DownCast(global::TColStd_HArray1OfByte* val)
        {
            // A null pointer gives null rather than an empty wrapper.
            if (val == null) return null;

            Type tp = typeof(TColStd_HArray1OfByte);
            // Each registered subclass gets the raw pointer through its public static DownCast;
            // the first non-null result wins, so the most specific wrapper is returned.
            if (classTree.subclassMap.ContainsKey(tp)) {
                foreach (Type nextTp in classTree.subclassMap[tp]) {
                    Object nextRes = nextTp.InvokeMember("DownCast",
                        BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public, null, null,
                        new Object[] { (IntPtr)val});
                    if (nextRes != null)
                        return (TColStd_HArray1OfByte)nextRes;
                }
            }

            // No subclass accepted the pointer, so the plain wrapper is used.
            return new TColStd_HArray1OfByte(val);

        }

        /// <summary>
        /// Methods invoked from packages other than geom_r, which instance
        /// is .NET object which instantiates a C++ class extended to .NET
        /// </summary>
        new public static unsafe TColStd_HArray1OfByte DownCast(IntPtr val)
        {
            // The incoming address is moved back 0x14 bytes to the start of the object before the
            // typed DownCast; a null address stays null.
            void* valPtr = val.ToPointer();
            global::TColStd_HArray1OfByte* valGeneric = (valPtr == null) ? 
                (global::TColStd_HArray1OfByte*)0 : 
                ((global::TColStd_HArray1OfByte*)((byte*)val.ToPointer() - 0x14));
            return DownCast(valGeneric);
        }

        #region  PropertiesGenerator 

        /// <summary>
        ///     <para>inline TColStd_Array1OfByte& Array1() const {return (TColStd_Array1OfByte&)myArray;} </para>
        /// </summary>
        public unsafe TColStd_Array1OfByte Array1
        {
            get {
                // Transient is reinterpreted as array data, and the wrapper built on it does not
                // own that pointer.
                TColStd_Array1OfByte ret = new TColStd_Array1OfByte((global::NativeArrayData*)Transient, false);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>Size (inlined) </para>
        /// </summary>
        public unsafe virtual int Size
        {
            get {
                // The count at offset 8 of Transient, the same layout the plain array wrapper
                // reads.
                int ret = *(int*)((byte*)Transient + 8);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>Length (inlined) </para>
        /// </summary>
        public unsafe virtual int Length
        {
            get {
                int ret = *(int*)((byte*)Transient + 8);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>IsEmpty (inlined) </para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe virtual bool IsEmpty
        {
            get {
                // True when the count at offset 8 is zero.
                bool ret = *(int*)((byte*)Transient + 8) == 0;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>inline Standard_Integer Lower() const {return myArray.Lower();} </para>
        /// </summary>
        public unsafe virtual int Lower
        {
            get {
                // The lower bound at offset 4.
                int ret = *(int*)((byte*)Transient + 4);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>Upper (inlined) </para>
        /// </summary>
        public unsafe virtual int Upper
        {
            get {
                global::NativeArrayData* instance = (global::NativeArrayData*)Transient;
                // Lower + Length - 1; bounds 0 and length 3 give 2.
                int ret = *(int*)((byte*)instance + 4) + *(int*)((byte*)instance + 8) - 1;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        ///     <para>Boolean IsDeletable() const {return myArray.IsDeletable();} </para>
        /// </summary>
        public unsafe virtual bool IsDeletable
        {
            get {
                // Byte at offset 16, nonzero when deletable.
                bool ret = *((byte*)Transient + 16) != 0;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     <para>inline Standard_Byte& operator (inlined) </para>
        /// </summary>
        public unsafe virtual byte this[int theIndex]
        {
            get {
                // Element address from Module1.bpvi; there is no managed bounds check.
                byte value = *(Module1.bpvi((global::NativeArrayData*)Transient, theIndex));
                System.GC.KeepAlive(this);
                return value;
            }
        }

        /// <summary>
        ///     <para>Memory allocation Sets or Resizes the array First element becomes theLower is theToCopyData is <b>true</b>, old datas are copied in. The old array, if existing, is deallocated </para>
        /// </summary>
        public virtual unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.I1)] bool theToCopyData)
        {
            // Resizes the native storage that Transient points to; theToCopyData controls whether
            // old values are kept.
            Module1.bpvg((global::NativeArrayData*)Transient, theLower, theUpper, theToCopyData);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        ///     <para>GetEnumerator</para>
        /// </summary>
        public virtual IEnumerator<byte> GetEnumerator()
        {
            return new NCollection_Array1Enum<byte>(this);
        }

        #endregion

        #region IEnumerable<> implementation

        public virtual IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }

        #endregion

    }
}
