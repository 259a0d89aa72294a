/*
 * Managed list of bytes over a native list, with static Cast helpers, a non-owning Clone, and
 * accessors for the element count and the end elements. Size reads a field at a fixed offset in
 * the native list. First and Last dereference pointers that Module1 functions return, and Reverse
 * reorders the list in place through the native base-list routine. Enumeration goes through
 * TDataStd_ListOfByteEnum, which borrows the list pointer and may hold a native iterator that it
 * frees on Reset or Dispose.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public sealed partial class TDataStd_ListOfByte : NCollection_BaseList, INCollection_List<byte>
    {
        /// <summary>
        /// Zero maps to null; otherwise the address is reinterpreted as a byte list with no check.
        /// </summary>
        public static unsafe NativeByteList* ToNativePointer(IntPtr instancePtr)
        { 	
				if (instancePtr==IntPtr.Zero)
				{
					return null;
				}
				return ((NativeByteList*)(instancePtr.ToPointer()));
        }
		
		/// <summary>
		/// A zero address gives null; ownership of a non-zero pointer follows the caller's flag.
		/// </summary>
		public static unsafe TDataStd_ListOfByte Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if ((instance == IntPtr.Zero))
			{
				return null;
			}
            return new TDataStd_ListOfByte(((NativeByteList*)(instance.ToPointer())), deleteOnFinalize);

		}
        
        public static unsafe TDataStd_ListOfByte Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            return new TDataStd_ListOfByte(((NativeByteList*)(instance.ToPointer())));

        }

        public sealed override unsafe System.Object Clone()
        {
            // The copy shares the native list but never frees it, so it must not outlive the
            // original owner.
            return new TDataStd_ListOfByte((global::NativeByteList*)NativeInstance, false);
        }
        
        public unsafe int Size
        {
            get
            {
                // Reads the 32-bit count stored at byte offset 16 of the native list.
                int value = (*((int*)((nint)NativeInstance + 16)));
                GC.KeepAlive(this);
                return value;
            }
        }
        
        public unsafe byte First
        {
            get
            {
                // Module1.cbsf returns a pointer to the first element, and the byte is copied out
                // of it.
                byte value = (*(Module1.cbsf(NativeInstance)));
                GC.KeepAlive(this);
                return value;
            }
        }
        
        public unsafe byte Last
        {
            get
            {
                // Same pattern as First, using the pointer returned by cbse for the last element.
                byte value = (*(Module1.cbse(NativeInstance)));
                GC.KeepAlive(this);
                return value;
            }
        }
        
        public unsafe void Reverse()
        {
            // The list is passed as its base-list type, so the nodes are reversed in place and no
            // new list is made.
            Module1.bpwx(((global::NCollection_BaseList*)(NativeInstance)));
            GC.KeepAlive(this);
        }
        
        public unsafe System.Collections.Generic.IEnumerator<byte> GetEnumerator()
        {
            // The enumerator borrows the native list and references this wrapper, which keeps the
            // list alive while it is used.
            return new TDataStd_ListOfByteEnum((global::NativeByteList*)NativeInstance) { _owner = this };
        }
        
        /// <summary>
        /// The non-generic enumerator is the same object as the generic one.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
        
        
        public partial class TDataStd_ListOfByteEnum : System.Collections.Generic.IEnumerator<byte>
        {
            /// <summary>
            /// Borrowed list pointer; this enumerator never frees it.
            /// </summary>
            private unsafe NativeByteList* _mixinVector;
            /// <summary>
            /// Native iterator owned by this enumerator and freed by Reset, ReleaseIterator or
            /// Dispose.
            /// </summary>
            private unsafe NativeByteListIterator* _iterator;
            /// <summary>
            /// Holds the list wrapper so it cannot be finalized, and its native list freed, while
            /// enumeration is in progress.
            /// </summary>
            internal object _owner;
            private int position;
            
            public unsafe TDataStd_ListOfByteEnum(NativeByteList* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                // Starts at -1, before the first element.
                position = -1;
            }
            
            public virtual unsafe void Reset()
            {
                NativeByteListIterator* tmpNativeIterator = _iterator;
                if ((tmpNativeIterator != null))
                {
                    // Frees the 8-byte native iterator and nulls the field, so calling this again
                    // does nothing.
                    Module1.delete(((void*)(tmpNativeIterator)), 8U);
                }
                _iterator = null;
            }
            
            private unsafe void ReleaseIterator()
            {
                NativeByteListIterator* tmpNativeIterator = _iterator;
                if ((tmpNativeIterator != null))
                {
                    Module1.delete(((void*)(tmpNativeIterator)), 8U);
                }
                _iterator = null;
                // Keeps this enumerator alive until the iterator is freed.
                GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // With disposing false nothing is freed, so the native iterator is released only
                // through Dispose(true), Dispose() or Reset.
                if (disposing)
                {
                    ReleaseIterator();
                }
            }
            
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
