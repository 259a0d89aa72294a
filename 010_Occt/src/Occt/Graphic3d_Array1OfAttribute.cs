/*
 * Gives managed access to a native one-dimensional array of Graphic3d_Attribute. Bounds and the
 * item count are read straight from fixed byte offsets in the native object (lower bound at 4,
 * count at 8, data pointer at 12, a deletable flag at 16), while indexed access, SetValue and
 * Resize go through Module1 functions. Every element handed out is a new Graphic3d_Attribute
 * wrapper created with deleteOnFinalize false, pointing into the array's storage. Each accessor
 * calls GC.KeepAlive(this) after the native read so this wrapper stays reachable until that read
 * has finished.
 */
using System;
using NativeHandles;
namespace Occt
{
    /// <summary>
    /// Array of attribute objects
    /// </summary>
    public sealed unsafe partial class Graphic3d_Array1OfAttribute : NativeCollection, INCollection_Array1<Graphic3d_Attribute>
    {
        public static NativeArray1OfAttribute* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (NativeArray1OfAttribute*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Cast returns null for IntPtr.Zero instead of wrapping a null pointer; this overload lets
        /// the caller choose whether the wrapper owns the array.
        /// </summary>
        public static Graphic3d_Array1OfAttribute Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Array1OfAttribute((NativeArray1OfAttribute*)instance.ToPointer(), deleteOnFinalize);
        }
        public static Graphic3d_Array1OfAttribute Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Array1OfAttribute((NativeArray1OfAttribute*)instance.ToPointer());
        }

        /// <summary>
        /// ///////////////////////////////////CLONE////////////////////////////////////
        /// </summary>
        public override object Clone()
        {
            // The clone shares the native array but does not own it.
            return new Graphic3d_Array1OfAttribute(NativeInstance, false);
        }

        /// <summary>
        /// Number of items
        /// </summary>
        public int Size
        {
            get
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                // Size and Length read the same int at offset 8, so they always agree.
                int _result = *(int*)((byte*)_refThis + 8);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Size query
        /// </summary>
        public int Length
        {
            get
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                int _result = *(int*)((byte*)_refThis + 8);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public bool IsEmpty
        {
            get
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                // Empty means the count is zero; the lower bound is not consulted.
                bool _result = *(int*)((byte*)_refThis + 8) == 0;
                GC.KeepAlive(this);
                return _result;
            }
        }

        public int Lower
        {
            get
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                int _result = *(int*)((byte*)_refThis + 4);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Upper bound of the array
        /// </summary>
        public int Upper
        {
            get
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                // Upper is derived as lower bound plus count minus one, e.g. Lower 1 and Size 5
                // give Upper 5, and an empty array with Lower 1 gives Upper 0.
                int _result = *(int*)((byte*)_refThis + 4) + *(int*)((byte*)_refThis + 8) - 1;
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Delete handler
        /// </summary>
        public bool IsDeletable
        {
            get
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                bool _result = *((byte*)_refThis + 16) != 0;
                GC.KeepAlive(this);
                return _result;
            }
        }

        public Graphic3d_Attribute First
        {
            get
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                // First takes the element at the data pointer itself, without going through the
                // lower bound.
                global::Graphic3d_Attribute* _data = *(global::Graphic3d_Attribute**)((byte*)_refThis + 12);
                Graphic3d_Attribute _result = new Graphic3d_Attribute(_data, false);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public Graphic3d_Attribute Last
        {
            get
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                global::Graphic3d_Attribute* _data = *(global::Graphic3d_Attribute**)((byte*)_refThis + 12);
                // Last steps count minus one elements past the data pointer; with a count of 3 it
                // wraps _data + 2.
                Graphic3d_Attribute _result = new Graphic3d_Attribute(_data + *(int*)((byte*)_refThis + 8) - 1, false);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Const item value access by index
        /// </summary>
        public Graphic3d_Attribute this[int theIndex]
        {
            get
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                // The index is passed unchanged to the native Value function, which supplies the
                // element pointer.
                Graphic3d_Attribute _result = new Graphic3d_Attribute(Module1.Graphic3d_Array1OfAttribute_Value(_refThis, theIndex), false);
                GC.KeepAlive(this);
                return _result;
            }
            set
            {
                NativeArray1OfAttribute* _refThis = NativeInstance;
                // A null value throws NullReferenceException before any native call, so the array
                // is left untouched.
                if (ReferenceEquals(value, null))
                    throw new System.NullReferenceException();
                global::Graphic3d_Attribute* _local_value = value.NativeInstance;
                Module1.Graphic3d_Array1OfAttribute_SetValue(_refThis, theIndex, _local_value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// ///////////////////Methods///////////////////////////
        /// </summary>
        public void Resize(int theLower, int theUpper, bool theToCopyData)
        {
            NativeArray1OfAttribute* _refThis = NativeInstance;
            // Bounds and the copy flag are passed to the native Resize unchanged; no bounds check
            // is made here.
            Module1.Graphic3d_Array1OfAttribute_Resize(_refThis, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// /////////////////ENUMERATOR SUPPORT /////////////////////////
        /// </summary>
        public System.Collections.Generic.IEnumerator<Graphic3d_Attribute> GetEnumerator()
        {
            // Enumeration is delegated to NCollection_Array1Enum, which is given this whole
            // collection.
            return new NCollection_Array1Enum<Graphic3d_Attribute>(this);
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The non-generic IEnumerable path goes through GetEnumerator1 to the same generic
        /// enumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    }
}
