/*
 * Wraps a native TopTools_LocationSet pointer in a managed object, and a delete-on-finalize flag
 * decides whether that object owns and frees the memory. LocationSetWrapperBase holds the pointer
 * and the flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all reach
 * DeleteInstance through that flag. LocationSetObjectBase does the freeing with two Module1 calls.
 * TopTools_LocationSet adds Cast factories and passes Clear, Add, Location and Index to native
 * functions. Every call that uses the pointer ends with GC.KeepAlive, so the wrapper and its
 * finalizer cannot be collected before the native call returns.
 */
namespace NativeHandles {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Runtime.ExceptionServices;
    using System.Runtime.Remoting;
    using System.Linq;
    using Occt;

    public abstract class LocationSetWrapperBase : IDisposable, ICloneable {
        /// <summary>
        /// Native set this wrapper points at; a null value is what IsDisposed treats as released.
        /// </summary>
        [XmlIgnore()]
        protected unsafe global::TopTools_LocationSet* _NativeInstance;

        /// <summary>
        /// When true, release and pointer replacement call DeleteInstance; release clears it so a
        /// second release deletes nothing.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;

        public unsafe LocationSetWrapperBase(global::TopTools_LocationSet* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership: this wrapper frees the set when disposed or
        /// finalized.
        /// </summary>
        public unsafe LocationSetWrapperBase(global::TopTools_LocationSet* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// The finalizer releases the set only if Dispose has not already nulled the pointer.
        /// </summary>
        ~LocationSetWrapperBase() {
            this.OnFinalize();
        }

        private void OnFinalize() {
            this.ReleaseInstance();
        }

        /// <summary>
        /// Release is idempotent: once the pointer is null, IsDisposed is true and later calls do
        /// nothing. The flag is cleared and the pointer nulled even when the set was not owned, so
        /// a borrowing wrapper simply forgets it.
        /// </summary>
        private unsafe void ReleaseInstance() {
            if((this.IsDisposed == false)) {
                if(this._DeleteOnFinalize) {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current set only if it is owned and replaced, and keeps the old ownership flag
        /// for the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::TopTools_LocationSet* instance) {
            if(this._DeleteOnFinalize && instance != this._NativeInstance) {
                this.DeleteInstance();
            }
            this._NativeInstance = instance;
        }

        // Pointer to the native object
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr ret = ((IntPtr)(this._NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
            set {
                global::TopTools_LocationSet* __unused__instance;
                IntPtr val = value;
                if(val == System.IntPtr.Zero) {
                    __unused__instance = null;
                } else {
                    __unused__instance = ((global::TopTools_LocationSet*)(val.ToPointer()));
                }
                // Deleting here honours DeleteOnFinalize, so assigning to a wrapper that borrows
                // its set leaves the owner's memory alone; assigning the same pointer deletes nothing.
                if(this._DeleteOnFinalize && __unused__instance != this._NativeInstance) {
                    this.DeleteInstance();
                }
                this._NativeInstance = __unused__instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TopTools_LocationSet* To(IntPtr intPtr) {
            return ((global::TopTools_LocationSet*)(intPtr.ToPointer()));
        }

        /// <summary>
        /// 复制目标实例
        /// </summary>
        public virtual object Clone() {
            // The base returns null; TopTools_LocationSet overrides it to share the pointer.
            return null;
        }

        [XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return this.IsDisposed;
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Inside an instance call the ReferenceEquals test is false, so the result rests
                // on whether the pointer is null.
                return ((object.ReferenceEquals(this, null) == true) 
                            || (this._NativeInstance == null));
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// 比较是否是同一实例
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            // Two wrappers are equal when they hold the same native pointer, whatever their
            // ownership flags. For example, a Clone equals its original because both hold one
            // pointer. obj must be an instance of this wrapper's runtime type or of a subclass.
            if((object.ReferenceEquals(null, obj) == true)) {
                GC.KeepAlive(this);
                return false;
            }
            if((this.GetType().IsInstanceOfType(obj) == false)) {
                return false;
            }
            bool ret = (this._NativeInstance == ((NativeHandles.LocationSetWrapperBase)(obj))._NativeInstance);
            GC.KeepAlive(this);
            return ret;
        }

        public override unsafe int GetHashCode() {
            // The hash is derived from the pointer, which matches Equals comparing pointers.
            return ((int)(this._NativeInstance));
        }

        /// <summary>
        /// The base version throws, so an owning wrapper must come from a subclass that overrides
        /// it, as LocationSetObjectBase does.
        /// </summary>
        protected virtual void DeleteInstance() {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if(disposing) {
                // dispose managed resources
                this.ReleaseInstance();
            }
            else {
                // dispose unmanaged resources
                this.ReleaseInstance();
            }
        }

        public void Dispose() {
            // dispose managed and unmanaged resources
            Dispose(true);
            // After an explicit release the finalizer would find nothing to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode {
            // 非初始化版本
            Uninitialized,
        }
    }

    public abstract partial class LocationSetObjectBase : NativeHandles.LocationSetWrapperBase {
        /// <summary>
        /// Frees the set in two native steps: Module1.ayrt on the pointer viewed as
        /// NativeLocationSetBase, then Module1.bpiv on the raw memory. A null pointer makes this a
        /// no-op.
        /// </summary>
        protected override unsafe void DeleteInstance() {
            global::TopTools_LocationSet* __unused__ptr;
            global::TopTools_LocationSet* __N_this = this._NativeInstance;
            if((__N_this != null)) {
                __unused__ptr = __N_this;
                Module1.ayrt(((NativeLocationSetBase*)(__unused__ptr)));
                Module1.bpiv(((void*)(__unused__ptr)));
                // Nulling here too means SetInstance, which calls this directly, never keeps a
                // freed pointer between the delete and the new assignment.
                this._NativeInstance = null;
            }
        }
    }
}
namespace Occt {
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Remoting.Contexts;
    using System.Security;
    using System.Xml.Serialization;
    using NativeHandles;

    // This Class provides a container for TopLoc::Location.
    public sealed partial class TopTools_LocationSet : NativeHandles.LocationSetObjectBase {
        /// <summary>
        /// Hides the base To and maps IntPtr.Zero to null explicitly.
        /// </summary>
        public static unsafe global::TopTools_LocationSet* To(IntPtr instancePtr) {
            if((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::TopTools_LocationSet*)(instancePtr.ToPointer()));
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper around nothing; otherwise
        /// deleteOnFinalize chooses whether the new wrapper owns the set.
        /// </summary>
        public static unsafe TopTools_LocationSet Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            TopTools_LocationSet ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new TopTools_LocationSet(((global::TopTools_LocationSet*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// This overload takes ownership, so for a pointer owned elsewhere use the two-argument
        /// overload with false.
        /// </summary>
        public static unsafe TopTools_LocationSet Cast(IntPtr instance) {
            TopTools_LocationSet ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new TopTools_LocationSet(((global::TopTools_LocationSet*)(instance.ToPointer())));
            }
            return ret;
        }

        public sealed override unsafe object Clone() {
            // Shares the pointer; the clone does not own it, so only the original frees it.
            return new TopTools_LocationSet(NativeInstance, false);
        }

        // 清除数据.
        public unsafe void Clear() {
            Module1.ccyd(NativeInstance);
            GC.KeepAlive(this);
        }

        // 如果已经包含此位置，返回位置记录.
        // 否则增加位置记录，返回位置的索引。
        public unsafe int Add(TopLoc_Location L) {
            global::TopTools_LocationSet* __N_this = NativeInstance;
            // L is converted by Module1._ToCPP into the native TopLoc_Location pointer that
            // Module1.ccyc takes.
            global::TopLoc_Location* L_in = Module1._ToCPP(L);
            int ret = Module1.ccyc(__N_this, L_in);
            GC.KeepAlive(this);
            return ret;
        }

        // 返回位置。
        //
        //  lower <= I <= upper
        // Index() <= Extent() => Segmentation fault
        public unsafe TopLoc_Location Location(int I) {
            TopLoc_Location ret = Module1._ToNET(Module1.ccyb(NativeInstance, I));
            GC.KeepAlive(this);
            return ret;
        }

        // 搜索记录 L ，返回记录索引。
        //
        // Added.Index(L) => @Added.Index(L) != 0
        public unsafe int Index(TopLoc_Location L) {
            global::TopTools_LocationSet* __N_this = NativeInstance;
            global::TopLoc_Location* L_in = Module1._ToCPP(L);
            int ret = Module1.ccya(__N_this, L_in);
            GC.KeepAlive(this);
            return ret;
        }
    }
}
