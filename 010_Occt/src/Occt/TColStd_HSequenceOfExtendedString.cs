namespace Occt
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Occt;

    public unsafe partial class TColStd_HSequenceOfExtendedString : Standard_Transient, INCollection_Sequence<TCollection_ExtendedString>
    {
        public TColStd_HSequenceOfExtendedString(NativeHandles.NativeInit.InitMode init) : base(init) { }

        #region Public static methods
        public static Standard_Type type_descriptor
        {
            get
            {
                var __ret = Module1.TColStd_HSequenceOfExtendedString_GetType();
                return Module1._ToNET(__ret);
            }
        }

        /// <summary>
        /// Implementation of the static DownCast method for type Occt.TColStd_HSequenceOfExtendedString. This method tries to find the outermost .Net type for the C++ type of the C++ object instance.
        /// A C++ object class/type tree has been mapped to the corresponding .Net class/type tree. If the found outermost .Net type has DownCast method, that one is called.
        /// Otherwise the returned value will be of type Occt.TColStd_HSequenceOfExtendedString.
        /// This heuristic way of doing DownCast can fail in some cases, for example if the C++ object has been allocated stack-based and accessed through pointer or reference in the call context.
        /// In that case it is better to not use this method, but instead create the instance explicitly.
        /// </summary>
        public static TColStd_HSequenceOfExtendedString DownCast(global::TColStd_HSequenceOfExtendedString* val)
        {
            if (val == null)
                return null;
            Type type = typeof(TColStd_HSequenceOfExtendedString);
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subType in Occt.Standard_Transient.classTree.subclassMap[type])
                {
                    object[] nativeInstanceParam = new object[1];
                    nativeInstanceParam[0] = new System.IntPtr(val);
                    object ret = subType.InvokeMember("DownCast",BindingFlags.Static|BindingFlags.Public|BindingFlags.InvokeMethod,null,null,nativeInstanceParam);
                    if (ret != null)
                    {
                        return (TColStd_HSequenceOfExtendedString)ret;
                    }
                }
            }
            return new Occt.TColStd_HSequenceOfExtendedString(val);
        }

        /// <summary>
        /// <see cref="TColStd_HSequenceOfExtendedString.DownCast(global::TColStd_HSequenceOfExtendedString*)"/>
        /// </summary>
        public static new TColStd_HSequenceOfExtendedString DownCast(IntPtr val)
        {
            // The incoming pointer is moved back by 28 bytes before the cast, and a null pointer
            // stays null instead of becoming a small nonzero address; the offset must match the
            // native object layout.
            return DownCast((global::TColStd_HSequenceOfExtendedString*)(val.ToPointer() == null ? System.IntPtr.Zero : val - 28));
        }
        #endregion

        #region Methods
        public virtual void Append(TCollection_ExtendedString theItem)
        {
            var __arg0 = Transient;
            var __arg1 = theItem.NativeInstance;
            // The item is passed as a native pointer, and theItem must not be null because its
            // NativeInstance is read without a check.
            __arg0->Append(__arg1);
            GC.KeepAlive(this);
        }

        public void Append(TColStd_SequenceOfExtendedString theSequence)
        {
            var __arg0 = Transient;
            var __arg1 = theSequence.NativeInstance;
            __arg0->Append(__arg1);
            GC.KeepAlive(this);
        }

        public TColStd_SequenceOfExtendedString Sequence
        {
            get
            {
                // The returned wrapper is built on the sequence held inside this object, so it
                // must not outlive this object.
                var __ret = Transient->Sequence();
                GC.KeepAlive(this);
                return new TColStd_SequenceOfExtendedString((global::native.TColStd_ASequenceOfExtendedString*)__ret, false);
            }
        }

        public virtual int Size
        {
            get
            {
                var __ret = Transient->Size;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual int Length
        {
            get
            {
                var __ret = Transient->Length;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var __ret = Transient->IsEmpty();
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual int Lower
        {
            get
            {
                var __ret = Transient->Lower;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual int Upper
        {
            get
            {
                var __ret = Transient->Upper;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual void Reverse()
        {
            Transient->Reverse();
            GC.KeepAlive(this);
        }

        public virtual void Exchange(int I, int J)
        {
            Transient->Exchange(I, J);
            GC.KeepAlive(this);
        }

        public virtual void Prepend(TCollection_ExtendedString theItem)
        {
            var __arg0 = Transient;
            var __arg1 = theItem.NativeInstance;
            __arg0->Prepend(__arg1);
            GC.KeepAlive(this);
        }

        public virtual void InsertBefore(int theIndex, TCollection_ExtendedString theItem)
        {
            var __arg0 = Transient;
            var __arg2 = theItem.NativeInstance;
            // InsertBefore is done as an insert after the previous index; for example,
            // InsertBefore(3, x) becomes InsertAfter(2, x), and InsertBefore(1, x) becomes
            // InsertAfter(0, x), which puts x first.
            __arg0->InsertAfter(theIndex - 1, __arg2);
            GC.KeepAlive(this);
        }

        public virtual void InsertAfter(int theIndex, TCollection_ExtendedString theItem)
        {
            var __arg0 = Transient;
            var __arg2 = theItem.NativeInstance;
            __arg0->InsertAfter(theIndex, __arg2);
            GC.KeepAlive(this);
        }

        public virtual TCollection_ExtendedString this[int theIndex]
        {
            get
            {
                // Indexes follow the native sequence range from Lower to Upper.
                var __ret = Transient->Value(theIndex);
                GC.KeepAlive(this);
                return new TCollection_ExtendedString(__ret, false);
            }

            set
            {
                var __arg0 = Transient;
                var __arg2 = value.NativeInstance;
                // The setter copies the value into the existing slot with Assign, so the slot does
                // not keep a reference to the managed argument.
                __arg0->ChangeValue(theIndex)->Assign(__arg2);
                GC.KeepAlive(this);
            }
        }
        #endregion

        #region Interface method overrides
        public virtual System.Collections.Generic.IEnumerator<TCollection_ExtendedString> GetEnumerator()
        {
            // The handle is cast to the plain sequence type so the plain sequence enumerator can
            // be reused; this relies on the two native types sharing a layout at that address.
            var ret = new TColStd_SequenceOfExtendedString.TColStd_SequenceOfExtendedStringEnum((global::native.TColStd_ASequenceOfExtendedString*)Transient) { _owner = this };
            // The enumerator holds a raw pointer and a reference to this object, which keeps it
            // alive for as long as the enumeration lasts.
            GC.KeepAlive(this);
            return ret;
        }

        public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

        #endregion


    } // TColStd_HSequenceOfExtendedString
} // Occt
