namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;

    public sealed partial class TDF_LabelList : NCollection_BaseList, INCollection_List<TDF_Label>
    {
        #region Methods

        /// <summary>To the p instance</summary>
        public static new unsafe LabelListNative* ToNativePointer(IntPtr instancePtr) => instancePtr != IntPtr.Zero ? (LabelListNative*)instancePtr.ToPointer() : null;

        /// <summary>Casts</summary>
        public static unsafe TDF_LabelList Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) => instance != IntPtr.Zero ? new TDF_LabelList((LabelListNative*)instance.ToPointer(), deleteOnFinalize) : (TDF_LabelList)null;

        /// <summary>Casts</summary>
        public static unsafe TDF_LabelList Cast(IntPtr instance) => instance != IntPtr.Zero ? new TDF_LabelList((LabelListNative*)instance.ToPointer()) : (TDF_LabelList)null;

        /// <summary>Clones this instance</summary>
        public override sealed unsafe Object Clone() => new TDF_LabelList(NativeInstance, false);

        #endregion Methods

        #region Properties

        /// <summary>Sizes this instance</summary>
        public unsafe Int32 Size { get { var result = *(int*)((byte*)NativeInstance + 16); GC.KeepAlive(this); return result; } }

        /// <summary>Firsts this instance</summary>
        public unsafe TDF_Label First { get { var label = new TDF_Label(Module1.LabelListFirst(NativeInstance), false); GC.KeepAlive(this); return label; } }

        /// <summary>Lasts this instance</summary>
        public unsafe TDF_Label Last { get { var label = new TDF_Label(Module1.LabelListLast(NativeInstance), false); GC.KeepAlive(this); return label; } }

        #endregion Properties

        #region Methods

        /// <summary>Appends the item</summary>
        public unsafe void Append(TDF_Label theItem) { Module1.LabelListAppend(NativeInstance, Module1._ToCPP(theItem)); GC.KeepAlive(this); }

        /// <summary>Prepends the item</summary>
        public unsafe void Prepend(TDF_Label theItem) { Module1.LabelListPrepend(NativeInstance, Module1._ToCPP(theItem)); GC.KeepAlive(this); }

        /// <summary>Reverses this instance</summary>
        public unsafe void Reverse() { Module1.BaseListReverse((global::NCollection_BaseList*)NativeInstance); GC.KeepAlive(this); }

        /// <summary>Gets the enumerator</summary>
        public unsafe IEnumerator<TDF_Label> GetEnumerator() => new TDF_LabelListEnum((global::LabelListNative*)NativeInstance) { _owner = this };

        /// <summary>Gets the enumerator1</summary>
        public System.Collections.IEnumerator GetEnumerator1() => GetEnumerator();

        /// <summary>Gets the enumerator</summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator1();

        #endregion Methods

        public partial class TDF_LabelListEnum : IEnumerator<TDF_Label>
        {
            /// <summary>
            /// The native list the enumerator walks. It is stored only and never freed here; _owner
            /// keeps the list alive while the enumerator is used.
            /// </summary>
            private unsafe LabelListNative* _mixinVector;
            /// <summary>
            /// Native iterator, null until one is created. It is freed with delete using a size of
            /// 8 bytes.
            /// </summary>
            private unsafe LabelListIteratorNative* _iterator;
            internal object _owner;
            private int position;

            /// <summary>Initializes a new instance of the <see cref="Occt.TDF_LabelList.TDF_LabelListEnum"/> class</summary>
            public unsafe TDF_LabelListEnum(LabelListNative* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                // Starts at -1 so the position is before the first element.
                position = -1;
            }

            /// <summary>Resets this instance</summary>
            public virtual unsafe void Reset()
            {
                // The iterator is freed only when one exists, and the field is cleared afterwards
                // so that a later release cannot free it a second time.
                if (_iterator != null)
                {
                    Module1.delete(_iterator, 8u);
                }
                _iterator = null;
            }

            /// <summary>Gets the current label</summary>
            public virtual unsafe TDF_Label Current => new TDF_Label((global::TDF_Label*)(*(int*)_iterator + 4), false);

            /// <summary>
            /// The non-generic Current returns the same label as the typed one, boxed.
            /// </summary>
            object System.Collections.IEnumerator.Current => Current;

            /// <summary>
            /// Frees the iterator and, like Reset, clears the field to null, so a second Dispose
            /// or a later Reset frees nothing.
            /// </summary>
            private unsafe void ReleaseIterator()
            {
                if (_iterator != null)
                {
                    Module1.delete(_iterator, 8u);
                }
                _iterator = null;
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Native memory is freed only on an explicit Dispose; there is no finalizer to
                // call this with false.
                if (disposing)
                {
                    ReleaseIterator();
                }
            }

            /// <summary>Disposes this instance</summary>
            public void Dispose()
            {
                Dispose(true);
                // Disposal is already done, so the finalizer queue is told to skip this object.
                GC.SuppressFinalize(this);
            }
        }
    }
}
