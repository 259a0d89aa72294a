/*
 * Managed wrappers that pass raw pointers to native routines in Module1. BOPDS_MapOfPair wraps a
 * native pair map and walks it with a native iterator. BopdsDSNativeHandle holds a BOPDS_DS
 * pointer together with an ownership flag. BOPDS_DS exposes the queries and updates of its native
 * object. Most members read NativeInstance, pass it with the unwrapped arguments to one Module1
 * routine, then call GC.KeepAlive(this) so the wrapper stays reachable until that native call
 * returns. Size, Interferences and the enumerator read native memory at fixed byte offsets instead
 * of calling out, so they depend on the native layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{

public sealed partial class BOPDS_MapOfPair : NCollection_BaseMap, INCollection_Map<BOPDS_Pair> {

    /// <summary>
    /// IntPtr.Zero maps to null, and no check is made that a non-zero address really holds a map.
    /// </summary>
    public new static unsafe NativeMapOfPair* ToNative(IntPtr instancePtr) {
        if (instancePtr == IntPtr.Zero)
            return null;
        return (NativeMapOfPair*) instancePtr.ToPointer();
    }
    
    /// <summary>
    /// Returns null for IntPtr.Zero instead of a wrapper over a null pointer; deleteOnFinalize is
    /// handed to the constructor unchanged.
    /// </summary>
    public new static unsafe BOPDS_MapOfPair Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize) {
        return (instance == IntPtr.Zero) ? null : new BOPDS_MapOfPair((NativeMapOfPair*)instance.ToPointer(), deleteOnFinalize);
    }
    
    /// <summary>
    /// This overload leaves the ownership flag to the single-argument constructor's default.
    /// </summary>
    public new static unsafe BOPDS_MapOfPair Cast(IntPtr instance) {
        return (instance == IntPtr.Zero) ? null : new BOPDS_MapOfPair((NativeMapOfPair*)instance.ToPointer());
    }
    
    /// <summary>
    /// Shares the native map rather than copying it: the clone points at the same NativeInstance
    /// and is built with false, so changes made through either wrapper are seen by both.
    /// </summary>
    public override unsafe object Clone() {
        return new BOPDS_MapOfPair(this.NativeInstance, false);
    }

    /// <summary>
    /// N goes straight to Module1.atja with no range check on the managed side.
    /// </summary>
    public unsafe void ReSize(int N) {
        Module1.atja(this.NativeInstance, N);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// A null theObject raises NullReferenceException before any native call, so the map is left
    /// untouched; the returned bool is whatever Module1.atiz reports.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool Add(BOPDS_Pair theObject) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        if (object.ReferenceEquals(theObject, null))
            throw new System.NullReferenceException();
        global::BOPDS_Pair* theObject_local = theObject.NativeInstance;
        bool __ret = Module1.atiz(to_this_local, theObject_local);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// Unlike Add and Remove, theOther is not checked explicitly; a null argument still throws
    /// NullReferenceException when its NativeInstance is read, before the native call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool Contains(BOPDS_MapOfPair theOther) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theOther_local = theOther.NativeInstance;
        bool __ret = Module1.atwy(to_this_local, theOther_local);
        GC.KeepAlive(this);
        return __ret;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool Remove(BOPDS_Pair theObject) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        if (object.ReferenceEquals(theObject, null))
            throw new System.NullReferenceException();
        global::BOPDS_Pair* theObject_local = theObject.NativeInstance;
        bool __ret = Module1.atiy(to_this_local, theObject_local);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// Reads a 32-bit int directly at byte offset 20 of the native map instead of calling a native
    /// routine, so the value is right only while that layout matches the native object.
    /// </summary>
    public unsafe int Size {
        get {
            int __ret = *(int*) (((nint) this.NativeInstance + 20));
            GC.KeepAlive(this);
            return __ret;
        }
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool IsEqual(BOPDS_MapOfPair theOther) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theOther_local = theOther.NativeInstance;
        bool __ret = Module1.atwz(to_this_local, theOther_local);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// The three-map forms pass this, theLeft and theRight to Module1 in that order and return
    /// nothing; the one-map forms (Unite, Intersect, Subtract, Differ) pass this and theOther and
    /// return Module1's bool.
    /// </summary>
    public unsafe void Union(BOPDS_MapOfPair theLeft, BOPDS_MapOfPair theRight) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theLeft_local = theLeft.NativeInstance;
        NativeMapOfPair* theRight_local = theRight.NativeInstance;
        Module1.atwx(to_this_local, theLeft_local, theRight_local);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool Unite(BOPDS_MapOfPair theOther) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theOther_local = theOther.NativeInstance;
        bool __ret = Module1.atww(to_this_local, theOther_local);
        GC.KeepAlive(this);
        return __ret;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool HasIntersection(BOPDS_MapOfPair theOther) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theOther_local = theOther.NativeInstance;
        bool __ret = Module1.atwv(to_this_local, theOther_local);
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe void Intersection(BOPDS_MapOfPair theLeft, BOPDS_MapOfPair theRight) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theLeft_local = theLeft.NativeInstance;
        NativeMapOfPair* theRight_local = theRight.NativeInstance;
        Module1.atwu(to_this_local, theLeft_local, theRight_local);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool Intersect(BOPDS_MapOfPair theOther) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theOther_local = theOther.NativeInstance;
        bool __ret = Module1.atwt(to_this_local, theOther_local);
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe void Subtraction(BOPDS_MapOfPair theLeft, BOPDS_MapOfPair theRight) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theLeft_local = theLeft.NativeInstance;
        NativeMapOfPair* theRight_local = theRight.NativeInstance;
        Module1.atws(to_this_local, theLeft_local, theRight_local);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool Subtract(BOPDS_MapOfPair theOther) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theOther_local = theOther.NativeInstance;
        bool __ret = Module1.atwr(to_this_local, theOther_local);
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe void Difference(BOPDS_MapOfPair theLeft, BOPDS_MapOfPair theRight) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theLeft_local = theLeft.NativeInstance;
        NativeMapOfPair* theRight_local = theRight.NativeInstance;
        Module1.atwq(to_this_local, theLeft_local, theRight_local);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool Differ(BOPDS_MapOfPair theOther) {
        NativeMapOfPair* to_this_local = this.NativeInstance;
        NativeMapOfPair* theOther_local = theOther.NativeInstance;
        bool __ret = Module1.atwp(to_this_local, theOther_local);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// Each call starts a new enumerator over the same native map, which it keeps alive. The map
    /// is not copied, so it must stay unchanged while it is being enumerated.
    /// </summary>
    public unsafe IEnumerator<BOPDS_Pair> GetEnumerator() {
        return new BOPDS_MapOfPairEnum(this.NativeInstance) { _owner = this };
    }
    
    /// <summary>
    /// Explicit definition of GetEnumerator() providing IEnumerator interface to comply with .NET Framework convention
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator1() {
        // GetEnumerator1 and the explicit IEnumerable.GetEnumerator both end in the generic
        // GetEnumerator, so foreach through either interface gets the same enumerator type.
        return this.GetEnumerator();
    }
    
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return this.GetEnumerator1();
    }

    /// <summary>
    /// _mixinVector is the map being walked, _iterator is a 16-byte native iterator created lazily
    /// on the first MoveNext, and _owner holds the managed map so that the raw pointer stays
    /// usable.
    /// </summary>
    public class BOPDS_MapOfPairEnum : IEnumerator<BOPDS_Pair> {
        private unsafe NativeMapOfPair* _mixinVector;
        private unsafe NativeMapOfPair.Iterator* _iterator;
        internal object _owner;
        private int position;
        
        public unsafe BOPDS_MapOfPairEnum(NativeMapOfPair* mixinVector) {
            this._mixinVector = mixinVector;
            this._iterator = null;
            this.position = (-1);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public virtual unsafe bool MoveNext() {
            // First call: allocates 16 bytes through Module1.@new and initializes them with
            // Module1.apcg over the map viewed as its NCollection_BaseMap base. The iterator is
            // not advanced here, so the first MoveNext reports the position that initialization
            // leaves; later calls advance it with Module1.apch.
            if ((this._iterator == null)) {
                NativeMapOfPair.Iterator* tmp = ((NativeMapOfPair.Iterator*)(Module1.@new(((uint)(16)))));
                // The flag turns true only after the iterator is stored. If Module1.apcg throws,
                // the finally block frees the 16 bytes just allocated and _iterator stays null, so
                // the next MoveNext tries the allocation again.
                bool throw_as_managed_exception = false;
                try {
                    if ((tmp != null)) {
                        NativeMapOfPair* __arg0 = this._mixinVector;
                        Module1.apcg((global::NCollection_BaseMap.Iterator*) tmp, ((global::NCollection_BaseMap*) (__arg0)));
                        this._iterator = tmp;
                        throw_as_managed_exception = true;
                    }
                    else {
                        this._iterator = default(NativeMapOfPair.Iterator*);
                        throw_as_managed_exception = true;
                    }
                }
                finally {
                    if ((throw_as_managed_exception == false)) {
                        Module1.delete(((void*)(tmp)), ((uint)(16)));
                    }
                }
            }
            else {
                Module1.apch((global::NCollection_BaseMap.Iterator*)this._iterator);
            }
            bool __ret;
            // The result is the int at byte offset 12 of the native iterator; any non-zero value
            // means MoveNext returns true.
            __ret = (*((int*) ((((nint) this._iterator) + 12))) != 0);
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        /// Frees the native iterator and clears the pointer, so the next MoveNext allocates a fresh
        /// one and starts again from the beginning of the map.
        /// </summary>
        public unsafe virtual void Reset() {
            if ((this._iterator != null)) {
                Module1.delete(((void*)(this._iterator)), ((uint)(16)));
            }
            this._iterator = null;
        }
        
        /// <summary>
        /// Each read wraps whatever pointer Module1.brpy returns for the current iterator, with
        /// false as the second constructor argument, so two reads give two distinct BOPDS_Pair
        /// objects.
        /// </summary>
        public unsafe virtual BOPDS_Pair Current {
            get {
                BOPDS_Pair __ret;
                __ret = new BOPDS_Pair(Module1.brpy(this._iterator), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Does the same wrap as the generic Current, so callers going through IEnumerator also get
        /// a new BOPDS_Pair on every read.
        /// </summary>
        unsafe object System.Collections.IEnumerator.Current {
            get {
                BOPDS_Pair __ret;
                __ret = new BOPDS_Pair(Module1.brpy(this._iterator), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Frees with the same 16-byte size given to Module1.@new, and nulling the field afterwards
        /// turns a second call into a no-op.
        /// </summary>
        private unsafe void ReleaseIterator() {
            if ((this._iterator != null)) {
                Module1.delete(((void*)(this._iterator)), ((uint)(16)));
            }
            this._iterator = null;
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// With disposing false nothing is released; the iterator is freed only on the explicit
        /// Dispose path.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing) {
            if ((disposing == true)) {
                this.ReleaseIterator();
            }
        }

        /// <summary>
        /// foreach calls this when the loop ends, which is what releases the native iterator.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

}

namespace NativeHandles
{

/// <summary>
/// Dispose, SetInstance and the NativeInstancePtr setter each call DeleteInstance before dropping a
/// pointer this wrapper owns, so a subclass that takes ownership must override DeleteInstance.
/// </summary>
public abstract class BopdsDSNativeHandle : IDisposable, ICloneable {
    
    public enum InitMode { 
        Uninitialized = 0,
    }
    
    [XmlIgnore()]
    protected unsafe global::BOPDS_DS* _NativeInstance;
    
    [XmlIgnore()]
    protected bool _DeleteOnFinalize;
    
    /// <summary>
    /// This form can wrap a pointer without taking ownership; the one-argument form below always
    /// marks the wrapper as owner.
    /// </summary>
    public unsafe BopdsDSNativeHandle(global::BOPDS_DS* instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize) {
        this._NativeInstance = instance;
        this._DeleteOnFinalize = deleteOnFinalize;
    }
    
    public unsafe BopdsDSNativeHandle(global::BOPDS_DS* instance) {
        this._NativeInstance = instance;
        this._DeleteOnFinalize = true;
    }
    
    /// <summary>
    /// Does nothing once the pointer is null, so a second Dispose never deletes twice. Otherwise it
    /// deletes only an owned instance, then clears both the flag and the pointer. For example, an
    /// owner wrapper calls DeleteInstance and then reports IsDisposed true, while a non-owner just
    /// forgets its pointer.
    /// </summary>
    private unsafe void ReleaseNativeInstance() {
        if ((this.IsDisposed == false)) {
            if ((this._DeleteOnFinalize == true)) {
                this.DeleteInstance();
            }
            this._DeleteOnFinalize = false;
            this._NativeInstance = null;
        }
    }
    
    /// <summary>
    /// DeleteInstance runs before the pointer is replaced, only when this wrapper owns it
    /// and the new pointer differs.
    /// </summary>
    public unsafe void SetInstance(global::BOPDS_DS* instance) {
        // Passing the pointer already stored skips the delete, which keeps an owned object from
        // being freed while it is still held. If DeleteInstance throws, the old pointer is kept,
        // because the assignment has not run yet.
        if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
        this._NativeInstance = instance;
    }
    
    [Browsable(false)]
    [XmlIgnore()]
    public unsafe nint NativeInstancePtr {
        get {
            nint __ret;
            // Yields zero when the wrapper is disposed or was built over null.
            __ret = new IntPtr(this._NativeInstance);
            nint tempResult = __ret;
            GC.KeepAlive(this);
            return tempResult;
        }
        set {
            global::BOPDS_DS* tempVar;
            IntPtr from_value = value;
            if (from_value == IntPtr.Zero)
                tempVar = null;
            else
                tempVar = (global::BOPDS_DS*) from_value.ToPointer();
            // As with SetInstance, the old instance is passed to DeleteInstance before the new
            // pointer is stored, only when this wrapper owns it and the new pointer differs.
            if (this._DeleteOnFinalize && tempVar != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = tempVar;
            GC.KeepAlive(this);
        }
    }
    
    public static unsafe global::BOPDS_DS* To(IntPtr intPtr) {
        if (intPtr == IntPtr.Zero)
            return null;
        return (global::BOPDS_DS*) intPtr.ToPointer();
    }
    
    /// <summary>
    /// Returns null unless a subclass overrides it, so callers must check the result.
    /// </summary>
    public virtual object Clone() {
        return null;
    }

    [Browsable(false)]
    [XmlIgnore()]
    public virtual bool IsNULL {
        [return: MarshalAs(UnmanagedType.I1)]
        get {
            // Uses the same test as IsDisposed: true exactly when the native pointer is null.
            return this.IsDisposed;
        }
    }
    
    [XmlIgnore()]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
        [return: MarshalAs(UnmanagedType.I1)]
        get {
            // A wrapper reports disposed whenever its pointer is null, whether it was released or
            // simply built over null.
            return (((this != null) && (this._NativeInstance != default(global::BOPDS_DS*))) == false);
        }
    }
    
    /// <summary>
    /// 是否需要在对象被垃圾回收的时候也清除掉相应的本机对象
    /// </summary>
    [XmlIgnore()]
    [Browsable(false)]
    public bool DeleteOnFinalize {
        [return: MarshalAs(UnmanagedType.I1)]
        get {
            return this._DeleteOnFinalize;
        }
        // Changing the flag deletes nothing at once; it only decides what ReleaseNativeInstance,
        // SetInstance and the NativeInstancePtr setter do later.
        [param: MarshalAs(UnmanagedType.I1)]
        set {
            this._DeleteOnFinalize = value;
        }
    }
    
    /// <summary>
    /// 检查两个本对象是否引用相同的本机对象
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)]
    public override unsafe bool Equals(object obj) {
        if (object.ReferenceEquals(null, obj)) {
            GC.KeepAlive(this);
            return false;
        }
        // The type test uses this object's runtime type, so equality can be one-sided. A handle of
        // class A equals one of its subclass B over the same pointer, while B's Equals rejects the
        // A handle. Two handles over null pointers compare equal.
        if (this.GetType().IsInstanceOfType(obj)) {
            bool __ret;
            __ret = (this._NativeInstance == ((BopdsDSNativeHandle) obj)._NativeInstance);
            bool tempResult = __ret;
            GC.KeepAlive(this);
            return tempResult;
        }
        return false;
    }
    
    public override unsafe int GetHashCode() {
        int __ret;
        // The pointer is truncated to its low 32 bits, so 0x1_0000_0010 hashes to 16. Equal
        // pointers always give equal hashes, which keeps this consistent with Equals.
        __ret = unchecked((int) (long) this._NativeInstance);
        return __ret;
    }

    protected virtual void DeleteInstance() {
        // An owner wrapper whose class does not override this throws from Dispose, SetInstance or
        // the NativeInstancePtr setter, and in each case the pointer stays stored.
        throw new Exception("必须自己实现销毁内存!");
    }
    
    [HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing) {
        this.ReleaseNativeInstance();
    }

    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}

}

namespace Occt
{

public partial class BOPDS_DS : NativeHandles.BOPDSDataStructureBase {

    public new static unsafe global::BOPDS_DS* To(IntPtr instancePtr) {
        if (instancePtr == IntPtr.Zero)
            return null;
        return (global::BOPDS_DS*) instancePtr.ToPointer();
    }
    
    public new static unsafe BOPDS_DS Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize) {
        return (instance == IntPtr.Zero) ? null : new BOPDS_DS((global::BOPDS_DS*)instance.ToPointer(), deleteOnFinalize);
    }
    
    public new static unsafe BOPDS_DS Cast(IntPtr instance) {
        return (instance == IntPtr.Zero) ? null : new BOPDS_DS((global::BOPDS_DS*)instance.ToPointer());
    }
    
    /// <summary>
    /// The clone wraps the same native BOPDS_DS with false, so it shares state with this object
    /// rather than copying it.
    /// </summary>
    public override unsafe object Clone() {
        return new BOPDS_DS(this.NativeInstance, false);
    }

    public new unsafe void Clear() {
        Module1.brzh(this.NativeInstance);
        GC.KeepAlive(this);
    }

    public unsafe NCollection_BaseAllocator Allocator {
        get {
            NCollection_BaseAllocator __ret;
            __ret = Module1._ToNET(Module1.brud(this.NativeInstance));
            GC.KeepAlive(this);
            return __ret;
        }
    }

    public unsafe TopTools_ListOfShape Arguments {
        get {
            TopTools_ListOfShape __ret;
            __ret = new TopTools_ListOfShape(Module1.bruc(this.NativeInstance));
            GC.KeepAlive(this);
            return __ret;
        }
        // A null value is rejected with NullReferenceException before Module1.brub runs. The
        // getter builds a new TopTools_ListOfShape wrapper on every read.
        set {
            global::BOPDS_DS* to_this_local = this.NativeInstance;
            if (object.ReferenceEquals(value, null))
                throw new System.NullReferenceException();
            NativeListOfShape* theArguments_local = value.NativeInstance;
            Module1.brub(to_this_local, theArguments_local);
            GC.KeepAlive(this);
        }
    }

    public unsafe void Init() {
        // Init() is the same as Init(1E-07): both call Module1.brzg, and this one fixes that value
        // as the fuzz argument.
        Module1.brzg(this.NativeInstance, 1E-07);
        GC.KeepAlive(this);
    }
    
    public unsafe void Init(double theFuzz) {
        Module1.brzg(this.NativeInstance, theFuzz);
        GC.KeepAlive(this);
    }

    public unsafe int NbShapes {
        get {
            int __ret;
            __ret = Module1.brua(this.NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    public unsafe int NbSourceShapes {
        get {
            int __ret;
            __ret = Module1.brtz(this.NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    public unsafe int NbRanges {
        get {
            int __ret;
            __ret = Module1.brty(this.NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// theIndex reaches Module1.brzf unchecked on the managed side, as it does in Rank, IsNewShape,
    /// ShapeInfo and Shape; each call returns a new BOPDS_IndexRange wrapper.
    /// </summary>
    public unsafe BOPDS_IndexRange Range(int theIndex) {
        BOPDS_IndexRange __ret;
        __ret = new BOPDS_IndexRange(Module1.brzf(this.NativeInstance, theIndex));
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe int Rank(int theIndex) {
        int __ret;
        __ret = Module1.brze(this.NativeInstance, theIndex);
        GC.KeepAlive(this);
        return __ret;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool IsNewShape(int theIndex) {
        bool __ret;
        __ret = Module1.brzd(this.NativeInstance, theIndex);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// Both Append overloads reach Module1.brzc and return its int. This one converts theS with
    /// Module1._ToCPP and has no managed null check, while the BOPDS_ShapeInfo overload throws
    /// NullReferenceException on null first.
    /// </summary>
    public unsafe int Append(TopoDS_Shape theS) {
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        global::TopoDS_Shape* theS_local = Module1._ToCPP(theS);
        int __ret = Module1.brzc(to_this_local, theS_local);
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe int Append(BOPDS_ShapeInfo theSI) {
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        if (object.ReferenceEquals(theSI, null))
            throw new System.NullReferenceException();
        global::BOPDS_ShapeInfo* theSI_local = theSI.NativeInstance;
        int __ret = Module1.brzc(to_this_local, theSI_local);
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe BOPDS_ShapeInfo ShapeInfo(int theIndex) {
        BOPDS_ShapeInfo __ret;
        __ret = new BOPDS_ShapeInfo(Module1.brzb(this.NativeInstance, theIndex));
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe TopoDS_Shape Shape(int theIndex) {
        TopoDS_Shape __ret;
        __ret = Module1._ToNET(Module1.brza(this.NativeInstance, theIndex));
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe int Index(TopoDS_Shape theS) {
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        global::TopoDS_Shape* theS_local = Module1._ToCPP(theS);
        int __ret = Module1.bryz(to_this_local, theS_local);
        GC.KeepAlive(this);
        return __ret;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool HasPaveBlocks(int theIndex) {
        bool __ret;
        __ret = Module1.bryy(this.NativeInstance, theIndex);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// PaveBlocks wraps the result with the one-argument constructor and no null test.
    /// ChangePaveBlocks below returns null when Module1.bryw gives a null pointer and otherwise
    /// wraps it with false.
    /// </summary>
    public unsafe BOPDS_ListOfPaveBlock PaveBlocks(int theIndex) {
        BOPDS_ListOfPaveBlock __ret;
        __ret = new BOPDS_ListOfPaveBlock(Module1.bryx(this.NativeInstance, theIndex));
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe BOPDS_ListOfPaveBlock ChangePaveBlocks(int theIndex) {
        NativeListOfPaveBlock* __ret = Module1.bryw(this.NativeInstance, theIndex);
        BOPDS_ListOfPaveBlock __result0;
        if (__ret != null) __result0 = new BOPDS_ListOfPaveBlock(__ret, false); else __result0 = null;
        GC.KeepAlive(this);
        return __result0;
    }

    public unsafe void UpdatePaveBlocks() {
        Module1.bryv(this.NativeInstance);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool HasFaceInfo(int theIndex) {
        bool __ret;
        __ret = Module1.bryn(this.NativeInstance, theIndex);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// FaceInfo and ChangeFaceInfo differ in the same way: only the Change form tests for a null
    /// native result and wraps with false.
    /// </summary>
    public unsafe BOPDS_FaceInfo FaceInfo(int theIndex) {
        BOPDS_FaceInfo __ret;
        __ret = new BOPDS_FaceInfo(Module1.brym(this.NativeInstance, theIndex));
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe BOPDS_FaceInfo ChangeFaceInfo(int theIndex) {
        global::BOPDS_FaceInfo* __ret = Module1.bryl(this.NativeInstance, theIndex);
        BOPDS_FaceInfo __result0;
        if (__ret != null) __result0 = new BOPDS_FaceInfo(__ret, false); else __result0 = null;
        GC.KeepAlive(this);
        return __result0;
    }

    /// <summary>
    /// The map form rejects a null theFaces before calling Module1.bryk, while the int overload
    /// passes theIndex to Module1.bryk directly; UpdateFaceInfoOn pairs with Module1.bryj the same
    /// way.
    /// </summary>
    public unsafe void UpdateFaceInfoIn(TColStd_MapOfInteger theFaces) {
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        if (object.ReferenceEquals(theFaces, null))
            throw new System.NullReferenceException();
        NativeMapHandle* theFaces_local = theFaces.NativeInstance;
        Module1.bryk(to_this_local, theFaces_local);
        GC.KeepAlive(this);
    }
    
    public unsafe void UpdateFaceInfoIn(int theIndex) {
        Module1.bryk(this.NativeInstance, theIndex);
        GC.KeepAlive(this);
    }
    
    public unsafe void UpdateFaceInfoOn(TColStd_MapOfInteger theFaces) {
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        if (object.ReferenceEquals(theFaces, null))
            throw new System.NullReferenceException();
        NativeMapHandle* theFaces_local = theFaces.NativeInstance;
        Module1.bryj(to_this_local, theFaces_local);
        GC.KeepAlive(this);
    }
    
    public unsafe void UpdateFaceInfoOn(int theIndex) {
        Module1.bryj(this.NativeInstance, theIndex);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The out containers are always created fresh, so whatever the caller's variables held is
    /// discarded and the native call receives newly constructed containers. The null checks after
    /// construction cannot fire, since new never yields null.
    /// </summary>
    public unsafe void FaceInfoOn(int theIndex, out BOPDS_IndexedMapOfPaveBlock theMPB, out TColStd_MapOfInteger theMVP) {
        theMPB = new BOPDS_IndexedMapOfPaveBlock();
        theMVP = new TColStd_MapOfInteger();
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        BOPDS_IndexedMapOfPaveBlock __arg0 = theMPB;
        if (object.ReferenceEquals(__arg0, null))
            throw new System.NullReferenceException();
        NativeIndexedMapOfPaveBlock* theMPB_local = __arg0.NativeInstance;
        TColStd_MapOfInteger __arg1 = theMVP;
        if (object.ReferenceEquals(__arg1, null))
            throw new System.NullReferenceException();
        NativeMapHandle* theMVP_local = __arg1.NativeInstance;
        Module1.bryi(to_this_local, theIndex, theMPB_local, theMVP_local);
        GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Builds the two containers as FaceInfoOn does, but hands them to Module1.bryh instead of
    /// Module1.bryi.
    /// </summary>
    public unsafe void FaceInfoIn(int theIndex, out BOPDS_IndexedMapOfPaveBlock theMPB, out TColStd_MapOfInteger theMVP) {
        theMPB = new BOPDS_IndexedMapOfPaveBlock();
        theMVP = new TColStd_MapOfInteger();
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        BOPDS_IndexedMapOfPaveBlock __arg0 = theMPB;
        if (object.ReferenceEquals(__arg0, null))
            throw new System.NullReferenceException();
        NativeIndexedMapOfPaveBlock* theMPB_local = __arg0.NativeInstance;
        TColStd_MapOfInteger __arg1 = theMVP;
        if (object.ReferenceEquals(__arg1, null))
            throw new System.NullReferenceException();
        NativeMapHandle* theMVP_local = __arg1.NativeInstance;
        Module1.bryh(to_this_local, theIndex, theMPB_local, theMVP_local);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// theLI is a new list on every call, and theF is passed through unchanged.
    /// </summary>
    public unsafe void AloneVertices(int theF, out TColStd_ListOfInteger theLI) {
        theLI = new TColStd_ListOfInteger();
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        TColStd_ListOfInteger __arg0 = theLI;
        if (object.ReferenceEquals(__arg0, null))
            throw new System.NullReferenceException();
        NativeListOfInteger* theLI_local = __arg0.NativeInstance;
        Module1.bryg(to_this_local, theF, theLI_local);
        GC.KeepAlive(this);
    }

    public unsafe void RefineFaceInfoOn() {
        Module1.bryf(this.NativeInstance);
        GC.KeepAlive(this);
    }
    
    public unsafe void RefineFaceInfoIn() {
        Module1.brye(this.NativeInstance);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The four outputs are built here and passed to Module1.bryd after theNF1 and theNF2, in the
    /// order theMVOnIn, theMVCommon, thePBOnIn, theCommonPB.
    /// </summary>
    public unsafe void SubShapesOnIn(int theNF1, int theNF2, out TColStd_MapOfInteger theMVOnIn, out TColStd_MapOfInteger theMVCommon, out BOPDS_IndexedMapOfPaveBlock thePBOnIn, out BOPDS_MapOfPaveBlock theCommonPB) {
        theMVOnIn = new TColStd_MapOfInteger();
        theMVCommon = new TColStd_MapOfInteger();
        thePBOnIn = new BOPDS_IndexedMapOfPaveBlock();
        theCommonPB = new BOPDS_MapOfPaveBlock();
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        TColStd_MapOfInteger __arg0 = theMVOnIn;
        if (object.ReferenceEquals(__arg0, null))
            throw new System.NullReferenceException();
        NativeMapHandle* theMVOnIn_local = __arg0.NativeInstance;
        TColStd_MapOfInteger __arg1 = theMVCommon;
        if (object.ReferenceEquals(__arg1, null))
            throw new System.NullReferenceException();
        NativeMapHandle* theMVCommon_local = __arg1.NativeInstance;
        BOPDS_IndexedMapOfPaveBlock __arg2 = thePBOnIn;
        if (object.ReferenceEquals(__arg2, null))
            throw new System.NullReferenceException();
        NativeIndexedMapOfPaveBlock* thePBOnIn_local = __arg2.NativeInstance;
        BOPDS_MapOfPaveBlock __arg3 = theCommonPB;
        if (object.ReferenceEquals(__arg3, null))
            throw new System.NullReferenceException();
        NativeMapOfPaveBlock* theCommonPB_local = __arg3.NativeInstance;
        Module1.bryd(to_this_local, theNF1, theNF2, theMVOnIn_local, theMVCommon_local, thePBOnIn_local, theCommonPB_local);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Each read wraps the pointer from Module1.brtx in a new TColStd_DataMapOfIntegerInteger.
    /// </summary>
    public unsafe TColStd_DataMapOfIntegerInteger ShapesSD {
        get {
            TColStd_DataMapOfIntegerInteger __ret;
            __ret = new TColStd_DataMapOfIntegerInteger(Module1.brtx(this.NativeInstance));
            GC.KeepAlive(this);
            return __ret;
        }
        set {
            if (object.ReferenceEquals(value, null))
                throw new System.NullReferenceException();
            NativeDataMapOfIntegerInteger* theMSD_local = value.NativeInstance;
            // Fetches the same native map pointer the getter wraps and passes it, with value's
            // native map, to Module1.atqh; a null value throws before either call.
            Module1.atqh(Module1.brtx(this.NativeInstance), theMSD_local);
            GC.KeepAlive(this);
        }
    }

    public unsafe void AddShapeSD(int theIndex, int theIndexSD) {
        Module1.bryb(this.NativeInstance, theIndex, theIndexSD);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the constant 10 without touching native code, and hides the base member of the same
    /// name.
    /// </summary>
    public new static int NbInterfTypes {
        get {
            return 10;
        }
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool AddInterf(int theI1, int theI2) {
        bool __ret;
        __ret = Module1.auef(this.NativeInstance, theI1, theI2);
        GC.KeepAlive(this);
        return __ret;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool HasInterfShapeSubShapes(int theI1, int theI2) {
        bool __ret;
        // The two-argument form is the three-argument one with theFlag true.
        __ret = Module1.brxz(this.NativeInstance, theI1, theI2, true);
        GC.KeepAlive(this);
        return __ret;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool HasInterfShapeSubShapes(int theI1, int theI2, [MarshalAs(UnmanagedType.I1)] bool theFlag) {
        bool __ret;
        __ret = Module1.brxz(this.NativeInstance, theI1, theI2, theFlag);
        GC.KeepAlive(this);
        return __ret;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool HasInterfSubShapes(int theI1, int theI2) {
        bool __ret;
        __ret = Module1.brxy(this.NativeInstance, theI1, theI2);
        GC.KeepAlive(this);
        return __ret;
    }
    
    public unsafe BOPDS_MapOfPair Interferences {
        get {
            BOPDS_MapOfPair __ret;
            // Makes no native call: the map is the native object at byte offset 276 inside this
            // BOPDS_DS, wrapped with false. Each read yields a new wrapper over that same embedded
            // map, which is usable only while the native BOPDS_DS exists.
            __ret = new BOPDS_MapOfPair((NativeMapOfPair*)(((nint) this.NativeInstance + 276)), false);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    public unsafe void Dump() {
        Module1.brxx(this.NativeInstance);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool IsSubShape(int theI1, int theI2) {
        bool __ret;
        __ret = Module1.brxw(this.NativeInstance, theI1, theI2);
        GC.KeepAlive(this);
        return __ret;
    }

    public unsafe void Paves(int theIndex, out BOPDS_ListOfPave theLP) {
        // theLP is a new list on every call, so earlier contents of the caller's variable never
        // reach Module1.brxv.
        theLP = new BOPDS_ListOfPave();
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        BOPDS_ListOfPave __arg0 = theLP;
        if (object.ReferenceEquals(__arg0, null))
            throw new System.NullReferenceException();
        NativeListOfPave* theLP_local = __arg0.NativeInstance;
        Module1.brxv(to_this_local, theIndex, theLP_local);
        GC.KeepAlive(this);
    }

    public unsafe void UpdatePaveBlocksWithSDVertices() {
        Module1.brxu(this.NativeInstance);
        GC.KeepAlive(this);
    }
    
    public unsafe void InitPaveBlocksForVertex(int theNV) {
        Module1.brxr(this.NativeInstance, theNV);
        GC.KeepAlive(this);
    }
    
    public unsafe void ReleasePaveBlocks() {
        Module1.brxq(this.NativeInstance);
        GC.KeepAlive(this);
    }

    public unsafe void BuildBndBoxSolid(int theIndex, out Bnd_Box theBox) {
        theBox = new Bnd_Box();
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        global::Bnd_Box* theBox_local = Module1._ToCPP(theBox);
        // This overload is the same as passing theCheckInverted true. theBox is always a new
        // Bnd_Box converted with Module1._ToCPP before the native call.
        Module1.brxo(to_this_local, theIndex, theBox_local, true);
        GC.KeepAlive(this);
    }
    
    public unsafe void BuildBndBoxSolid(int theIndex, out Bnd_Box theBox, [MarshalAs(UnmanagedType.I1)] bool theCheckInverted) {
        theBox = new Bnd_Box();
        global::BOPDS_DS* to_this_local = this.NativeInstance;
        global::Bnd_Box* theBox_local = Module1._ToCPP(theBox);
        Module1.brxo(to_this_local, theIndex, theBox_local, theCheckInverted);
        GC.KeepAlive(this);
    }
}

}
