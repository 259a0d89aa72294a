/*
 * Wraps raw pointers to native presentation objects in disposable managed handles, with one family
 * of classes per native type: a Base class holds the pointer and an ownership flag, a Releaser
 * subclass supplies the deletion call, and an Occt partial class adds pointer conversion, Cast
 * factories and Clone. Dispose or the finalizer runs ReleaseNativeInstance, which calls
 * DeleteInstance only while the ownership flag is set and then zeroes both the pointer and the
 * flag, so a second release does nothing. SetInstance and the NativeInstancePtr setter swap
 * pointers and delete an owned old object first. Equality and hashing go by pointer value, and a
 * zero pointer marks a wrapper as disposed. DsgPrs_DatumPrs reuses the Prs3d_Root family by
 * deriving from it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles {
    /// <summary>
    /// Holds one DsgPrs_ConcentricPresentation pointer and a flag saying whether this wrapper must
    /// delete it. DeleteInstance here only throws, so a subclass such as
    /// ConcentricPresentationReleaser has to supply the actual deletion.
    /// </summary>
    public abstract class ConcentricPresentationBase : IDisposable , ICloneable {
        public enum InitMode {
            Uninitialized = 0
        }
        /// <summary>
        /// A zero value means empty: IsDisposed reads it, and both release paths reset it to zero.
        /// It is protected so the releaser can clear it right after deleting.
        /// </summary>
        [XmlIgnore] protected unsafe DsgPrs_ConcentricPresentation* _NativeInstance;
        /// <summary>
        /// Ownership flag. Only while it is true do release, SetInstance and the pointer setter
        /// delete the held object. SetInstance does not change it, so a pointer stored later is
        /// owned on the same terms as the old one.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;
        /*++++++++++ Constructors ++++++++++*/
        public unsafe ConcentricPresentationBase(DsgPrs_ConcentricPresentation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so the pointer is deleted on Dispose or
        /// finalization unless DeleteOnFinalize is switched off first.
        /// </summary>
        public unsafe ConcentricPresentationBase(DsgPrs_ConcentricPresentation* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /*++++++++++ Destructors ++++++++++*/
        private unsafe void ReleaseNativeInstance() {            
            // A zero pointer skips the whole body, which makes a repeated release a no-op. For
            // example, calling Dispose twice finds the pointer already zero on the second call.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // Both fields are cleared even when the object was not owned, so a borrowed
                // pointer is simply dropped without being deleted.
                _DeleteOnFinalize = false;
                _NativeInstance = (DsgPrs_ConcentricPresentation*) 0;
            }
        }
        /// <summary>
        /// Sets the instance.
        /// </summary>
        public unsafe void SetInstance(DsgPrs_ConcentricPresentation* instance) {
            // The current object is released first, only when this wrapper owns it and the new
            // pointer differs, and only then is the new pointer stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /*++++++++++ Properties ++++++++++*/
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                // KeepAlive after the read keeps this wrapper reachable until the pointer has been
                // copied, so the finalizer cannot delete the native object in the middle of the
                // read.
                IntPtr result = new IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
            set {
                DsgPrs_ConcentricPresentation* nativeInstance = value == IntPtr.Zero ? (DsgPrs_ConcentricPresentation*) 0 : ((DsgPrs_ConcentricPresentation*) value.ToPointer());
                // Setting the pointer follows the same order as SetInstance: the old object is
                // released, when this wrapper owns it and the new pointer differs, then the new
                // one is stored. Assigning IntPtr.Zero releases the current object, when this
                // wrapper owns it, and leaves the wrapper in the disposed state.
                if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = nativeInstance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convenience method for conversion. If instance is IntPtr.Zero, null is returned.
        /// </summary>
        public static unsafe DsgPrs_ConcentricPresentation* To(IntPtr intPtr) {
            // Zero maps to a null pointer. Any other value is reinterpreted as it is, with no
            // check of its type or validity.
            return (intPtr == IntPtr.Zero) ? null : ((DsgPrs_ConcentricPresentation*) intPtr.ToPointer());
        }

        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // Same answer as IsDisposed: a zero pointer reads as both null and disposed.
                return this.IsDisposed;
            }
        }
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // Inside an instance member the first operand is false, so the result depends on
                // the pointer alone.
                return !(null != this) || null == _NativeInstance;
            }
        }

        /// <summary>
        /// Marks whether or not to destroy the native instance.
        /// </summary>
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)] get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)] set {
                // Setting this to false before Dispose hands the native object over to other code.
                // Setting it to true makes this wrapper delete the object when it is released.
                _DeleteOnFinalize = value;
            }
        }

        /*++++++++++ Methods ++++++++++*/
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {            
            // A null argument is never equal.
            if (Object.ReferenceEquals(null, obj)) {
                System.GC.KeepAlive(this);
                return false;
            }
            // IsInstanceOfType accepts obj only when it is this wrapper's runtime type or a
            // subclass of it. Two such wrappers are then equal exactly when they hold the same
            // pointer.
            if (GetType().IsInstanceOfType(obj)) {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((ConcentricPresentationBase) obj)._NativeInstance;
            }
            // Objects of any other type compare unequal.
            return false;
        }

        public override unsafe int GetHashCode() {
            // The hash is the pointer cast to int, so wrappers that are Equal share a hash, and
            // every empty wrapper hashes to 0.
            return (int) _NativeInstance;
        }

        /// <summary>
        /// This base version always throws. Reaching it means the object was owned but no subclass
        /// overrode the deletion.
        /// </summary>
        protected virtual void DeleteInstance() {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Both branches make the same call, so explicit disposal and finalization release the
            // native object in the same way.
            if (disposing)
                ReleaseNativeInstance();
            else {
                ReleaseNativeInstance();
            }
        }

        public void Dispose() {
            // SuppressFinalize after the release removes the finalizer run, and KeepAlive keeps
            // the wrapper reachable until both calls finish.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }    

        ~ConcentricPresentationBase() {
            // Runs only when Dispose was never called, and deletes the native object if the
            // wrapper still owns it.
            Dispose(false);
        }

        public virtual object Clone() {
            // The base returns null. The Occt wrapper classes override it to build a second
            // handle.
            return null;            
        }
    }

    /// <summary>
    /// Fills in the deletion step that the base class leaves to subclasses.
    /// </summary>
    public abstract class ConcentricPresentationReleaser : ConcentricPresentationBase 
    {
        public unsafe ConcentricPresentationReleaser(DsgPrs_ConcentricPresentation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
        public unsafe ConcentricPresentationReleaser(DsgPrs_ConcentricPresentation* instance) : base(instance) { }
        protected override unsafe void DeleteInstance() {
            // The pointer is copied to a local, passed to Module1.bpiv, and then the field is
            // zeroed so the wrapper stops referring to the deleted object. With a zero pointer
            // nothing is called.
            var instance = _NativeInstance;
            if (instance != null) {
                Module1.bpiv(instance);
                _NativeInstance = (DsgPrs_ConcentricPresentation*) 0;
            }
        }
    }
}

