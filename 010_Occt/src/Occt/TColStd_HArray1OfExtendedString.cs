/*
 * Wraps a native handle-held array of TCollection_ExtendedString elements and exposes its bounds,
 * elements, resizing and enumeration. Bounds and element addresses come from fields at fixed
 * offsets of Transient: the lower bound at +4, the length at +8, the first element's address at
 * +12 and a flag byte at +16. Elements are laid out 8 bytes apart. Indexed access, resizing and
 * per-element assignment go through native routines. Every element handed back is a
 * TCollection_ExtendedString wrapper built over a native address with false as its second
 * argument.
 */
using System;
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;
    using static global::Module1;

    public unsafe partial class TColStd_HArray1OfExtendedString : Standard_Transient, INCollection_Array1<TCollection_ExtendedString>
    {
        public TColStd_HArray1OfExtendedString(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return _ToNET(bmpc());
            }
        }

        /// <summary>
        /// Returns null for a null pointer. Otherwise it offers the address to each subclass
        /// registered under this type, calling that subclass's public static DownCast, and returns
        /// the first non-null result. When no subclass is registered or none answers, it wraps the
        /// pointer as this type.
        /// </summary>
        public static new TColStd_HArray1OfExtendedString DownCast(global::TColStd_HArray1OfExtendedString* val)
        {
            if (val == null)
            {
                return null;
            }

            object ret;
            object[] args;
            var key = typeof(TColStd_HArray1OfExtendedString);
            if (classTree.subclassMap.ContainsKey(key))
            {
                foreach (var subClass in classTree.subclassMap[key])
                {
                    args = new object[1];
                    var valPtr = new System.IntPtr(val); // Intercept unconvinience of different pointer types
                    args[0] = valPtr;
                    // Because the subclass call runs through reflection, an exception thrown
                    // inside a subclass's DownCast reaches the caller wrapped in a
                    // TargetInvocationException.
                    ret = subClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod
                        , null, null, args);

                    if (ret != null)
                    {
                        return (TColStd_HArray1OfExtendedString)ret;
                    }
                }
            }
            return new TColStd_HArray1OfExtendedString(val);
        }

        public new static TColStd_HArray1OfExtendedString DownCast(System.IntPtr val)
        {
            void* ptr = val.ToPointer();
            global::TColStd_HArray1OfExtendedString* argptr;
            if (ptr != null)
            {
                // A non-null address is moved back 20 bytes before the typed overload sees it; for
                // example, 0x1014 becomes 0x1000. A zero address stays null.
                argptr = (global::TColStd_HArray1OfExtendedString*)((long)ptr - 20);
            }
            else
            {
                argptr = null;
            }
            return DownCast(argptr);
        }

        public TColStd_Array1OfExtendedString Array1
        {
            get
            {
                // The returned array is built over the same address as Transient with false, so it
                // reads this handle's storage.
                var __ret = new TColStd_Array1OfExtendedString((ExtStringBlock*)Transient, false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual void Init(TCollection_ExtendedString theValue)
        {
            var thisPtr_ = Transient;
            // The null check comes before the loop, so a null value throws even when the array has
            // no elements.
            if (object.ReferenceEquals(theValue, null)) throw new System.NullReferenceException();
            var __arg0 = theValue.NativeInstance;
            {
                {
                    uint I = 0U;
                    // With length 3 and first-element address B, bqox is called for B, B+8 and
                    // B+16 with theValue. With length 0 it is never called.
                    while (I < (uint)*(int*)((long)thisPtr_ + 8))
                    {
                        bqox((int)(I * 8u) + *(int*)((long)thisPtr_ + 12), __arg0);
                        ++I;
                    }
                }
            }
            GC.KeepAlive(this);
        }

        public virtual int Size
        {
            get
            {
                var __ret = (*(int*)((long)Transient + 8));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual int Length
        {
            get
            {
                var __ret = (*(int*)((long)Transient + 8));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual bool IsEmpty
        {
            [return: MarshalDirectives(UnmanagedType.U1)]
            get
            {
                // Empty means the length field at +8 is exactly zero; Size and Length read that
                // same field.
                var __ret = ((*(int*)((long)Transient + 8) == 0));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual int Lower
        {
            get
            {
                var __ret = (*(int*)((long)Transient + 4));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual int Upper
        {
            get
            {
                // Upper is Lower plus length minus one. For example, Lower 1 and length 5 give 5,
                // and an empty array gives Lower minus one.
                var __ret = (*(int*)((long)Transient + 4) + *(int*)((long)Transient + 8) - 1);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual bool IsDeletable
        {
            [return: MarshalDirectives(UnmanagedType.U1)]
            get
            {
                var thisPtr_ = Transient;
                var __ret = (*(byte*)((long)thisPtr_ + 16) != 0);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual TCollection_ExtendedString First
        {
            get
            {
                var thisPtr_ = Transient;
                var __ret = new TCollection_ExtendedString((global::TCollection_ExtendedString*)(*(int*)((long)thisPtr_ + 12)), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual TCollection_ExtendedString Last
        {
            get
            {
                var thisPtr_ = Transient;
                // The address is the first element plus length times 8, minus 8; for example,
                // length 3 gives the first element plus 16.
                var __ret = new TCollection_ExtendedString((global::TCollection_ExtendedString*)(*(int*)((long)thisPtr_ + 8) * 8 + *(int*)((long)thisPtr_ + 12) - 8), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual TCollection_ExtendedString this[int theIndex]
        {
            get
            {
                // Reads go through cbvd with theIndex and writes through cbvc; a null value is
                // rejected before cbvc is reached.
                var __ret = new TCollection_ExtendedString((global::TCollection_ExtendedString*)cbvd((ExtStringBlock*)Transient, theIndex), false);
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                var thisPtr_ = Transient;
                if (object.ReferenceEquals(value, null)) throw new System.NullReferenceException();
                var __arg1 = value.NativeInstance;
                cbvc((ExtStringBlock*)thisPtr_, theIndex, __arg1);
                GC.KeepAlive(this);
            }
        }

        public virtual void Resize(int theLower, int theUpper, [MarshalDirectives(UnmanagedType.U1)] bool theToCopyData)
        {
            // The new bounds and the copy flag are passed to cbvb exactly as given.
            cbvb((ExtStringBlock*)Transient, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        public virtual System.Collections.Generic.IEnumerator<TCollection_ExtendedString> GetEnumerator()
        {
            return new NCollection_Array1Enum<TCollection_ExtendedString>(this);
        }

        /// <summary>
        /// Both non-generic enumerators lead back to the generic one, so every foreach walks
        /// NCollection_Array1Enum over this array.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
}
