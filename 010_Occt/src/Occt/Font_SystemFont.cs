/*
 * Managed wrappers for a native system-font object and two native collections, a list of fonts and
 * a sequence of ASCII string handles. Font_SystemFont follows the reflective DownCast pattern,
 * offering the pointer to subclasses registered in classTree.subclassMap before wrapping it as
 * Font_SystemFont. The collection wrappers read counts straight from fixed offsets in the native
 * object, call Module1 for element access and reordering, and call GC.KeepAlive after each native
 * access. Their enumerators hold the raw collection pointer, a separately allocated native
 * iterator that Reset and Dispose delete, and a reference to the owning wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Serialization;
using Occt;
using NativeHandles;
namespace Occt
{
    /// <summary>
    /// Wrapper for the native Font_SystemFont, held through its Standard_Transient base pointer.
    /// </summary>
    public unsafe class Font_SystemFont: Standard_Transient
    {
        
        /// <summary>
        /// global:: picks the native struct, because the managed class shares its name.
        /// </summary>
        public unsafe Font_SystemFont(global::Font_SystemFont* instance): base((global::Standard_Transient*) instance)
        {
        }
        
        
        public Font_SystemFont(NativeInit.InitMode init): base(init)
        {
        }
        
        public new static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.Font_SystemFont_get_type_descriptor());
            }
        }
        
        /// <summary>
        /// Null gives null; otherwise the first non-null result from a registered subclass's
        /// DownCast(IntPtr), called by reflection, wins, and without one the pointer is wrapped as
        /// Font_SystemFont.
        /// </summary>
        public new static unsafe Font_SystemFont DownCast(global::Font_SystemFont* val)
        {
            if (val == null)
                return null;
            
            Type resultType = typeof(Font_SystemFont);
            
            if(classTree.subclassMap.ContainsKey(resultType))
            {
                foreach(Type dclassType in classTree.subclassMap[resultType])
                {
                    // Typed pointers cannot go into an object array, so the pointer is boxed as an
                    // IntPtr and binds to the subclass's IntPtr overload.
                    object obj = dclassType.InvokeMember("DownCast",
                        BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null,
                        new object[] { new System.IntPtr(val) });
                    
                    if (obj != null)
                    {
                        return (Font_SystemFont)obj;
                    }
                }
            }
            // A new wrapper per call, so results for the same pointer are not reference-equal.
            return new Font_SystemFont(val);
        }
        
        
        public new static unsafe Font_SystemFont DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so yields null.
            return DownCast((global::Font_SystemFont*) val.ToPointer());
        }
    }
    
    public sealed unsafe partial class Font_NListOfSystemFont: NCollection_BaseList, INCollection_List<Font_SystemFont>
    {
        
		/// <summary>
		/// Reinterprets a handle as the native list pointer; IntPtr.Zero maps to null and no type
		/// check is made.
		/// </summary>
		public static unsafe NativeSystemFontList* ToNativePointer(IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
                return null;
            return (NativeSystemFontList*)instancePtr.ToPointer();
        }

        /// <summary>
        /// deleteOnFinalize is forwarded to the constructor; MarshalAs U1 makes the flag one byte
        /// for interop callers.
        /// </summary>
        public static Font_NListOfSystemFont Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new Font_NListOfSystemFont((NativeSystemFontList*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Uses the constructor's default ownership.
        /// </summary>
        public static Font_NListOfSystemFont Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new Font_NListOfSystemFont((NativeSystemFontList*)instance.ToPointer());
        }
        
        public sealed override unsafe object Clone()
        {
            // The clone shares NativeInstance with ownership false, so it stays usable only while
            // the native list exists.
            return new Font_NListOfSystemFont((global::NativeSystemFontList*)NativeInstance, false);
        }
        
        public int Size
        {
            get
            {
                // Reads the 32-bit count at byte offset 16 of the native list directly, without a
                // native call.
                var result = *(int*)((byte*)NativeInstance + 16);
                // Keeps this wrapper reachable until the raw read finishes, so it cannot be
                // finalized while NativeInstance is in use.
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public Font_SystemFont First
        {
            get
            {
                // Module1 fetches the first element and _ToNET wraps the returned native value as
                // a Font_SystemFont.
                var result = Module1._ToNET(Module1.NCollection_List_Font_SystemFont_GetFirst(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public Font_SystemFont Last
        {
            get
            {
                // Same as First, but for the tail element.
                var result = Module1._ToNET(Module1.NCollection_List_Font_SystemFont_GetLast(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public void Reverse()
        {
            // Reverses the native list in place through its NCollection_BaseList base pointer.
            Module1.NCollection_List_Font_SystemFont_Reverse((global::NCollection_BaseList*)NativeInstance);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// new hides the base method, so a call through a base-class reference reaches the base
        /// version instead of this typed enumerator.
        /// </summary>
        public new IEnumerator<Font_SystemFont> GetEnumerator()
        {
			// The enumerator holds the raw list pointer and a reference to this wrapper, which
			// keeps the wrapper alive for the enumeration.
			return new Font_NListOfSystemFontEnum((global::NativeSystemFontList*)this.NativeInstance) { _owner = this };
		}
		
        /// <summary>
        /// The non-generic IEnumerable path forwards to the typed enumerator, so both share one
        /// implementation.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
			return GetEnumerator();
		}

        /// <summary>
        /// A second non-generic entry point returning the same typed enumerator.
        /// </summary>
        public new System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }
		
        public partial class Font_NListOfSystemFontEnum: IEnumerator<Font_SystemFont>
        {
            
            /// <summary>
            /// Raw pointer to the list being enumerated, taken from the wrapper at creation.
            /// </summary>
            private unsafe NativeSystemFontList* _mixinVector;
            
            /// <summary>
            /// Native iterator, null at construction; Reset and ReleaseIterator delete it and set
            /// it back to null, so repeated calls do no harm.
            /// </summary>
            private unsafe NativeSystemFontListIterator* _iterator;
            /// <summary>
            /// Set by GetEnumerator to the list wrapper, keeping the list reachable while the
            /// enumerator exists.
            /// </summary>
            internal object _owner;
            
            private int position;

            
            public unsafe Font_NListOfSystemFontEnum(NativeSystemFontList* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            /// <summary>
            /// Deletes any current iterator so enumeration can start over; with no iterator it only
            /// leaves the field null.
            /// </summary>
            public virtual unsafe void Reset()
            {
                NativeSystemFontListIterator* pIterator = _iterator;
                if (pIterator != null)
                {
                    
                            Module1.delete((void*)pIterator, 8u);
                }

                _iterator = null;
            }

            public virtual unsafe Font_SystemFont Current
            {
                get
                {
                    // Reads the first 32-bit word of the iterator as an address, then loads the
                    // 32-bit word four bytes past it as the Font_SystemFont pointer; since it
                    // dereferences _iterator, a live iterator is required.
                    var result = Module1._ToNET((global::Font_SystemFont*)*(int*)(*(int*)_iterator + 4));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Same two loads as the typed Current, returned as object.
                    var result = Module1._ToNET((global::Font_SystemFont*)*(int*)(*(int*)_iterator + 4));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            /// <summary>
            /// Same deletion as Reset, plus GC.KeepAlive so the enumerator stays reachable until
            /// the delete completes.
            /// </summary>
            unsafe void ReleaseIterator()
            {
                NativeSystemFontListIterator* pIterator = _iterator;
                if (pIterator != null)
                {
                    
                            Module1.delete((void*)pIterator, 8u);
                }
                _iterator = null;
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Only an explicit Dispose releases the iterator; with disposing false nothing is
            /// freed.
            /// </summary>
            protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    ReleaseIterator();
                }
            }
            public void Dispose()
            {
                Dispose(true);
                // SuppressFinalize skips any finalizer once the iterator has already been
                // released.
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
        
    } // Font_NListOfSystemFont
    
    public sealed unsafe partial class TColStd_SequenceOfHAsciiString: NCollection_BaseSequence, INCollection_Sequence<TCollection_HAsciiString>
    {
        
		/// <summary>
		/// Reinterprets a handle as the native sequence pointer, mapping IntPtr.Zero to null
		/// without a type check.
		/// </summary>
		public static unsafe NativeAsciiStringSequence* ToNativePointer(IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
                return null;
            return (NativeAsciiStringSequence*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Same ownership choice as the list's Cast; the flag is forwarded to the constructor.
        /// </summary>
        public static TColStd_SequenceOfHAsciiString Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new TColStd_SequenceOfHAsciiString((NativeAsciiStringSequence*)instance.ToPointer(), deleteOnFinalize);
        }
        public static TColStd_SequenceOfHAsciiString Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new TColStd_SequenceOfHAsciiString((NativeAsciiStringSequence*)instance.ToPointer());
        }
        
        public sealed override unsafe object Clone()
        {
            // The clone wraps the same sequence with ownership false and does not copy its items.
            return new TColStd_SequenceOfHAsciiString((global::NativeAsciiStringSequence*)NativeInstance, false);
        }
        
        public int Size
        {
            get
            {
                // Size, Length and Upper all read the same 32-bit count at byte offset 24, so they
                // always agree.
                var result = *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public int Length
        {
            get
            {
                var result = *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Empty exactly when that stored count is zero.
                var result = *(int*)((byte*)NativeInstance + 24) == 0;
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public int Lower
        {
            get
            {
                // Indexing is 1-based: for a sequence of three strings Lower is 1 and Upper is 3,
                // and an empty one gives Lower 1 and Upper 0.
                var result = 1;
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public int Upper
        {
            get
            {
                var result = *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public void Reverse()
        {
            // Reverses the order in place through the NCollection_BaseSequence base pointer.
            Module1.NCollection_Sequence_TCollection_HAsciiString_Reverse((global::NCollection_BaseSequence*)NativeInstance);
            GC.KeepAlive(this);
        }
        
        public void Exchange( int I,  int J)
        {
            Module1.NCollection_Sequence_TCollection_HAsciiString_Exchange((global::NCollection_BaseSequence*)NativeInstance, I, J);
            GC.KeepAlive(this);
        }
        
        public TCollection_HAsciiString this [int theIndex]
        {
            get
            {
                // The index is passed unchecked to Module1, valid positions running from Lower to
                // Upper, and the returned handle is wrapped by _ToNET.
                var result = Module1._ToNET(Module1.NCollection_Sequence_TCollection_HAsciiString___Item(NativeInstance, theIndex));
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public new IEnumerator<TCollection_HAsciiString> GetEnumerator()
        {
			// Hands the enumerator the sequence pointer and this wrapper as owner, so the sequence
			// stays reachable during enumeration.
			return new TColStd_SequenceOfHAsciiStringEnum((global::NativeAsciiStringSequence*)this.NativeInstance) { _owner = this };
		}
		
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
			return GetEnumerator();
		}

        public new System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }
		
        public partial class TColStd_SequenceOfHAsciiStringEnum: IEnumerator<TCollection_HAsciiString>
        {
            
            private unsafe NativeAsciiStringSequence* _mixinVector;
            
            /// <summary>
            /// Native iterator over the sequence, null at construction and again after Reset or
            /// ReleaseIterator.
            /// </summary>
            private unsafe NativeAsciiStringSequence.Iterator* _iterator;
            internal object _owner;
            
            private int position;

            
            public unsafe TColStd_SequenceOfHAsciiStringEnum(NativeAsciiStringSequence* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            public virtual unsafe void Reset()
            {
                NativeAsciiStringSequence.Iterator* pIterator = _iterator;
                if (pIterator != null)
                {
                    
                            Module1.delete((void*)pIterator, 8u);
                }

                _iterator = null;
            }

            public virtual unsafe TCollection_HAsciiString Current
            {
                get
                {
                    // Unlike the list enumerator, only one load is made: the iterator's first
                    // 32-bit word is read as an address and the handle eight bytes past it is
                    // passed by address to _ToNET.
                    var result = Module1._ToNET((global::opencascade.HAsciiStringHandle*)(*(int*)_iterator + 8));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Same address computation as the typed Current, returned as object.
                    var result = Module1._ToNET((global::opencascade.HAsciiStringHandle*)(*(int*)_iterator + 8));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            /// <summary>
            /// Deletes the iterator as Reset does, then keeps the enumerator alive until that
            /// delete has finished.
            /// </summary>
            unsafe void ReleaseIterator()
            {
                NativeAsciiStringSequence.Iterator* pIterator = _iterator;
                if (pIterator != null)
                {
                    
                            Module1.delete((void*)pIterator, 8u);
                }
                _iterator = null;
                GC.KeepAlive(this);
            }

            protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    ReleaseIterator();
                }
            }
            public void Dispose()
            {
                // Releases the iterator first, then suppresses finalization because nothing native
                // remains to free.
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
        
    } // TColStd_SequenceOfHAsciiString
    
}
