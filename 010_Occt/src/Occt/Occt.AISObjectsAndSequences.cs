/*
 * Wraps native collection, geometry and interactive-object types in managed classes that forward
 * each member to a native pointer. The two sequence classes give 1-based indexed access, insertion
 * and enumeration over a native sequence, and they implement InsertBefore with the native
 * InsertAfter. Every call that touches the native instance ends with GC.KeepAlive. Their nested
 * enumerators hold a native iterator pointer, which Reset and Dispose delete, and an owner
 * reference that keeps the sequence reachable. The transient wrappers share one DownCast scheme:
 * by reflection over Standard_Transient.classTree.subclassMap, they try each registered subclass's
 * static DownCast before wrapping the pointer as the declared type.
 */
#pragma warning disable CA1999
#pragma warning disable CA1829
#pragma warning disable CA1810
#pragma warning disable CA1806

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using opencascade;
using NativeHandles;


namespace Occt 
{
    /// <summary>
    /// Class TColStd_SequenceOfExtendedString
    /// </summary>
    public sealed unsafe partial class TColStd_SequenceOfExtendedString : NCollection_BaseSequence, Occt.INCollection_Sequence<TCollection_ExtendedString> //template
    {
        /// <summary>
        /// Turns a raw address into the typed native sequence pointer. IntPtr.Zero is handled up
        /// front and returns null, so callers can test the result against null.
        /// </summary>
        public static new native.TColStd_ASequenceOfExtendedString* ToNativePointer(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) { return null; }
            return (native.TColStd_ASequenceOfExtendedString*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Wraps an existing native sequence at the given address and passes deleteOnFinalize
        /// straight to the constructor. A zero address yields null rather than a wrapper around
        /// nothing.
        /// </summary>
        public static TColStd_SequenceOfExtendedString Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            return new TColStd_SequenceOfExtendedString((native.TColStd_ASequenceOfExtendedString*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Works like the other Cast, but leaves the second constructor argument to the
        /// constructor's own default.
        /// </summary>
        public static new TColStd_SequenceOfExtendedString Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            return new TColStd_SequenceOfExtendedString((native.TColStd_ASequenceOfExtendedString*)instance.ToPointer());
        }

        /// <summary>
        /// Builds a second wrapper over the same native sequence, passing false as the second
        /// argument. Both objects point at one native instance, so a change made through either is
        /// visible through the other.
        /// </summary>
        public override object Clone()
        {
            return new TColStd_SequenceOfExtendedString((global::native.TColStd_ASequenceOfExtendedString*)NativeInstance, false);
        }

        /// <summary>
        /// Length
        /// </summary>
        /// <returns>
        /// Standard_Integer
        /// </returns>
        public int Size
        {
            get
            {
                // Size, Length and Upper all read the same native Length(), so they always agree
                // and are never cached.
                var __result0 = NativeInstance->Length();
                
                // Keeps this wrapper reachable until the native call has returned, so the
                // collector cannot finalize it while its native pointer is in use. The same call
                // closes every member here that touches NativeInstance.
                GC.KeepAlive(this);
                return __result0;
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        /// <returns>
        /// Standard_Integer
        /// </returns>
        public int Length
        {
            get
            {
                var __result0 = NativeInstance->Length();
                
                GC.KeepAlive(this);
                return __result0;
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        /// <returns>
        /// Standard_Boolean
        /// </returns>
        public new bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)] //Length
            get
            {
                // IsEmpty is worked out from Length() rather than taken from the base class.
                // Because of the new modifier, code that holds an NCollection_BaseSequence
                // reference still calls the inherited IsEmpty, not this one.
                var __result0 = NativeInstance->Length() == 0;
                
                GC.KeepAlive(this);
                return __result0;
            }
        }

        /// <summary>
        /// Lower
        /// </summary>
        /// <returns>
        /// Standard_Integer
        /// </returns>
        public int Lower
        {
            get
            {
                var __native = NativeInstance;
                
                GC.KeepAlive(this);
                // The lower bound is the constant 1. With three items, Lower is 1 and Upper is 3.
                // With none, Lower is 1 and Upper is 0, so a loop from Lower to Upper runs zero
                // times.
                return 1;
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        /// <returns>
        /// Standard_Integer
        /// </returns>
        public int Upper
        {
            get
            {
                // Upper equals Length because indexing starts at 1, not 0.
                var __result0 = NativeInstance->Length();
                
                GC.KeepAlive(this);
                return __result0;
            }
        }

        public void Reverse()
        {
            // Reverses the element order in place, so the items at index 1 and index Length trade
            // places, and so on inward.
            NativeInstance->Reverse();
            GC.KeepAlive(this);
        }

        /// <param name="I">
        /// Standard_Integer
        /// </param>
        public void Exchange(int I, int J)
        {
            NativeInstance->Exchange(I, J);
            GC.KeepAlive(this);
        }

        /// <param name="theItem">
        /// const TCollection_ExtendedString&
        /// </param>
        public void Append(TCollection_ExtendedString theItem)
        {
            // The native pointer is read before the argument check. A null item still throws
            // NullReferenceException before anything is appended.
            var __native = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
                throw new NullReferenceException();
            var __value1 = theItem.NativeInstance;
            // Hands the item's native pointer to native Append, which adds it after the current
            // last index.
            __native->Append(__value1);
            GC.KeepAlive(this);
        }

        public void Prepend(TCollection_ExtendedString theItem)
        {
            // Mirrors Append but adds at the front, so every existing item's index goes up by one.
            var __native = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
                throw new NullReferenceException();
            var __value1 = theItem.NativeInstance;
            __native->Prepend(__value1);
            GC.KeepAlive(this);
        }

        /// <param name="theItem">
        /// const TCollection_ExtendedString&
        /// </param>
        public void InsertBefore(int theIndex, TCollection_ExtendedString theItem)
        {
            var __native = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
                throw new NullReferenceException();
            var __value2 = theItem.NativeInstance;
            // Insertion before position i is expressed as insertion after i − 1. For example,
            // InsertBefore(1, s) becomes InsertAfter(0, s) and puts s first. InsertBefore(3, s) on
            // a five-item sequence becomes InsertAfter(2, s), so s lands at index 3 and the old
            // items 3 to 5 move to 4 to 6.
            __native->InsertAfter(theIndex - 1, __value2);
            GC.KeepAlive(this);
        }

        /// <param name="theItem">
        /// const TCollection_ExtendedString&
        /// </param>
        public void InsertAfter(int theIndex, TCollection_ExtendedString theItem)
        {
            var __native = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
                throw new NullReferenceException();
            var __value2 = theItem.NativeInstance;
            // The index is passed unchanged, unlike InsertBefore, which subtracts one first.
            __native->InsertAfter(theIndex, __value2);
            GC.KeepAlive(this);
        }

        /// <param name="theIndex">
        /// Standard_Integer
        /// </param>
        public TCollection_ExtendedString this[int theIndex]
        {
            get
            {
                TCollection_ExtendedString __result0;
                // Reads the element at a 1-based index through native Value. There is no range
                // check on the managed side.
                var __ret = NativeInstance->Value(theIndex);
                // Each read builds a new managed wrapper, so two reads of the same index give
                // objects for which ReferenceEquals is false.
                __result0 = new TCollection_ExtendedString(__ret, false);
                
                GC.KeepAlive(this);
                return __result0;
            }
                        set
            {
                var __native = NativeInstance;
                // A null value throws before ChangeValue is reached, so the stored element is left
                // untouched.
                if (object.ReferenceEquals(value, null))
                    throw new NullReferenceException();
                // The following statement writes through the slot pointer returned by ChangeValue.
                // It copies the value at the item's native pointer into that slot and does not
                // store the managed wrapper itself.
                var __value1 = value.NativeInstance;
                (*__native->ChangeValue(theIndex)) = *__value1;
                GC.KeepAlive(this);
            }
            
        }

        public IEnumerator<TCollection_ExtendedString> GetEnumerator()
        {
            // Gives the enumerator the raw native pointer plus an _owner reference to this
            // sequence. That reference keeps the sequence reachable for as long as the enumerator
            // is.
            return new TColStd_SequenceOfExtendedStringEnum((global::native.TColStd_ASequenceOfExtendedString*)NativeInstance) { _owner = this };
        }
        /// <summary>
        /// Offers non-generic enumeration through a named method and routes it to the generic
        /// GetEnumerator.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Explicit IEnumerable implementation, used when the sequence is enumerated as a
        /// non-generic IEnumerable. It also ends in the generic enumerator, so all three entry
        /// points produce the same enumerator type.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<TCollection_ExtendedString>)this).GetEnumerator();
        }
        public partial class TColStd_SequenceOfExtendedStringEnum : IEnumerator<TCollection_ExtendedString>
        {
            /// <summary>
            /// The native sequence this enumerator reads from. Neither Reset nor Dispose frees it;
            /// they only touch _iterator.
            /// </summary>
            native.TColStd_ASequenceOfExtendedString* _mixinVector = null;
            /// <summary>
            /// Native iterator, null at construction. Reset and __Dtor delete it and set it back to
            /// null, so calling either twice never deletes the same iterator twice.
            /// </summary>
            native.TColStd_ASequenceOfExtendedString.Iterator* _iterator = null;
            /// <summary>
            /// Holds the managed sequence only to keep it reachable, because _mixinVector is a raw
            /// pointer that the collector does not track.
            /// </summary>
            internal object _owner;
            int position = -1;
            
            public TColStd_SequenceOfExtendedStringEnum(native.TColStd_ASequenceOfExtendedString* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
            
            /// <summary>
            /// Releases the current native iterator and clears the pointer, leaving _iterator null
            /// just as it was after construction.
            /// </summary>
            public unsafe virtual void Reset()
            {
                if (_iterator != null) { native.TColStd_ASequenceOfExtendedString.Iterator.Delete(_iterator); }
                _iterator = null;
            }
            
            public virtual TCollection_ExtendedString Current
            {
                get
                {
                    TCollection_ExtendedString __result0;
                    // Dereferences _iterator with no null check, so Current may only be read while
                    // an iterator exists. After Reset or Dispose, the pointer is null.
                    var __ret = ((*_iterator).Value());
                    __result0 = new TCollection_ExtendedString(__ret, false);
                    
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            /// <summary>
            /// The non-generic Current builds its own new wrapper in the same way, so it returns a
            /// different object from the generic property.
            /// </summary>
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    TCollection_ExtendedString __result0;
                    var __ret = ((*_iterator).Value());
                    __result0 = new TCollection_ExtendedString(__ret, false);
                    
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            //native dtor
            private unsafe void __Dtor()
            {
                {
                    // The null check lets __Dtor run after a Reset or an earlier Dispose without
                    // deleting anything a second time.
                    if (_iterator != null)
                        native.TColStd_ASequenceOfExtendedString.Iterator.Delete(_iterator);
                    _iterator = null;
                }
				System.GC.KeepAlive(this);
            }
            
            /// <summary>
            /// Only the disposing path frees the iterator. A call with false does nothing here.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    __Dtor();
                }
            }

            /// <summary>
            /// Frees the iterator through Dispose(true), then tells the collector this object needs
            /// no finalization.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
                System.GC.KeepAlive(this);
            }
        }
    }
    
    /// <summary>
    /// Class Aspect_SequenceOfColor
    /// </summary>
    public sealed unsafe partial class Aspect_SequenceOfColor : NCollection_BaseSequence, Occt.INCollection_Sequence<Quantity_Color> //template
    {
        /// <summary>
        /// Does the same address conversion for colour sequences: a zero address gives null, and
        /// any other address becomes a typed native pointer.
        /// </summary>
        public static new native.Aspect_ASequenceOfColor* ToNativePointer(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) { return null; }
            return (native.Aspect_ASequenceOfColor*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Wraps an existing native colour sequence and forwards deleteOnFinalize to the
        /// constructor. A zero address gives null.
        /// </summary>
        public static Aspect_SequenceOfColor Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            return new Aspect_SequenceOfColor((native.Aspect_ASequenceOfColor*)instance.ToPointer(), deleteOnFinalize);
        }

        public static new Aspect_SequenceOfColor Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            return new Aspect_SequenceOfColor((native.Aspect_ASequenceOfColor*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native instance, so the clone and the original read and change the
        /// same colours.
        /// </summary>
        public override object Clone()
        {
            return new Aspect_SequenceOfColor((global::native.Aspect_ASequenceOfColor*)NativeInstance, false);
        }

        /// <summary>
        /// Length
        /// </summary>
        /// <returns>
        /// Standard_Integer
        /// </returns>
        public int Size
        {
            get
            {
                // Length is read from the native sequence on every access, so it reflects changes
                // made through any wrapper of the same sequence.
                var __result0 = NativeInstance->Length();
                
                GC.KeepAlive(this);
                return __result0;
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        /// <returns>
        /// Standard_Integer
        /// </returns>
        public int Length
        {
            get
            {
                var __result0 = NativeInstance->Length();
                
                GC.KeepAlive(this);
                return __result0;
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        /// <returns>
        /// Standard_Boolean
        /// </returns>
        public new bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)] //Length
            get
            {
                // Empty means Length() is zero. Like the string sequence, this hides the base
                // IsEmpty.
                var __result0 = NativeInstance->Length() == 0;
                
                GC.KeepAlive(this);
                return __result0;
            }
        }

        /// <summary>
        /// Lower
        /// </summary>
        /// <returns>
        /// Standard_Integer
        /// </returns>
        public int Lower
        {
            get
            {
                var __native = NativeInstance;
                
                GC.KeepAlive(this);
                // The lower bound is fixed at 1, so valid indices run from 1 through Upper.
                return 1;
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        /// <returns>
        /// Standard_Integer
        /// </returns>
        public int Upper
        {
            get
            {
                var __result0 = NativeInstance->Length();
                
                GC.KeepAlive(this);
                return __result0;
            }
        }

        public void Reverse()
        {
            NativeInstance->Reverse();
            GC.KeepAlive(this);
        }

        /// <param name="I">
        /// Standard_Integer
        /// </param>
        public void Exchange(int I, int J)
        {
            // Both indices are 1-based. For example, Exchange(1, Length) swaps the first and last
            // colours.
            NativeInstance->Exchange(I, J);
            GC.KeepAlive(this);
        }

        /// <param name="theItem">
        /// const Quantity_Color&
        /// </param>
        public void Append(Quantity_Color theItem)
        {
            var __native = NativeInstance;
            // A null colour throws NullReferenceException before the native sequence is changed.
            if (object.ReferenceEquals(theItem, null))
                throw new NullReferenceException();
            var __value1 = theItem.NativeInstance;
            __native->Append(__value1);
            GC.KeepAlive(this);
        }

        public void Prepend(Quantity_Color theItem)
        {
            var __native = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
                throw new NullReferenceException();
            var __value1 = theItem.NativeInstance;
            // Adding at the front shifts every existing colour up by one index.
            __native->Prepend(__value1);
            GC.KeepAlive(this);
        }

        /// <param name="theItem">
        /// const Quantity_Color&
        /// </param>
        public void InsertBefore(int theIndex, Quantity_Color theItem)
        {
            var __native = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
                throw new NullReferenceException();
            var __value2 = theItem.NativeInstance;
            // Uses the same translation as the string sequence: InsertBefore(2, c) calls
            // InsertAfter(1, c), so c ends up at index 2.
            __native->InsertAfter(theIndex - 1, __value2);
            GC.KeepAlive(this);
        }

        /// <param name="theItem">
        /// const Quantity_Color&
        /// </param>
        public void InsertAfter(int theIndex, Quantity_Color theItem)
        {
            var __native = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
                throw new NullReferenceException();
            var __value2 = theItem.NativeInstance;
            // The index goes to the native InsertAfter exactly as given.
            __native->InsertAfter(theIndex, __value2);
            GC.KeepAlive(this);
        }

        /// <param name="theIndex">
        /// Standard_Integer
        /// </param>
        public Quantity_Color this[int theIndex]
        {
            get
            {
                Quantity_Color __result0;
                // This indexer is read-only: it has no setter, so this class cannot assign a
                // colour by index.
                var __ret = NativeInstance->Value(theIndex);
                // Each read makes a new Quantity_Color wrapper around the native result.
                __result0 = new Quantity_Color(__ret, false);
                
                GC.KeepAlive(this);
                return __result0;
            }
                        
        }

        public IEnumerator<Quantity_Color> GetEnumerator()
        {
            // Passes this as _owner so the colour sequence stays reachable during enumeration.
            return new Aspect_SequenceOfColorEnum((global::native.Aspect_ASequenceOfColor*)NativeInstance) { _owner = this };
        }
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Non-generic enumeration also ends in the generic GetEnumerator.
            return ((IEnumerable<Quantity_Color>)this).GetEnumerator();
        }
        public partial class Aspect_SequenceOfColorEnum : IEnumerator<Quantity_Color>
        {
            /// <summary>
            /// The enumerator reads from this native sequence but never deletes it.
            /// </summary>
            native.Aspect_ASequenceOfColor* _mixinVector = null;
            /// <summary>
            /// Native iterator, null at construction. Reset and __Dtor delete it and null it.
            /// </summary>
            native.Aspect_ASequenceOfColor.Iterator* _iterator = null;
            /// <summary>
            /// Keeps the managed colour sequence alive while only a raw pointer to it is held.
            /// </summary>
            internal object _owner;
            int position = -1;
            
            public Aspect_SequenceOfColorEnum(native.Aspect_ASequenceOfColor* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
            
            public unsafe virtual void Reset()
            {
                // Deletes any live iterator and clears the pointer, so a later Reset or Dispose
                // finds null and skips deletion.
                if (_iterator != null) { native.Aspect_ASequenceOfColor.Iterator.Delete(_iterator); }
                _iterator = null;
            }
            
            public virtual Quantity_Color Current
            {
                get
                {
                    Quantity_Color __result0;
                    // Needs a live iterator, because the pointer is dereferenced without a null
                    // check.
                    var __ret = ((*_iterator).Value());
                    __result0 = new Quantity_Color(__ret, false);
                    
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    Quantity_Color __result0;
                    var __ret = ((*_iterator).Value());
                    __result0 = new Quantity_Color(__ret, false);
                    
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            //native dtor
            private unsafe void __Dtor()
            {
                {
                    // Once Reset has already cleared the iterator, this check skips deletion.
                    if (_iterator != null)
                        native.Aspect_ASequenceOfColor.Iterator.Delete(_iterator);
                    _iterator = null;
                }
				System.GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Native cleanup runs only when disposing is true.
                if (disposing)
                {
                    __Dtor();
                }
            }

            /// <summary>
            /// Frees the iterator, then suppresses finalization for this enumerator.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
                System.GC.KeepAlive(this);
            }
        }
    }
    
    /// <summary>
    /// Class AIS_ColorScale
    /// </summary>
    public unsafe class AIS_ColorScale : AIS_InteractiveObject //class
    {
        //constructor
        public AIS_ColorScale(native.AIS_ColorScale* instance) : base((global::AIS_InteractiveObject*)instance)
        {
        }
        
        /// <summary>
        /// Passes an init mode to AIS_InteractiveObject. No native pointer is supplied by this
        /// constructor.
        /// </summary>
        public AIS_ColorScale(NativeInit.InitMode init) : base(init)
        {
        }
        
        /// <summary>
        /// Asks the native library for the class's type descriptor on every read, converts it with
        /// Module1._ToNET, and caches nothing.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type __result0;
                var __ret = opencascade.native.AIS_ColorScale.get_type_descriptor();
                __result0 = Module1._ToNET(__ret);
                
                return __result0;
            }
        }
        
        /// <param name="val">
        /// const AIS_ColorScale* val
        /// </param>
        new public static AIS_ColorScale DownCast(native.AIS_ColorScale* val)
        {
            // A null pointer returns null before any reflection work.
            if (val == null)
                return null;
            
            //Trying to call the correct Down-Cast based on the type deifintion
            System.Type nativeType = typeof(AIS_ColorScale);
            // A type with no subclassMap entry skips the loop and goes straight to being wrapped
            // as AIS_ColorScale.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(nativeType))
            {
                //Iterate all sub classes which might get returned
                foreach (var subClass in Standard_Transient.classTree.subclassMap[nativeType])
                {
                    // Calls each subclass's public static DownCast by name, with the address boxed
                    // as an IntPtr. A subclass therefore needs a DownCast(IntPtr) overload;
                    // otherwise InvokeMember throws MissingMethodException.
                    var invokeResult = subClass.InvokeMember
                        (
                             "DownCast",
                            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                            null,
                            null,
                            new object[] { new System.IntPtr(val) }
                        );
                    
                    // The first non-null result wins, so the order of the map decides which
                    // wrapper comes back. An entry whose DownCast returns some other type fails
                    // the cast with InvalidCastException.
                    if (invokeResult != null)
                        return ((AIS_ColorScale)invokeResult);
                }
            }
            
            // Fallback when no registered subclass returns a result: a plain AIS_ColorScale
            // wrapper over the pointer.
            return new AIS_ColorScale(val);
        }
        
        new public static AIS_ColorScale DownCast(System.IntPtr val)
        {
            // Converts the IntPtr and reuses the pointer overload, so IntPtr.Zero becomes a null
            // pointer and yields null.
            return DownCast((native.AIS_ColorScale*)val.ToPointer());
        }
        
        /// <param name="theValue">
        /// Standard_Real
        /// </param>
        /// <param name="theMin">
        /// Standard_Real
        /// </param>
        /// <param name="theMax">
        /// Standard_Real
        /// </param>
        /// <param name="theColorsCount">
        /// Standard_Integer
        /// </param>
        /// <param name="theColor">
        /// Quantity_Color&
        /// </param>
        [return: MarshalAs(UnmanagedType.I1)]
        public static bool FindColor(double theValue, double theMin, double theMax, int theColorsCount, out Quantity_Color theColor)
        {
            Quantity_Color theColor1;
            // The colour object is created here and assigned to the out parameter before the
            // native call, so the caller gets an object even when FindColor returns false. The
            // just-built object cannot be null, so the following check never throws.
            var theColor__local = new Quantity_Color();
            theColor = theColor__local;
            theColor1 = theColor__local;
            if (object.ReferenceEquals(theColor1, null))
                throw new NullReferenceException();
            var __value4 = theColor1.NativeInstance;
            // Returns the native success flag unchanged. theValue, theMin, theMax and
            // theColorsCount pass through with no managed validation.
            var __result0 = opencascade.native.AIS_ColorScale.FindColor(theValue, theMin, theMax, theColorsCount, __value4);
            
            return __result0;
        }

        /// <param name="theValue">
        /// Standard_Real
        /// </param>
        /// <param name="theMin">
        /// Standard_Real
        /// </param>
        /// <param name="theMax">
        /// Standard_Real
        /// </param>
        /// <param name="theColorsCount">
        /// Standard_Integer
        /// </param>
        /// <param name="theColor">
        /// Quantity_Color&
        /// </param>
        [return: MarshalAs(UnmanagedType.I1)]
        public static bool FindColor(double theValue, double theMin, double theMax, int theColorsCount, Graphic3d_Vec3d theColorHlsMin, Graphic3d_Vec3d theColorHlsMax, out Quantity_Color theColor)
        {
            Quantity_Color theColor1;
            // As in the simpler overload, theColor is allocated and assigned before any of the HLS
            // arguments are checked.
            var theColor__local = new Quantity_Color();
            theColor = theColor__local;
            theColor1 = theColor__local;
            if (object.ReferenceEquals(theColor1, null))
                throw new NullReferenceException();
            var __value6 = theColor1.NativeInstance;
            // theColorHlsMax is checked before theColorHlsMin. If either is null,
            // NullReferenceException is thrown and the native lookup never runs.
            if (object.ReferenceEquals(theColorHlsMax, null))
                throw new NullReferenceException();
            var __value5 = theColorHlsMax.NativeInstance;
            if (object.ReferenceEquals(theColorHlsMin, null))
                throw new NullReferenceException();
            var __value4 = theColorHlsMin.NativeInstance;
            // The native arguments go in the order minimum HLS, maximum HLS, then the output
            // colour, which is why they appear as __value4, __value5, __value6.
            var __result0 = opencascade.native.AIS_ColorScale.FindColor(theValue, theMin, theMax, theColorsCount, __value4, __value5, __value6);
            
            return __result0;
        }

        /// <param name="theHue">
        /// Standard_Real
        /// </param>
        public static double hueToValidRange(double theHue)
        {
            // Wraps a hue in degrees into 0 to 360 by adding or subtracting whole turns. For
            // example, −30 becomes 330, 725 becomes 365 and then 5, and −400 becomes −40 and then
            // 320. A NaN fails both comparisons and comes back unchanged.
            double __result0 = theHue;
            while (__result0 < 0.0)
            {
                __result0 += 360.0;
            }
            // The test is strictly greater-than, so exactly 360 is returned as 360 rather than 0,
            // and 0 stays 0. The result range is therefore [0, 360], inclusive at both ends.
            while (__result0 > 360.0)
            {
                __result0 -= 360.0;
            }
            
            return __result0;
        }
        
    }
    
    /// <summary>
    /// Class AIS_ConnectedInteractive
    /// </summary>
    public unsafe class AIS_ConnectedInteractive : AIS_InteractiveObject //class
    {
        //constructor
        public AIS_ConnectedInteractive(native.AIS_ConnectedInteractive* instance) : base((global::AIS_InteractiveObject*)instance)
        {
        }
        
        /// <summary>
        /// Passes the init mode to AIS_InteractiveObject.
        /// </summary>
        public AIS_ConnectedInteractive(NativeInit.InitMode init) : base(init)
        {
        }
        
        /// <summary>
        /// Fetches and converts the native type descriptor on every access.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type __result0;
                var __ret = opencascade.native.AIS_ConnectedInteractive.get_type_descriptor();
                __result0 = Module1._ToNET(__ret);
                
                return __result0;
            }
        }
        
        /// <param name="val">
        /// const AIS_ConnectedInteractive* val
        /// </param>
        new public static AIS_ConnectedInteractive DownCast(native.AIS_ConnectedInteractive* val)
        {
            // A null native pointer gives null.
            if (val == null)
                return null;
            
            //Trying to call the correct Down-Cast based on the type deifintion
            System.Type nativeType = typeof(AIS_ConnectedInteractive);
            // Uses the same reflective downcast as AIS_ColorScale: without a subclassMap entry,
            // the pointer is wrapped directly.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(nativeType))
            {
                //Iterate all sub classes which might get returned
                foreach (var subClass in Standard_Transient.classTree.subclassMap[nativeType])
                {
                    // Calls each registered subclass's public static DownCast(IntPtr) by
                    // reflection.
                    var invokeResult = subClass.InvokeMember
                        (
                             "DownCast",
                            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                            null,
                            null,
                            new object[] { new System.IntPtr(val) }
                        );
                    
                    // The first non-null result is cast to AIS_ConnectedInteractive and returned,
                    // and the remaining entries are skipped.
                    if (invokeResult != null)
                        return ((AIS_ConnectedInteractive)invokeResult);
                }
            }
            
            // Fallback wrapper of the declared type.
            return new AIS_ConnectedInteractive(val);
        }
        
        new public static AIS_ConnectedInteractive DownCast(System.IntPtr val)
        {
            // Converts the IntPtr and delegates to the pointer overload, so IntPtr.Zero gives
            // null.
            return DownCast((native.AIS_ConnectedInteractive*)val.ToPointer());
        }
        
    }
    
    /// <summary>
    /// Class AIS_ExclusionFilter
    /// </summary>
    public unsafe class AIS_ExclusionFilter : SelectMgr_Filter //class
    {
        //constructor
        public AIS_ExclusionFilter(native.AIS_ExclusionFilter* instance) : base((global::SelectMgr_Filter*)instance)
        {
        }
        
        /// <summary>
        /// Passes the init mode to SelectMgr_Filter, which is this class's base rather than
        /// AIS_InteractiveObject.
        /// </summary>
        public AIS_ExclusionFilter(NativeInit.InitMode init) : base(init)
        {
        }
        
        /// <summary>
        /// Reads the native type descriptor fresh on each access.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type __result0;
                var __ret = opencascade.native.AIS_ExclusionFilter.get_type_descriptor();
                __result0 = Module1._ToNET(__ret);
                
                return __result0;
            }
        }
        
        /// <param name="val">
        /// const AIS_ExclusionFilter* val
        /// </param>
        new public static AIS_ExclusionFilter DownCast(native.AIS_ExclusionFilter* val)
        {
            // A null pointer gives null before any subclass lookup.
            if (val == null)
                return null;
            
            //Trying to call the correct Down-Cast based on the type deifintion
            System.Type nativeType = typeof(AIS_ExclusionFilter);
            // Registered subclasses get the first chance to wrap the pointer.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(nativeType))
            {
                //Iterate all sub classes which might get returned
                foreach (var subClass in Standard_Transient.classTree.subclassMap[nativeType])
                {
                    // Calls each subclass's static DownCast with the address passed as an IntPtr.
                    var invokeResult = subClass.InvokeMember
                        (
                             "DownCast",
                            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                            null,
                            null,
                            new object[] { new System.IntPtr(val) }
                        );
                    
                    // Returns the first non-null result, cast to AIS_ExclusionFilter.
                    if (invokeResult != null)
                        return ((AIS_ExclusionFilter)invokeResult);
                }
            }
            
            // Falls back to a plain AIS_ExclusionFilter when no subclass returns a result.
            return new AIS_ExclusionFilter(val);
        }
        
        new public static AIS_ExclusionFilter DownCast(System.IntPtr val)
        {
            // IntPtr entry point; a zero address ends up returning null.
            return DownCast((native.AIS_ExclusionFilter*)val.ToPointer());
        }
        
    }
    
    /// <summary>
    /// Class AIS_GlobalStatus
    /// </summary>
    public unsafe partial class AIS_GlobalStatus : Standard_Transient //class
    {
        //constructor
        public AIS_GlobalStatus(native.AIS_GlobalStatus* instance) : base((native.Standard_Transient*)instance)
        {
        }
        
        /// <summary>
        /// Passes the init mode to Standard_Transient.
        /// </summary>
        public AIS_GlobalStatus(NativeInit.InitMode init) : base(init)
        {
        }
        
        /// <summary>
        /// Converts the native type descriptor on every read.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type __result0;
                var __ret = opencascade.native.AIS_GlobalStatus.get_type_descriptor();
                __result0 = Module1._ToNET(__ret);
                
                return __result0;
            }
        }
        
        /// <param name="val">
        /// const AIS_GlobalStatus* val
        /// </param>
        new public static AIS_GlobalStatus DownCast(native.AIS_GlobalStatus* val)
        {
            // A null pointer short-circuits to null.
            if (val == null)
                return null;
            
            //Trying to call the correct Down-Cast based on the type deifintion
            System.Type nativeType = typeof(AIS_GlobalStatus);
            // The subclass search runs only when this type has an entry in subclassMap.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(nativeType))
            {
                //Iterate all sub classes which might get returned
                foreach (var subClass in Standard_Transient.classTree.subclassMap[nativeType])
                {
                    // Invokes each subclass's public static DownCast(IntPtr) by reflection.
                    var invokeResult = subClass.InvokeMember
                        (
                             "DownCast",
                            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                            null,
                            null,
                            new object[] { new System.IntPtr(val) }
                        );
                    
                    // Returns the first non-null result, cast to AIS_GlobalStatus.
                    if (invokeResult != null)
                        return ((AIS_GlobalStatus)invokeResult);
                }
            }
            
            // Otherwise, wraps the pointer as AIS_GlobalStatus itself.
            return new AIS_GlobalStatus(val);
        }
        
        new public static AIS_GlobalStatus DownCast(System.IntPtr val)
        {
            // Converts the IntPtr and reuses the pointer overload.
            return DownCast((native.AIS_GlobalStatus*)val.ToPointer());
        }
        
        /// <summary>
        /// Reads and writes the native display mode as a plain integer, with no range check on
        /// either side.
        /// </summary>
        public int DisplayMode
        {
            get
            {
                var __result0 = NativeInstance->DisplayMode();
                GC.KeepAlive(this);
                
                return __result0;
            }
            
            set
            {
                NativeInstance->SetDisplayMode(value);
                GC.KeepAlive(this);
            }
        }
        
        public bool IsHilighted
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Compares the native result with zero to form a bool, so any non-zero value reads
                // as true.
                var __result0 = NativeInstance->IsHilighted() != 0;
                GC.KeepAlive(this);
                
                return __result0;
            }
            
            [param: MarshalAs(UnmanagedType.I1)]
            set
            {
                // Stores the highlight flag natively; IsHilighted reads it back on the next get.
                NativeInstance->SetHilightStatus(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Read-only. The native result is resolved through Prs3d_Drawer.DownCast rather than a
        /// plain constructor.
        /// </summary>
        public Prs3d_Drawer HilightStyle
        {
            get
            {
                Prs3d_Drawer __result0;
                var __ret = NativeInstance->HilightStyle();
                __result0 = Prs3d_Drawer.DownCast(__ret);
                
                GC.KeepAlive(this);
                return __result0;
            }
            
        }

        public TColStd_ListOfInteger SelectionModes
        {
            get
            {
                TColStd_ListOfInteger __result0;
                // Each read wraps the native result in a new TColStd_ListOfInteger using the
                // single-argument constructor.
                var __ret = NativeInstance->SelectionModes();
                __result0 = new TColStd_ListOfInteger(__ret);
                
                GC.KeepAlive(this);
                return __result0;
            }
            
        }

        public void ClearSelectionModes()
        {
            // Clears the selection modes on the native side; SelectionModes reads that state again
            // on its next access.
            NativeInstance->ClearSelectionModes();
            GC.KeepAlive(this);
        }

        public bool IsSubIntensityOn
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Uses the same non-zero-to-bool conversion as IsHilighted.
                var __result0 = NativeInstance->IsSubIntensityOn() != 0;
                GC.KeepAlive(this);
                
                return __result0;
            }
            
            [param: MarshalAs(UnmanagedType.I1)]
            set
            {
                // Writes the flag natively; the getter reads it back.
                NativeInstance->SetSubIntensityOn(value);
                GC.KeepAlive(this);
            }
        }

    }
    
