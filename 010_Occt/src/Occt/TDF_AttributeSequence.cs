namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public sealed unsafe partial class TDF_AttributeSequence : NCollection_BaseSequence, INCollection_Sequence<TDF_Attribute>
    {
        #region Public Cast functions
        /// <summary>
        /// Gets the native pointer from a nullable instance of TDF_AttributeSequence.
        /// </summary>
        public static new NativeAttributeSequence* To(TDF_AttributeSequence instance) { return (global::NativeAttributeSequence*)(instance is null ? null : instance.NativeInstance); }

        /// <summary>
        /// Gets the native pointer from a nullable pointer to an instance of TDF_AttributeSequence.
        /// </summary>
        public static new NativeAttributeSequence* ToNativePointer(System.IntPtr instancePtr) { return instancePtr == IntPtr.Zero ? null : (NativeAttributeSequence*)instancePtr.ToPointer(); }

        /// <summary>
        /// Casts a native pointer and a flag indicating native ownership to a nullable instance of TDF_AttributeSequence.
        /// If the native pointer is not null, ownership will be transferred to the managed instance
        /// if deleteOnFinalize is true, meaning the native instance will be deleted when the managed instance
        /// is garbage collected.
        /// </summary>
        public new static TDF_AttributeSequence Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) { return instance == IntPtr.Zero ? null : new TDF_AttributeSequence((NativeAttributeSequence*)instance.ToPointer(), deleteOnFinalize); }

        /// <summary>
        /// Casts a native pointer and a flag indicating native ownership to a nullable instance of TDF_AttributeSequence.
        /// </summary>
        public new static TDF_AttributeSequence Cast(System.IntPtr instance) { return instance == IntPtr.Zero ? null : new TDF_AttributeSequence((NativeAttributeSequence*)instance.ToPointer()); }
        #endregion

        #region Explicit base interface implementations
        /// <summary>
        /// The clone wraps the same native pointer rather than copying the sequence, so changes
        /// through either object show in both.
        /// </summary>
        public override object Clone()
        {
            return new TDF_AttributeSequence(NativeInstance, false);
        }
        #endregion

        #region Properties
        public new int Size
        {
            get
            {
                // Every native read is followed by GC.KeepAlive so the managed wrapper, and with
                // it the native sequence it may own, cannot be finalized while the call is still
                // running.
                var __ret = NativeInstance->Size;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public new int Length
        {
            get
            {
                var __ret = NativeInstance->Length;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public new bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var __ret = NativeInstance->IsEmpty();
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public new int Lower
        {
            get
            {
                var __ret = NativeInstance->Lower;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public new int Upper
        {
            get
            {
                var __ret = NativeInstance->Upper;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        #endregion

        #region Methods
        public new void Reverse()
        {
            NativeInstance->Reverse();
            GC.KeepAlive(this);
        }

        public new void Exchange(int I, int J)
        {
            NativeInstance->Exchange(I, J);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indexes follow the native sequence, which runs from Lower to Upper rather than from
        /// zero.
        /// </summary>
        public new TDF_Attribute this[int theIndex]
        {
            get
            {
                var __ret = Module1._ToNET(NativeInstance->Value(theIndex));
                GC.KeepAlive(this);
                return __ret;
            }
        }
        #endregion

        #region Interface method overrides
        /// <summary>
        /// Each enumerator reads the same native sequence directly, so changing the sequence while
        /// enumerating affects what the enumerator sees.
        /// </summary>
        public System.Collections.Generic.IEnumerator<TDF_Attribute> GetEnumerator()
        {
            return new TDF_AttributeSequenceEnum((global::NativeAttributeSequence*)NativeInstance) { _owner = this };
        }

        /// <summary>
        /// This exists so the explicit non-generic GetEnumerator below has a public method to
        /// forward to.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
        #endregion

        public partial class TDF_AttributeSequenceEnum : System.Collections.Generic.IEnumerator<TDF_Attribute>
        {
            /// <summary>
            /// The enumerator holds a raw pointer and a reference to the owning wrapper, which
            /// keeps the sequence alive for as long as it enumerates.
            /// </summary>
            readonly NativeAttributeSequence* _mixinVector;
            NativeAttributeSequence.Iterator* _iterator;
            internal object _owner;
            /// <summary>
            /// The position starts at -1, before the first element, as IEnumerator expects.
            /// </summary>
            int position = -1;

            public TDF_AttributeSequenceEnum(NativeAttributeSequence* mixinVector) { _mixinVector = mixinVector; _iterator = null; }

            /// <summary>
            /// Reset frees the native iterator and clears the field, so a second Reset or a later
            /// dispose does not free it twice.
            /// </summary>
            public virtual void Reset() { if (_iterator != null) { Module1.delete(_iterator, 8); } _iterator = null; }

            public virtual TDF_Attribute Current
            {
                get
                {
                    // Current dereferences the iterator without a null check, so it must only be
                    // read after a successful MoveNext.
                    var __ret = *_iterator->Value();
                    GC.KeepAlive(this);
                    return Module1._ToNET(__ret);
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    var __ret = *_iterator->Value();
                    GC.KeepAlive(this);
                    return Module1._ToNET(__ret);
                }
            }

            /// <summary>
            /// The null check lets dispose run safely when enumeration never started or Reset
            /// already freed the iterator.
            /// </summary>
            void _dispose() { if (_iterator != null) { Module1.delete(_iterator, 8); } _iterator = null; GC.KeepAlive(this); }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
            {
                // The iterator is freed only on explicit disposal, not on the finalizer path.
                if (A_0)
                {
                    _dispose();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