namespace Occt
{

    public unsafe partial class DsgPrs_ConcentricPresentation : NativeHandles.ConcentricPresentationReleaser
    {

        /// <summary>
        /// Hides the inherited To with the same zero-to-null rule, but typed to the global native
        /// type.
        /// </summary>
        public static unsafe new global::DsgPrs_ConcentricPresentation* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : ((global::DsgPrs_ConcentricPresentation*) instancePtr.ToPointer());
        }

        /// <summary>
        /// Returns null for a zero pointer instead of an empty wrapper. Otherwise the caller
        /// decides through deleteOnFinalize whether the new wrapper deletes the object.
        /// </summary>
        public static unsafe DsgPrs_ConcentricPresentation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new DsgPrs_ConcentricPresentation((global::DsgPrs_ConcentricPresentation*) instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe DsgPrs_ConcentricPresentation Cast(IntPtr instance)
        {
            // Ownership is left to whatever the single-argument constructor chooses.
            return (instance == IntPtr.Zero) ? null : new DsgPrs_ConcentricPresentation((global::DsgPrs_ConcentricPresentation*) instance.ToPointer());
        }

        /*++++++++++ Methods ++++++++++*/
        public override unsafe object Clone() {
            // Passes false in the ownership position, the same slot Cast uses for
            // deleteOnFinalize, so disposing the copy is not meant to delete the object the
            // original still holds.
            return new DsgPrs_ConcentricPresentation(this.NativeInstance, false);
        }
    }
}