    /// <summary>
    /// Class AIS_GraphicTool
    /// </summary>
    public sealed unsafe class AIS_GraphicTool //class
    {
        /// <summary>
        /// Parameterless constructor. The class has no fields, native pointer or other members.
        /// </summary>
        public AIS_GraphicTool()
        {
        }
    }
    
    /// <summary>
    /// Class Geom_Point
    /// </summary>
    public unsafe class Geom_Point : Geom_Geometry
    {
        //constructor
        public Geom_Point(native.Geom_Point* instance) : base((global::Geom_Geometry*)instance)
        {
        }
        
        /// <summary>
        /// Passes the init mode to Geom_Geometry.
        /// </summary>
        public Geom_Point(NativeInit.InitMode init) : base(init)
        {
        }
        
        /// <summary>
        /// Fetches and converts the native type descriptor on each access.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type __result0;
                var __ret = opencascade.native.Geom_Point.get_type_descriptor();
                __result0 = Module1._ToNET(__ret);
                
                return __result0;
            }
        }
        
        /// <param name="val">
        /// const Geom_Point* val
        /// </param>
        new public static Geom_Point DownCast(native.Geom_Point* val)
        {
            // A null pointer gives null.
            if (val == null)
                return null;
            
            //Trying to call the correct Down-Cast based on the type deifintion
            System.Type nativeType = typeof(Geom_Point);
            // Registered subclasses of Geom_Point get the first chance to wrap the pointer.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(nativeType))
            {
                //Iterate all sub classes which might get returned
                foreach (var subClass in Standard_Transient.classTree.subclassMap[nativeType])
                {
                    // Calls each subclass's static DownCast(IntPtr) through InvokeMember.
                    var invokeResult = subClass.InvokeMember
                        (
                             "DownCast",
                            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                            null,
                            null,
                            new object[] { new System.IntPtr(val) }
                        );
                    
                    // Returns the first non-null result, cast to Geom_Point.
                    if (invokeResult != null)
                        return ((Geom_Point)invokeResult);
                }
            }
            
            // Fallback: a Geom_Point wrapper over the pointer.
            return new Geom_Point(val);
        }
        
