/*
 * A typed wrapper over a native integer sequence held as an IndexArray. Counts come straight from
 * the native mySize field, and element access goes through the pointers returned by
 * __Internal.Value and ChangeValue. Enumeration hands out TColStd_SequenceOfIntegerEnum objects
 * whose native iterator is released through Dispose or Reset.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public sealed unsafe partial class TColStd_SequenceOfInteger : NCollection_BaseSequence, INCollection_Sequence<int>
	{
		public static IndexArray* ToNativePointer(System.IntPtr instancePtr)
		{
			// Zero gives null; any other value is reinterpreted as an IndexArray pointer.
			if (instancePtr == System.IntPtr.Zero)
				return null;

			return (IndexArray*)instancePtr.ToPointer();
		}

		public new static TColStd_SequenceOfInteger Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new TColStd_SequenceOfInteger((IndexArray*)instance.ToPointer(), deleteOnFinalize);
		}

		public new static TColStd_SequenceOfInteger Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new TColStd_SequenceOfInteger((IndexArray*)instance.ToPointer());
		}

		public sealed override object Clone()
		{
			// A non-owning clone over the same native sequence.
			return new TColStd_SequenceOfInteger(NativeInstance, false);
		}

		/// <summary>
        /// Size - Method for backward compatibility
        /// @return  the sequence length
        ///
		/// No exceptions
		/// </summary>
		public int Size
		{
			get
			{
				// Size, Length and Upper all return mySize, so the three always agree.
				int __ret = NativeInstance->mySize;
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		/// <summary>
		/// Number of items
		/// No exceptions
		/// </summary>
		public int Length
		{
			get
			{
				int __ret = NativeInstance->mySize;
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

        /// <summary>
        /// Check if sequence is empty
		/// @return true if sequence contains no items
		///
		/// No exceptions
		/// </summary>
		public bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool __ret = NativeInstance->mySize == 0;
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		/// <summary>
		/// First index
		/// No exceptions
		/// </summary>
		public int Lower
		{
			get
			{
				IndexArray* instance = NativeInstance;
				// Indexing is 1-based: with three items Lower is 1 and Upper is 3, so valid
				// indices run from 1 to Length; an empty sequence gives Lower 1 and Upper 0.
				int __ret = 1;
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		/// <summary>
		/// Last index
		/// No exceptions
		/// </summary>
		public int Upper
		{
			get
			{
				int __ret = NativeInstance->mySize;
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

        /// <summary>
        /// Reversing sequence
        /// </summary>
		public void Reverse()
		{
            __Internal.Reverse(NativeInstance);
            System.GC.KeepAlive(this);
		}


		public void Exchange(int I, int J)
		{
			IndexArray* native = NativeInstance;
			__Internal.Exchange(native, I, J);
            System.GC.KeepAlive(this);
		}
        public int this[int theIndex]
        {
            get
            {
                // Reads through the pointer that Value returns; the setter writes through
                // ChangeValue's pointer, changing the element in place.
                int __ret = *(__Internal.Value(NativeInstance, theIndex));
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *(__Internal.ChangeValue(NativeInstance, theIndex)) = value;
                System.GC.KeepAlive(this);
            }
        }
        public System.Collections.Generic.IEnumerator<int> GetEnumerator()
        {
            // Each enumerator holds the raw native pointer and a reference to this wrapper, so the
            // sequence stays alive while enumerating.
            return new TColStd_SequenceOfIntegerEnum(NativeInstance) { _owner = this };
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Non-generic enumeration uses the same generic enumerator.
            return GetEnumerator();
        }

        public partial class TColStd_SequenceOfIntegerEnum : System.Collections.Generic.IEnumerator<int>
        {
            unsafe IndexArray* _mixinVector;
            unsafe IndexArray.Iterator* _iterator;
            internal object _owner;
            /// <summary>
            /// position starts at -1, before the first element.
            /// </summary>
            int position;
            public unsafe TColStd_SequenceOfIntegerEnum(IndexArray* mixinVector)
            {
                this._mixinVector = mixinVector;
                // No native iterator exists at first, and Reset and Dispose check for null before
                // deleting one.
                _iterator = null;
                position = -1;
            }
			public virtual void Reset()
            {
                // Deletes any native iterator and sets the field back to null, the state the
                // constructor leaves it in.
                if (_iterator != null)
                {
                    __Internal.delete(_iterator);
                }

                _iterator = null;
            }

            private void __ExceptionDispose__()
            {
                if (_iterator != null)
                {
                    __Internal.delete(_iterator);
                }
                _iterator = null;
                System.GC.KeepAlive(this);
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Only the explicit path frees the native iterator.
                if (disposing)
                {
                    __ExceptionDispose__();
                }
            }

            public void Dispose() {
                // On a second Dispose, _iterator is already null, so nothing is deleted.
                Dispose(true);
                System.GC.SuppressFinalize(this);
                System.GC.KeepAlive(this);
            }
        }
	}
}