namespace NativeHandles {
    /// <summary>
    /// Holds a Prs3d_Root pointer and the ownership flag, following the same lifetime rules as the
    /// other Base classes. Prs3dRootReleaser provides the deletion.
    /// </summary>
    public abstract class Prs3dRootBase : IDisposable , ICloneable {
        public enum InitMode {
            Uninitialized = 0
        }
        /// <summary>
        /// Zero marks the wrapper as disposed. Prs3dRootReleaser writes it too, after deleting.
        /// </summary>
        [XmlIgnore] protected unsafe Prs3d_Root* _NativeInstance;
        /// <summary>
        /// Decides whether release and pointer replacement delete the held Prs3d_Root.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;
        /*++++++++++ Constructors ++++++++++*/
        public unsafe Prs3dRootBase(Prs3d_Root* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an explicit flag the wrapper becomes the owner.
        /// </summary>
        public unsafe Prs3dRootBase(Prs3d_Root* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /*++++++++++ Destructors ++++++++++*/
        private unsafe void ReleaseNativeInstance() {            
            // The IsDisposed check turns a second release into a no-op once the pointer has been
            // zeroed.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // Clearing the flag as well means a later SetInstance on this wrapper stores a
                // pointer it does not own.
                _DeleteOnFinalize = false;
                _NativeInstance = (Prs3d_Root*) 0;
            }
        }
        /// <summary>
        /// Sets the instance.
        /// </summary>
        public unsafe void SetInstance(Prs3d_Root* instance) {
            // The object currently held is released before the new pointer is stored, only when
            // this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Example: a wrapper owning A that is given B deletes A and then holds B as owned.
            // Given A while already holding A, it deletes nothing.
            _NativeInstance = instance;
        }

        /*++++++++++ Properties ++++++++++*/
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                // The pointer is boxed as IntPtr, and zero stays IntPtr.Zero.
                IntPtr result = new IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
            set {
                Prs3d_Root* nativeInstance = value == IntPtr.Zero ? (Prs3d_Root*) 0 : ((Prs3d_Root*) value.ToPointer());
                // Assigning a pointer releases the previously held object first, when this
                // wrapper owns it and the new pointer differs. Assigning zero leaves the
                // wrapper disposed.
                if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
                // Example: an owning wrapper holding A and set to IntPtr.Zero deletes A, stores
                // zero, and from then on reports IsDisposed as true.
                _NativeInstance = nativeInstance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convenience method for conversion. If instance is IntPtr.Zero, null is returned.
        /// </summary>
        public static unsafe Prs3d_Root* To(IntPtr intPtr) {
            // The zero-to-null rule means callers can test the result against null instead of
            // IntPtr.Zero.
            return (intPtr == IntPtr.Zero) ? null : ((Prs3d_Root*) intPtr.ToPointer());
        }

        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // Kept as a separate virtual so a subclass can give null a different meaning from
                // disposal.
                return this.IsDisposed;
            }
        }
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // True exactly when the stored pointer is zero.
                return !(null != this) || null == _NativeInstance;
            }
        }

        /// <summary>
        /// Marks whether or not to destroy the native instance.
        /// </summary>
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)] get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)] set {
                // Ownership can be switched at any time. The value read at release time is the one
                // that counts.
                _DeleteOnFinalize = value;
            }
        }

        /*++++++++++ Methods ++++++++++*/
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {            
            if (Object.ReferenceEquals(null, obj)) {
                System.GC.KeepAlive(this);
                return false;
            }
            // The cast is done only after the type check, so it cannot fail. Equality then
            // compares the native addresses.
            if (GetType().IsInstanceOfType(obj)) {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((Prs3dRootBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode() {
            // The value is consistent with Equals because both read only the pointer.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance() {
            // The exception marks a missing override. Owned wrappers need a subclass such as
            // Prs3dRootReleaser.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Either path calls ReleaseNativeInstance, which is idempotent.
            if (disposing)
                ReleaseNativeInstance();
            else {
                ReleaseNativeInstance();
            }
        }

        public void Dispose() {
            // Release first, then drop the pending finalizer, so the native object is not handled
            // again later.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }    

        ~Prs3dRootBase() {
            // The finalizer path for wrappers that were never disposed.
            Dispose(false);
        }

        public virtual object Clone() {
            // Returns null unless overridden, as Prs3d_Root and DsgPrs_DatumPrs do.
            return null;            
        }
    }

    /// <summary>
    /// Concrete deletion for Prs3d_Root pointers. Classes deriving from it, including
    /// DsgPrs_DatumPrs through Prs3d_Root, inherit it.
    /// </summary>
    public abstract class Prs3dRootReleaser : Prs3dRootBase 
    {
        public unsafe Prs3dRootReleaser(Prs3d_Root* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
        public unsafe Prs3dRootReleaser(Prs3d_Root* instance) : base(instance) { }
        protected override unsafe void DeleteInstance() {
            var instance = _NativeInstance;
            if (instance != null) {
                // Only a non-zero pointer reaches Module1.bpiv, and the field is zeroed right
                // after, so ReleaseNativeInstance then finds nothing left to do.
                Module1.bpiv(instance);
                _NativeInstance = (Prs3d_Root*) 0;
            }
        }
    }
}

namespace Occt
{

    public unsafe partial class Prs3d_Root : NativeHandles.Prs3dRootReleaser
    {

        /// <summary>
        /// The new modifier hides Prs3dRootBase.To, returning the global Prs3d_Root type for a
        /// non-zero value and null for zero.
        /// </summary>
        public static unsafe new global::Prs3d_Root* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : ((global::Prs3d_Root*) instancePtr.ToPointer());
        }

        public static unsafe Prs3d_Root Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer yields null. Any other pointer gets a new wrapper whose ownership
            // follows deleteOnFinalize.
            return (instance == IntPtr.Zero) ? null : new Prs3d_Root((global::Prs3d_Root*) instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Prs3d_Root Cast(IntPtr instance)
        {
            // A zero pointer yields null here as well.
            return (instance == IntPtr.Zero) ? null : new Prs3d_Root((global::Prs3d_Root*) instance.ToPointer());
        }

        /*++++++++++ Methods ++++++++++*/
        public override unsafe object Clone() {
            // The copy shares the native object and is created with false as the ownership
            // argument.
            return new Prs3d_Root(this.NativeInstance, false);
        }
    }

    /// <summary>
    /// Defines drawers used to display datum's  presentation.
    /// </summary>
    public unsafe partial class DsgPrs_DatumPrs : Occt.Prs3d_Root
    {

        /// <summary>
        /// Hides Prs3d_Root.To in turn, typed to the global DsgPrs_DatumPrs pointer.
        /// </summary>
        public static unsafe new global::DsgPrs_DatumPrs* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : ((global::DsgPrs_DatumPrs*) instancePtr.ToPointer());
        }

        public static unsafe DsgPrs_DatumPrs Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Two wrappers built over one pointer with true for deleteOnFinalize would each try to
            // delete it, so at most one of them should own it.
            return (instance == IntPtr.Zero) ? null : new DsgPrs_DatumPrs((global::DsgPrs_DatumPrs*) instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe DsgPrs_DatumPrs Cast(IntPtr instance)
        {
            // Null for zero, as in the other Cast overloads.
            return (instance == IntPtr.Zero) ? null : new DsgPrs_DatumPrs((global::DsgPrs_DatumPrs*) instance.ToPointer());
        }

        /*++++++++++ Methods ++++++++++*/
        public override unsafe object Clone() {
            // Builds a DsgPrs_DatumPrs instead of a Prs3d_Root, so the copy keeps the derived
            // type.
            return new DsgPrs_DatumPrs(this.NativeInstance, false);
        }
    }
}

namespace NativeHandles {
    /// <summary>
    /// Holds a DsgPrs_DiameterPresentation pointer with the same ownership and release rules.
    /// DiameterPresentationReleaser provides the deletion.
    /// </summary>
    public abstract class DiameterPresentationBase : IDisposable , ICloneable {
        public enum InitMode {
            Uninitialized = 0
        }
        /// <summary>
        /// Zero means no object is held.
        /// </summary>
        [XmlIgnore] protected unsafe DsgPrs_DiameterPresentation* _NativeInstance;
        /// <summary>
        /// The flag that release and pointer replacement consult before deleting.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;
        /*++++++++++ Constructors ++++++++++*/
        public unsafe DiameterPresentationBase(DsgPrs_DiameterPresentation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the pointer.
        /// </summary>
        public unsafe DiameterPresentationBase(DsgPrs_DiameterPresentation* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /*++++++++++ Destructors ++++++++++*/
        private unsafe void ReleaseNativeInstance() {            
            // Guards against releasing twice, because the pointer is zero after the first release.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                // Zeroed even when not owned, so IsDisposed becomes true either way.
                _NativeInstance = (DsgPrs_DiameterPresentation*) 0;
            }
        }
        /// <summary>
        /// Sets the instance.
        /// </summary>
        public unsafe void SetInstance(DsgPrs_DiameterPresentation* instance) {
            // The object currently held is released, when this wrapper owns it and the new pointer
            // differs, before the new pointer is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Stored after any deletion, so the field never holds an object this wrapper has just
            // deleted.
            _NativeInstance = instance;
        }

        /*++++++++++ Properties ++++++++++*/
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr result = new IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
            set {
                DsgPrs_DiameterPresentation* nativeInstance = value == IntPtr.Zero ? (DsgPrs_DiameterPresentation*) 0 : ((DsgPrs_DiameterPresentation*) value.ToPointer());
                // The old object is deleted only when owned and different. Storing the same
                // pointer again keeps it alive, and storing IntPtr.Zero empties the wrapper.
                if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = nativeInstance;
                // Keeps the wrapper alive until the new pointer is stored.
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convenience method for conversion. If instance is IntPtr.Zero, null is returned.
        /// </summary>
        public static unsafe DsgPrs_DiameterPresentation* To(IntPtr intPtr) {
            // Null for IntPtr.Zero. Anything else is trusted to point at the right type.
            return (intPtr == IntPtr.Zero) ? null : ((DsgPrs_DiameterPresentation*) intPtr.ToPointer());
        }

        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)] get {
                return this.IsDisposed;
            }
        }
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // Disposed and empty mean the same thing: a zero pointer.
                return !(null != this) || null == _NativeInstance;
            }
        }

        /// <summary>
        /// Marks whether or not to destroy the native instance.
        /// </summary>
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)] get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)] set {
                // Read by release at Dispose or finalization time, so the last value set wins.
                _DeleteOnFinalize = value;
            }
        }

        /*++++++++++ Methods ++++++++++*/
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {            
            if (Object.ReferenceEquals(null, obj)) {
                System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj)) {
                System.GC.KeepAlive(this);
                // Pointer identity decides equality once obj is this wrapper's type or a subclass.
                return _NativeInstance == ((DiameterPresentationBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode() {
            // Every empty wrapper hashes to 0.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance() {
            // Owned wrappers must override this, as DiameterPresentationReleaser does.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Same release whether the call came from Dispose or the finalizer.
            if (disposing)
                ReleaseNativeInstance();
            else {
                ReleaseNativeInstance();
            }
        }

        public void Dispose() {
            Dispose(true);
            // Stops the finalizer from running after an explicit Dispose.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }    

        ~DiameterPresentationBase() {
            // Releases on finalization if Dispose was skipped.
            Dispose(false);
        }

        public virtual object Clone() {
            return null;            
        }
    }

    /// <summary>
    /// Provides the deletion for DsgPrs_DiameterPresentation pointers.
    /// </summary>
    public abstract class DiameterPresentationReleaser : DiameterPresentationBase 
    {
        public unsafe DiameterPresentationReleaser(DsgPrs_DiameterPresentation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
        public unsafe DiameterPresentationReleaser(DsgPrs_DiameterPresentation* instance) : base(instance) { }
        protected override unsafe void DeleteInstance() {
            var instance = _NativeInstance;
            if (instance != null) {
                // Module1.bpiv is called once for a non-zero pointer, and then the field is
                // zeroed.
                Module1.bpiv(instance);
                _NativeInstance = (DsgPrs_DiameterPresentation*) 0;
            }
        }
    }
}

namespace Occt
{

    public unsafe partial class DsgPrs_DiameterPresentation : NativeHandles.DiameterPresentationReleaser
    {

        /// <summary>
        /// Hides the base To and keeps the zero-to-null rule.
        /// </summary>
        public static unsafe new global::DsgPrs_DiameterPresentation* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : ((global::DsgPrs_DiameterPresentation*) instancePtr.ToPointer());
        }

        public static unsafe DsgPrs_DiameterPresentation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Null for a zero pointer. Otherwise the caller's deleteOnFinalize sets ownership.
            return (instance == IntPtr.Zero) ? null : new DsgPrs_DiameterPresentation((global::DsgPrs_DiameterPresentation*) instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe DsgPrs_DiameterPresentation Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new DsgPrs_DiameterPresentation((global::DsgPrs_DiameterPresentation*) instance.ToPointer());
        }

        /*++++++++++ Methods ++++++++++*/
        public override unsafe object Clone() {
            // A second handle to the same object, created with false as the ownership argument.
            return new DsgPrs_DiameterPresentation(this.NativeInstance, false);
        }
    }
}

namespace NativeHandles {
    /// <summary>
    /// Holds a DsgPrs_EllipseRadiusPresentation pointer with the same ownership and release rules.
    /// EllipseRadiusPresentationReleaser provides the deletion.
    /// </summary>
    public abstract class EllipseRadiusPresentationBase : IDisposable , ICloneable {
        public enum InitMode {
            Uninitialized = 0
        }
        /// <summary>
        /// Zero marks disposal.
        /// </summary>
        [XmlIgnore] protected unsafe DsgPrs_EllipseRadiusPresentation* _NativeInstance;
        [XmlIgnore] protected bool _DeleteOnFinalize;
        /*++++++++++ Constructors ++++++++++*/
        public unsafe EllipseRadiusPresentationBase(DsgPrs_EllipseRadiusPresentation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            _NativeInstance = instance;
            // The caller chooses whether this wrapper deletes the object.
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe EllipseRadiusPresentationBase(DsgPrs_EllipseRadiusPresentation* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /*++++++++++ Destructors ++++++++++*/
        private unsafe void ReleaseNativeInstance() {            
            // Nothing happens for an already-zero pointer.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // Clearing the flag and then the pointer leaves the wrapper empty and non-owning.
                _DeleteOnFinalize = false;
                _NativeInstance = (DsgPrs_EllipseRadiusPresentation*) 0;
            }
        }
        /// <summary>
        /// Sets the instance.
        /// </summary>
        public unsafe void SetInstance(DsgPrs_EllipseRadiusPresentation* instance) {
            // The old object is released, when this wrapper owns it and the new pointer differs,
            // before the new pointer is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /*++++++++++ Properties ++++++++++*/
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr result = new IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
            set {
                DsgPrs_EllipseRadiusPresentation* nativeInstance = value == IntPtr.Zero ? (DsgPrs_EllipseRadiusPresentation*) 0 : ((DsgPrs_EllipseRadiusPresentation*) value.ToPointer());
                // Replacing an owned object deletes it first. Replacing with the identical pointer
                // deletes nothing.
                if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = nativeInstance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convenience method for conversion. If instance is IntPtr.Zero, null is returned.
        /// </summary>
        public static unsafe DsgPrs_EllipseRadiusPresentation* To(IntPtr intPtr) {
            // Zero in, null out. Any other value is cast directly.
            return (intPtr == IntPtr.Zero) ? null : ((DsgPrs_EllipseRadiusPresentation*) intPtr.ToPointer());
        }

        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)] get {
                return this.IsDisposed;
            }
        }
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // Depends only on whether the pointer is zero.
                return !(null != this) || null == _NativeInstance;
            }
        }

        /// <summary>
        /// Marks whether or not to destroy the native instance.
        /// </summary>
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)] get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)] set {
                _DeleteOnFinalize = value;
            }
        }

        /*++++++++++ Methods ++++++++++*/
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {            
            if (Object.ReferenceEquals(null, obj)) {
                System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj)) {
                System.GC.KeepAlive(this);
                // Equal only when both wrappers hold the same native address.
                return _NativeInstance == ((EllipseRadiusPresentationBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode() {
            // Zero pointers hash to 0, and equal pointers give equal hashes.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance() {
            // Reached only when an owned wrapper lacks an override.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Identical handling for both the disposing and the finalizing call.
            if (disposing)
                ReleaseNativeInstance();
            else {
                ReleaseNativeInstance();
            }
        }

        public void Dispose() {
            Dispose(true);
            // The release has already run, so finalization is suppressed.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }    

        ~EllipseRadiusPresentationBase() {
            Dispose(false);
        }

        public virtual object Clone() {
            return null;            
        }
    }

    /// <summary>
    /// Provides the deletion for DsgPrs_EllipseRadiusPresentation pointers.
    /// </summary>
    public abstract class EllipseRadiusPresentationReleaser : EllipseRadiusPresentationBase 
    {
        public unsafe EllipseRadiusPresentationReleaser(DsgPrs_EllipseRadiusPresentation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
        public unsafe EllipseRadiusPresentationReleaser(DsgPrs_EllipseRadiusPresentation* instance) : base(instance) { }
        protected override unsafe void DeleteInstance() {
            var instance = _NativeInstance;
            if (instance != null) {
                // The local copy is what gets passed to Module1.bpiv before the field is zeroed.
                Module1.bpiv(instance);
                _NativeInstance = (DsgPrs_EllipseRadiusPresentation*) 0;
            }
        }
    }
}

namespace Occt
{

    public unsafe partial class DsgPrs_EllipseRadiusPresentation : NativeHandles.EllipseRadiusPresentationReleaser
    {

        /// <summary>
        /// Same zero-to-null conversion, typed to the global native type.
        /// </summary>
        public static unsafe new global::DsgPrs_EllipseRadiusPresentation* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : ((global::DsgPrs_EllipseRadiusPresentation*) instancePtr.ToPointer());
        }

        public static unsafe DsgPrs_EllipseRadiusPresentation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Null for zero. Otherwise a new wrapper with the requested ownership.
            return (instance == IntPtr.Zero) ? null : new DsgPrs_EllipseRadiusPresentation((global::DsgPrs_EllipseRadiusPresentation*) instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe DsgPrs_EllipseRadiusPresentation Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new DsgPrs_EllipseRadiusPresentation((global::DsgPrs_EllipseRadiusPresentation*) instance.ToPointer());
        }

        /*++++++++++ Methods ++++++++++*/
        public override unsafe object Clone() {
            // Creates a second handle with false as its ownership argument.
            return new DsgPrs_EllipseRadiusPresentation(this.NativeInstance, false);
        }
    }
}

namespace NativeHandles {
    /// <summary>
    /// Holds a DsgPrs_EqualDistancePresentation pointer with the same ownership and release rules
    /// as the other families.
    /// </summary>
    public abstract class EqualDistancePresentationBase : IDisposable , ICloneable {
        public enum InitMode {
            Uninitialized = 0
        }
        /// <summary>
        /// Zero means disposed.
        /// </summary>
        [XmlIgnore] protected unsafe DsgPrs_EqualDistancePresentation* _NativeInstance;
        [XmlIgnore] protected bool _DeleteOnFinalize;
        /*++++++++++ Constructors ++++++++++*/
        public unsafe EqualDistancePresentationBase(DsgPrs_EqualDistancePresentation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe EqualDistancePresentationBase(DsgPrs_EqualDistancePresentation* instance) {
            _NativeInstance = instance;
            // Owning by default.
            _DeleteOnFinalize = true;
        }

        /*++++++++++ Destructors ++++++++++*/
        private unsafe void ReleaseNativeInstance() {            
            // A second release finds zero and returns without doing anything.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                // The pointer ends up zero whether or not a deletion happened.
                _NativeInstance = (DsgPrs_EqualDistancePresentation*) 0;
            }
        }
        /// <summary>
        /// Sets the instance.
        /// </summary>
        public unsafe void SetInstance(DsgPrs_EqualDistancePresentation* instance) {
            // The old object is released, when this wrapper owns it and the new pointer differs,
            // before the new pointer is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /*++++++++++ Properties ++++++++++*/
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr result = new IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
            set {
                DsgPrs_EqualDistancePresentation* nativeInstance = value == IntPtr.Zero ? (DsgPrs_EqualDistancePresentation*) 0 : ((DsgPrs_EqualDistancePresentation*) value.ToPointer());
                // Deletes an owned previous object only if the pointer actually changes. Setting
                // IntPtr.Zero on an owning wrapper deletes the object and empties the wrapper.
                if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = nativeInstance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convenience method for conversion. If instance is IntPtr.Zero, null is returned.
        /// </summary>
        public static unsafe DsgPrs_EqualDistancePresentation* To(IntPtr intPtr) {
            return (intPtr == IntPtr.Zero) ? null : ((DsgPrs_EqualDistancePresentation*) intPtr.ToPointer());
        }

        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)] get {
                return this.IsDisposed;
            }
        }
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)] get {
                // A zero pointer is the only state counted as disposed.
                return !(null != this) || null == _NativeInstance;
            }
        }

        /// <summary>
        /// Marks whether or not to destroy the native instance.
        /// </summary>
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)] get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)] set {
                _DeleteOnFinalize = value;
            }
        }

        /*++++++++++ Methods ++++++++++*/
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {            
            if (Object.ReferenceEquals(null, obj)) {
                System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj)) {
                System.GC.KeepAlive(this);
                // Compares native addresses after the type check has passed.
                return _NativeInstance == ((EqualDistancePresentationBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode() {
            // Consistent with Equals, and 0 for empty wrappers.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance() {
            // Throws unless a subclass such as EqualDistancePresentationReleaser overrides it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Disposal and finalization share one release path.
            if (disposing)
                ReleaseNativeInstance();
            else {
                ReleaseNativeInstance();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }    

        ~EqualDistancePresentationBase() {
            Dispose(false);
        }

        public virtual object Clone() {
            return null;            
        }
    }

    /// <summary>
    /// Provides the deletion for DsgPrs_EqualDistancePresentation pointers.
    /// </summary>
    public abstract class EqualDistancePresentationReleaser : EqualDistancePresentationBase 
    {
        public unsafe EqualDistancePresentationReleaser(DsgPrs_EqualDistancePresentation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
        public unsafe EqualDistancePresentationReleaser(DsgPrs_EqualDistancePresentation* instance) : base(instance) { }
        protected override unsafe void DeleteInstance() {
            var instance = _NativeInstance;
            if (instance != null) {
                // Module1.bpiv receives the non-zero pointer, and the field is zeroed afterwards
                // so a later release does nothing.
                Module1.bpiv(instance);
                _NativeInstance = (DsgPrs_EqualDistancePresentation*) 0;
            }
        }
    }
}