        new public static Geom_Point DownCast(System.IntPtr val)
        {
            // Converts the IntPtr and defers to the pointer overload, so a zero address yields
            // null.
            return DownCast((native.Geom_Point*)val.ToPointer());
        }
        
    }
    
    /// <summary>
    /// Class AIS_Line
    /// </summary>
    public unsafe class AIS_Line : AIS_InteractiveObject //class
    {
        //constructor
        public AIS_Line(native.AIS_Line* instance) : base((global::AIS_InteractiveObject*)instance)
        {
        }
        
        /// <summary>
        /// Passes the init mode to AIS_InteractiveObject.
        /// </summary>
        public AIS_Line(NativeInit.InitMode init) : base(init)
        {
        }
        
        /// <summary>
        /// Reads the native type descriptor fresh on every access.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type __result0;
                var __ret = opencascade.native.AIS_Line.get_type_descriptor();
                __result0 = Module1._ToNET(__ret);
                
                return __result0;
            }
        }
        
        /// <param name="val">
        /// const AIS_Line* val
        /// </param>
        new public static AIS_Line DownCast(native.AIS_Line* val)
        {
            // A null pointer returns null immediately.
            if (val == null)
                return null;
            
            //Trying to call the correct Down-Cast based on the type deifintion
            System.Type nativeType = typeof(AIS_Line);
            // Looks up registered subclasses of AIS_Line in subclassMap.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(nativeType))
            {
                //Iterate all sub classes which might get returned
                foreach (var subClass in Standard_Transient.classTree.subclassMap[nativeType])
                {
                    // Calls each subclass's public static DownCast(IntPtr) by reflection.
                    var invokeResult = subClass.InvokeMember
                        (
                             "DownCast",
                            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                            null,
                            null,
                            new object[] { new System.IntPtr(val) }
                        );
                    
                    // Returns the first non-null result, cast to AIS_Line.
                    if (invokeResult != null)
                        return ((AIS_Line)invokeResult);
                }
            }
            
            // Wraps the pointer as AIS_Line when no subclass returns a result.
            return new AIS_Line(val);
        }
        
        new public static AIS_Line DownCast(System.IntPtr val)
        {
            // Converts the IntPtr and delegates to the pointer overload; IntPtr.Zero yields null.
            return DownCast((native.AIS_Line*)val.ToPointer());
        }
        
    }
    
}
