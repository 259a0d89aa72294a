namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    public sealed partial class TColgp_SequenceOfPnt : NCollection_BaseSequence, INCollection_Sequence<gp_Pnt>
    {
        /// <summary>
        /// Returns null for a zero address so callers can test the result before dereferencing it.
        /// </summary>
        public static unsafe NativePointSequence* ToNativePointer(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return ((NativePointSequence*)(null));
            }
            return ((NativePointSequence*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// A zero handle gives null; deleteOnFinalize decides whether this wrapper frees the native
        /// sequence.
        /// </summary>
        public static unsafe TColgp_SequenceOfPnt Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new TColgp_SequenceOfPnt(((NativePointSequence*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe TColgp_SequenceOfPnt Cast(global::System.IntPtr instance)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            return new TColgp_SequenceOfPnt(((NativePointSequence*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The clone shares the native sequence, so changes made through either wrapper show in
        /// both.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            NativePointSequence* tmpThis = ((NativePointSequence*)(this.NativeInstance));
            return new global::Occt.TColgp_SequenceOfPnt(((NativePointSequence*)(tmpThis)), false);
        }
        
        /// <summary>
        /// Returns the number of items in the sequence
        /// </summary>
        /// <returns>global::System.Int32</returns>
        public unsafe int Size
        {
            get
            {
                NativePointSequence* _this = this.NativeInstance;
                // Reads the item count straight from the native object at byte offset 24, so a
                // change in the native layout breaks Size, Length, Upper and IsEmpty together.
                global::System.Int32 tmpValue = *((int*)(((byte*)(_this)) + 24));
                global::System.GC.KeepAlive(this);
                return ((int)(tmpValue));
            }
        }
        
        /// <summary>
        /// Returns the number of items in the sequence
        /// </summary>
        /// <returns>global::System.Int32</returns>
        public unsafe int Length
        {
            get
            {
                NativePointSequence* _this = this.NativeInstance;
                global::System.Int32 tmpValue = *((int*)(((byte*)(_this)) + 24));
                global::System.GC.KeepAlive(this);
                return ((int)(tmpValue));
            }
        }
        
        /// <summary>
        /// Returns True if the sequence is empty
        /// </summary>
        /// <returns>global::System.Boolean</returns>
        public unsafe bool IsEmpty
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            get
            {
                NativePointSequence* _this = this.NativeInstance;
                // Empty means the count at offset 24 is zero.
                global::System.Boolean tmpValue = (*((int*)(((byte*)(_this)) + 24)) == 0);
                global::System.GC.KeepAlive(this);
                return tmpValue;
            }
        }
        
        /// <summary>
        /// Returns the index number of the item at the beginning of the sequence.
        /// </summary>
        /// <returns>global::System.Int32</returns>
        public unsafe int Lower
        {
            get
            {
                NativePointSequence* _this = this.NativeInstance;
                global::System.GC.KeepAlive(this);
                // Indexing is 1-based: Lower is always 1, so a sequence of 3 points has Lower 1
                // and Upper 3.
                return ((int)(1));
            }
        }
        
        /// <summary>
        /// Returns the index number of the item at the end of the sequence.
        /// </summary>
        /// <returns>global::System.Int32</returns>
        public unsafe int Upper
        {
            get
            {
                NativePointSequence* _this = this.NativeInstance;
                // Upper equals the count because the indices run from 1 to Length.
                global::System.Int32 tmpValue = *((int*)(((byte*)(_this)) + 24));
                global::System.GC.KeepAlive(this);
                return ((int)(tmpValue));
            }
        }
        
        /// <summary>
        /// Reverse the sequence.
        /// </summary>
        public unsafe void Reverse()
        {
            NativePointSequence* _this = this.NativeInstance;
            Module1.Reverse(((global::NCollection_BaseSequence*)(_this)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Transpose the items of the sequence.
        /// </summary>
        public unsafe void Exchange(int I, int J)
        {
            NativePointSequence* _this = this.NativeInstance;
            Module1.Exchange(((global::NCollection_BaseSequence*)(_this)), I, J);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Appends the item <br>theItem</br> to the sequence.
        /// </summary>
        /// <param name="theItem">global::Occt.gp_Pnt</param>
        public unsafe void Append(gp_Pnt theItem)
        {
            NativePointSequence* _this = this.NativeInstance;
            global::gp_Pnt* _theItem = Module1._ToCPP(theItem);
            Module1.Append(_this, _theItem);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Prepends the item <br>theItem</br> to the sequence.
        /// </summary>
        /// <param name="theItem">global::Occt.gp_Pnt</param>
        public unsafe void Prepend(gp_Pnt theItem)
        {
            NativePointSequence* _this = this.NativeInstance;
            global::gp_Pnt* _theItem = Module1._ToCPP(theItem);
            Module1.Prepend(_this, _theItem);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Inserts the item <br>theItem</br> right before item number <br>theIndex</br>
        /// into the sequence. Raises OutOfRange if <br>theIndex</br> is
        /// lower than the lower index, or greater than Length + 1.
        /// Warning: With the current implementation, if <br>theIndex</br> is equal to
        /// Length + 1, InsertBefore raises the exception OutOfRange and
        /// not NoSuchItem, as stated in previous versions.
        /// </summary>
        /// <param name="theIndex">global::System.Int32</param>
        /// <param name="theItem">global::Occt.gp_Pnt</param>
        public unsafe void InsertBefore(int theIndex, gp_Pnt theItem)
        {
            NativePointSequence* _this = this.NativeInstance;
            global::gp_Pnt* _theItem = Module1._ToCPP(theItem);
            // InsertBefore(i) is carried out as InsertAfter(i - 1), so InsertBefore(1) becomes
            // InsertAfter(0) and puts the point at the front.
            Module1.InsertAfter(_this, (theIndex - 1), _theItem);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Inserts the item <br>theItem</br> after the item number <br>theIndex</br>
        /// in the sequence. Raises OutOfRange if <br>theIndex</br> is lower than
        /// the lower index or greater than the upper index
        /// </summary>
        /// <param name="theIndex">global::System.Int32</param>
        /// <param name="theItem">global::Occt.gp_Pnt</param>
        public unsafe void InsertAfter(int theIndex, gp_Pnt theItem)
        {
            NativePointSequence* _this = this.NativeInstance;
            global::gp_Pnt* _theItem = Module1._ToCPP(theItem);
            Module1.InsertAfter(_this, theIndex, _theItem);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns the item number <br>Index</br> in the sequence
        /// Raises NoSuchItem if <br>Index</br> is greater than the length of the sequence.
        /// </summary>
        /// <returns>gp_Pnt</returns>
        public unsafe gp_Pnt this[int theIndex]
        {
            get
            {
                NativePointSequence* _this = this.NativeInstance;
                // theIndex is 1-based, like Lower and Upper.
                gp_Pnt tmpResult = Module1._ToNET(Module1.Value(_this, theIndex), false);
                global::System.GC.KeepAlive(this);
                return ((gp_Pnt)(tmpResult));
            }
        }
        
        public unsafe global::System.Collections.Generic.IEnumerator<gp_Pnt> GetEnumerator()
        {
            // The enumerator holds the raw native pointer and a reference to this wrapper, so the
            // sequence stays alive while it is being enumerated.
            return new global::Occt.TColgp_SequenceOfPnt.TColgp_SequenceOfPntEnum(this.NativeInstance) { _owner = this };
        }
        
        global::System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        
        /// <summary>
        /// Walks the native sequence through a native iterator that is allocated and freed by hand.
        /// </summary>
        public partial class TColgp_SequenceOfPntEnum : global::System.Collections.Generic.IEnumerator<gp_Pnt>
        {
            
            private unsafe NativePointSequence* _mixinVector;
            
            private unsafe NativePointSequence.Iterator* _iterator;
            internal object _owner;
            
            /// <summary>
            /// Starts at -1, before the first item.
            /// </summary>
            private int position = -1;
            
            public unsafe TColgp_SequenceOfPntEnum(NativePointSequence* mixinVector)
            {
                _mixinVector = mixinVector;
                // No iterator exists until one is created; Reset and DisposeNative skip the delete
                // while the pointer is null.
                _iterator = ((NativePointSequence.Iterator*)(null));
                position = -1;
            }

            public virtual unsafe void Reset()
            {
                NativePointSequence.Iterator* tmpIterValue = _iterator;
                if ((tmpIterValue != null))
                {
                    // Frees the 8-byte native iterator, then clears the pointer so a later Reset
                    // or dispose does not free it twice.
                    global::Occt.Module1.delete(((void*)(tmpIterValue)), ((uint)(8)));
                }
                _iterator = ((NativePointSequence.Iterator*)(null));
            }
            
            public virtual unsafe gp_Pnt Current
            {
                get
                {
                    // Follows the iterator's node pointer and reads the point 8 bytes into that
                    // node; this needs a live iterator, and a null _iterator gets dereferenced
                    // here.
                    gp_Pnt tmpResult = Module1._ToNET(((global::gp_Pnt*)(*((int*)(_iterator)) + 8)), false);
                    global::System.GC.KeepAlive(this);
                    return ((gp_Pnt)(tmpResult));
                }
            }
            
            unsafe object IEnumerator.Current
            {
                get
                {
                    gp_Pnt tmpResult = Module1._ToNET(((global::gp_Pnt*)(*((int*)(_iterator)) + 8)), false);
                    global::System.GC.KeepAlive(this);
                    return ((gp_Pnt)(tmpResult));
                }
            }
            private unsafe void DisposeNative()
            {
                // The pointer is cleared after the delete, so calling this twice frees the
                // memory only once.
                NativePointSequence.Iterator* tmpIterValue = _iterator;
                if ((tmpIterValue != null))
                {
                    global::Occt.Module1.delete(((void*)(tmpIterValue)), ((uint)(8)));
                }
                _iterator = ((NativePointSequence.Iterator*)(null));
                global::System.GC.KeepAlive(this);
            }

            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool A_0)
            {
                // Native memory is released only on an explicit Dispose, never from a finalizer
                // path.
                if (A_0)
                {
                    DisposeNative();
                }
            }
            
            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
                global::System.GC.KeepAlive(this);
            }
        }
    }
}
