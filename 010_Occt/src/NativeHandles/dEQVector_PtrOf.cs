/*
 * Wraps raw pointers to native three-component vectors of float, double, int and unsigned int in
 * disposable managed objects. Each of the four abstract bases keeps a pointer and an ownership
 * flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all reach
 * DeleteInstance. DeleteInstance throws in the base and is overridden by the four derived classes,
 * which hand the pointer and its byte size, 12 or 24, to Module1.delete. Memory is freed only when
 * the flag is set, and release clears both pointer and flag, so repeated disposal does nothing.
 * Equality and hashing use the pointer address, so two wrappers over one native vector compare
 * equal.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Reflection;

namespace NativeHandles {
    /// <summary>
    /// Holds a pointer to a native float triple and a flag saying whether this wrapper frees it.
    /// The base frees nothing itself and relies on an overridden DeleteInstance for that.
    /// </summary>
    public abstract class NativeFloat3ObjectBase : IDisposable, ICloneable {
        #region 构造函数
        /// <summary>
        /// Lets the caller choose ownership. Pass false for memory that other code frees, so that
        /// Dispose and the finalizer only clear the pointer and leave the memory alone.
        /// </summary>
        unsafe public NativeFloat3ObjectBase(FloatVec3Native* instance, bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership: the pointer is freed on Dispose or finalization unless DeleteOnFinalize
        /// is later set to false.
        /// </summary>
        unsafe public NativeFloat3ObjectBase(FloatVec3Native* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        #endregion
        #region 带 CLR 类型实例作为参数, 只释放指针的方法
        /// <summary>
        /// Releases through Dispose(true) and then suppresses the finalizer, so the memory is not
        /// freed a second time. A later call finds the pointer null and does nothing.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Frees only when the pointer is non-null and owned, then clears both the pointer and the
        /// flag. After that, Dispose, the finalizer and further calls are no-ops. Example:
        /// disposing a wrapper built with deleteOnFinalize false just nulls its pointer and leaves
        /// the native vector untouched.
        /// </summary>
        unsafe private void ReleaseNative() {
            if (!this.IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The explicit path and the finalizer path take the same route. The disposing argument is
        /// not consulted, so finalization also frees owned memory.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            this.ReleaseNative();
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~NativeFloat3ObjectBase() {
            Dispose(false);
        }

        /// <summary>
        /// 设置句柄
        /// </summary>
        /// <param name="instance"></param>
        unsafe public void SetInstance(FloatVec3Native* instance) {
            // Frees the current pointer before taking the new one, only when this wrapper owns
            // it and the new pointer differs; the ownership flag itself is left unchanged for
            // the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();  // 先释放指针
            _NativeInstance = instance;
        }
        #endregion

        #region 属性
        [XmlIgnore]
        [Browsable(false)]
        unsafe public IntPtr NativeInstancePtr {
            // Returns IntPtr.Zero once the wrapper is released. GC.KeepAlive keeps the wrapper
            // reachable until the address has been read, so its finalizer cannot free the memory
            // first.
            get {
                IntPtr ptr = new IntPtr(_NativeInstance);
                var rez = ptr;
                GC.KeepAlive(this);
                return rez;
            }
            set {
                // IntPtr.Zero maps to a null pointer, so IsDisposed reports true after assigning
                // it. If this wrapper owned the old memory, that memory is freed.
                FloatVec3Native* native = value == IntPtr.Zero ? null : (FloatVec3Native*)value.ToPointer();
                // Same rule as SetInstance: the old memory is freed, when this wrapper owns
                // it and the new pointer differs, before the new pointer is stored.
                if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();  // 先释放指针
                _NativeInstance = native;

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// A static conversion with no effect on ownership. IntPtr.Zero gives null, and any other
        /// value is reinterpreted as a float-triple pointer as it stands.
        /// </summary>
        public static unsafe FloatVec3Native* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero)
                return null;
            return (FloatVec3Native*)intPtr.ToPointer();
        }

        #endregion
        /// <summary>
        /// The base returns null; the concrete vector wrappers override this.
        /// </summary>
        virtual public Object Clone() {
            return null;
        }
        /// <summary>
        /// 只读判断是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Reports the same test as IsDisposed.
                return IsDisposed;
            }
        }
        /// <summary>
        /// 只读判断是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        unsafe public virtual bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // True whenever the pointer is null: after Dispose, after SetInstance(null), or
                // when the wrapper was built around a null pointer.
                return !(null != this && null != _NativeInstance);
            }
        }
        /// <summary>
        /// The public setter moves ownership. Set it to false before handing the memory to other
        /// code, or to true to have this wrapper free it. Release resets it to false.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                _DeleteOnFinalize = value;
            }
        }
        /// <summary>
        /// 比较对象类型, 允许指针的比较
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool Equals(object obj) {
            // Equal when obj has this object's runtime type, or a type derived from it, and wraps
            // the same address. Ownership is ignored, so an owning and a non-owning wrapper over
            // one vector compare equal.
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeFloat3ObjectBase)obj)._NativeInstance;
            }
            else
                return false;
        }
        /// <summary>
        /// 获取指针地址的哈希值
        /// </summary>
        unsafe public override int GetHashCode() {
            // Hashes from the pointer address, so wrappers that Equals matches get the same hash.
            // A released wrapper hashes from a null pointer.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Throws, so a subclass that owns memory must supply the freeing. ReleaseNative,
        /// SetInstance and the NativeInstancePtr setter all call this method.
        /// </summary>
        protected virtual void DeleteInstance() {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        public enum InitMode {
            Uninitialized,
        }
        #region 变量
        /// <summary>
        /// A null value means released or empty. The DeleteInstance overrides reset it to null
        /// after freeing.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        unsafe protected FloatVec3Native* _NativeInstance;
        /// <summary>
        /// The ownership flag checked before every DeleteInstance call.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        protected bool _DeleteOnFinalize;
        #endregion
    }

    public abstract partial class NativeFloat3Object : NativeFloat3ObjectBase {
        /// <summary>
        /// Hands the pointer and 12 to Module1.delete, where 12 is the byte size of three 4-byte
        /// floats at offsets 0, 4 and 8. It then nulls the pointer, so a second call does nothing.
        /// A null pointer is skipped.
        /// </summary>
        protected override unsafe void DeleteInstance() {
            FloatVec3Native* instance = _NativeInstance;
            if (instance != null) {
                Module1.delete((void*)instance, 12u);
                _NativeInstance = null;
            }
        }
    }

    /// <summary>
    /// Follows the same lifetime and ownership rules as the float base, for a native triple of
    /// doubles.
    /// </summary>
    public abstract class NativeDoubleObject : IDisposable, ICloneable {
        #region 构造函数
        unsafe public NativeDoubleObject(DoubleVec3Native* instance, bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Owns the pointer by default, as in the float base.
        /// </summary>
        unsafe public NativeDoubleObject(DoubleVec3Native* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        #endregion
        #region 带 CLR 类型实例作为参数, 只释放指针的方法
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Uses the same release order: free if owned, then clear the flag and the pointer, so
        /// repeated calls do nothing.
        /// </summary>
        unsafe private void ReleaseNative() {
            if (!this.IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            this.ReleaseNative();
        }

        /// <summary>
        /// Reached only if Dispose did not run. It frees owned memory through the shared release
        /// path.
        /// </summary>
        ~NativeDoubleObject() {
            this.Dispose(false);
        }

        /// <summary>
        /// 设置句柄
        /// </summary>
        /// <param name="instance"></param>
        unsafe public void SetInstance(DoubleVec3Native* instance) {
            // Old memory is freed, when this wrapper owns it and the new pointer differs, before
            // the new pointer is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();  // 先释放指针
            _NativeInstance = instance;
        }
        #endregion

        #region 属性
        [XmlIgnore]
        [Browsable(false)]
        unsafe public IntPtr NativeInstancePtr {
            get {
                IntPtr ptr = new IntPtr(_NativeInstance);
                var rez = ptr;
                GC.KeepAlive(this);
                return rez;
            }
            set {
                // IntPtr.Zero becomes a null pointer before the ownership check runs.
                DoubleVec3Native* native = value == IntPtr.Zero ? null : (DoubleVec3Native*)value.ToPointer();
                if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();  // 先释放指针
                _NativeInstance = native;

                GC.KeepAlive(this);
            }
        }

        public static unsafe DoubleVec3Native* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero)
                return null;
            return (DoubleVec3Native*)intPtr.ToPointer();
        }

        #endregion
        virtual public Object Clone() {
            return null;
        }
        /// <summary>
        /// 只读判断是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return IsDisposed;
            }
        }
        /// <summary>
        /// 只读判断是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        unsafe public virtual bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return !(null != this && null != _NativeInstance);
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                _DeleteOnFinalize = value;
            }
        }
        /// <summary>
        /// 比较对象类型, 允许指针的比较
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool Equals(object obj) {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // The type test uses the runtime type of this object, so a derived wrapper equals only
            // objects of its own type or below it.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeDoubleObject)obj)._NativeInstance;
            }
            else
                return false;
        }
        /// <summary>
        /// 获取指针地址的哈希值
        /// </summary>
        unsafe public override int GetHashCode() {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden, as in the float base.
        /// </summary>
        protected virtual void DeleteInstance() {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        public enum InitMode {
            Uninitialized,
        }
        #region 变量
        [XmlIgnore]
        [Browsable(false)]
        unsafe protected DoubleVec3Native* _NativeInstance;
        [XmlIgnore]
        [Browsable(false)]
        protected bool _DeleteOnFinalize;
        #endregion
    }

    public abstract partial class NativeDouble3Object : NativeDoubleObject {
        /// <summary>
        /// Passes 24 to Module1.delete: three 8-byte doubles at offsets 0, 8 and 16, as read by
        /// Graphic3d_Vec3d. The pointer is then nulled.
        /// </summary>
        protected override unsafe void DeleteInstance() {
            DoubleVec3Native* instance = _NativeInstance;
            if (instance != null) {
                Module1.delete((void*)instance, 24u);
                _NativeInstance = null;
            }
        }
    }

    /// <summary>
    /// Ownership base for native int triples. Its lifetime, equality and hashing behave as in the
    /// float base.
    /// </summary>
    public abstract class NativeIntObject : IDisposable, ICloneable {
        #region 构造函数
        unsafe public NativeIntObject(IntVec3Native* instance, bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        unsafe public NativeIntObject(IntVec3Native* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        #endregion
        #region 带 CLR 类型实例作为参数, 只释放指针的方法
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Frees only when the pointer is non-null and owned, then clears both so later calls are
        /// no-ops.
        /// </summary>
        unsafe private void ReleaseNative() {
            if (!this.IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            this.ReleaseNative();
        }

        ~NativeIntObject() {
            Dispose(false);
        }

        /// <summary>
        /// 设置句柄
        /// </summary>
        /// <param name="instance"></param>
        unsafe public void SetInstance(IntVec3Native* instance) {
            // Old memory is freed, when this wrapper owns it and the new pointer differs, before
            // the new pointer is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();  // 先释放指针
            _NativeInstance = instance;
        }
        #endregion

        #region 属性
        [XmlIgnore]
        [Browsable(false)]
        unsafe public IntPtr NativeInstancePtr {
            get {
                IntPtr ptr = new IntPtr(_NativeInstance);
                var rez = ptr;
                GC.KeepAlive(this);
                return rez;
            }
            set {
                // IntPtr.Zero becomes a null pointer, which marks the wrapper as disposed.
                IntVec3Native* native = value == IntPtr.Zero ? null : (IntVec3Native*)value.ToPointer();
                if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();  // 先释放指针
                _NativeInstance = native;

                GC.KeepAlive(this);
            }
        }

        public static unsafe IntVec3Native* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero)
                return null;
            return (IntVec3Native*)intPtr.ToPointer();
        }

        #endregion
        virtual public Object Clone() {
            return null;
        }
        /// <summary>
        /// 只读判断是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return IsDisposed;
            }
        }
        /// <summary>
        /// 只读判断是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        unsafe public virtual bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // True whenever the pointer is null.
                return !(null != this && null != _NativeInstance);
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                _DeleteOnFinalize = value;
            }
        }
        /// <summary>
        /// 比较对象类型, 允许指针的比较
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool Equals(object obj) {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                // Wrappers are compared by address only, with ownership ignored.
                return _NativeInstance == ((NativeIntObject)obj)._NativeInstance;
            }
            else
                return false;
        }
        /// <summary>
        /// 获取指针地址的哈希值
        /// </summary>
        unsafe public override int GetHashCode() {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance() {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        public enum InitMode {
            Uninitialized,
        }
        #region 变量
        [XmlIgnore]
        [Browsable(false)]
        unsafe protected IntVec3Native* _NativeInstance;
        [XmlIgnore]
        [Browsable(false)]
        protected bool _DeleteOnFinalize;
        #endregion
    }

    public abstract partial class NativeInt3Object : NativeIntObject {
        /// <summary>
        /// Passes 12 to Module1.delete: three 4-byte ints at offsets 0, 4 and 8, as used by
        /// Graphic3d_Vec3i.
        /// </summary>
        protected override unsafe void DeleteInstance() {
            IntVec3Native* instance = _NativeInstance;
            if (instance != null) {
                Module1.delete((void*)instance, 12u);
                _NativeInstance = null;
            }
        }
    }

    /// <summary>
    /// Ownership base for native unsigned-int triples. It follows the same rules as the other three
    /// bases.
    /// </summary>
    public abstract class NativeUIntObject : IDisposable, ICloneable {
        #region 构造函数
        unsafe public NativeUIntObject(UIntVec3Native* instance, bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        unsafe public NativeUIntObject(UIntVec3Native* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        #endregion
        #region 带 CLR 类型实例作为参数, 只释放指针的方法
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only when Dispose was skipped. Dispose(false) still frees owned memory.
        /// </summary>
        ~NativeUIntObject() {
            Dispose(false);
        }

        /// <summary>
        /// Frees only when the pointer is non-null and owned, then clears the pointer and the flag,
        /// so a second release does nothing.
        /// </summary>
        unsafe private void ReleaseNative() {
            if (!this.IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            this.ReleaseNative();
        }

        /// <summary>
        /// 设置句柄
        /// </summary>
        /// <param name="instance"></param>
        unsafe public void SetInstance(UIntVec3Native* instance) {
            // Old memory is freed, when this wrapper owns it and the new pointer differs, before
            // the new pointer is stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();  // 先释放指针
            _NativeInstance = instance;
        }
        #endregion

        #region 属性
        [XmlIgnore]
        [Browsable(false)]
        unsafe public IntPtr NativeInstancePtr {
            get {
                IntPtr ptr = new IntPtr(_NativeInstance);
                var rez = ptr;
                GC.KeepAlive(this);
                return rez;
            }
            set {
                // IntPtr.Zero becomes a null pointer before the ownership check.
                UIntVec3Native* native = value == IntPtr.Zero ? null : (UIntVec3Native*)value.ToPointer();
                if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();  // 先释放指针
                _NativeInstance = native;

                GC.KeepAlive(this);
            }
        }

        public static unsafe UIntVec3Native* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero)
                return null;
            return (UIntVec3Native*)intPtr.ToPointer();
        }

        #endregion
        virtual public Object Clone() {
            return null;
        }
        /// <summary>
        /// 只读判断是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return IsDisposed;
            }
        }
        /// <summary>
        /// 只读判断是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        unsafe public virtual bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return !(null != this && null != _NativeInstance);
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                _DeleteOnFinalize = value;
            }
        }
        /// <summary>
        /// 比较对象类型, 允许指针的比较
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool Equals(object obj) {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                // Compares addresses only, so two wrappers over one vector are equal.
                return _NativeInstance == ((NativeUIntObject)obj)._NativeInstance;
            }
            else
                return false;
        }
        /// <summary>
        /// 获取指针地址的哈希值
        /// </summary>
        unsafe public override int GetHashCode() {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance() {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        public enum InitMode {
            Uninitialized,
        }
        #region 变量
        [XmlIgnore]
        [Browsable(false)]
        unsafe protected UIntVec3Native* _NativeInstance;
        [XmlIgnore]
        [Browsable(false)]
        protected bool _DeleteOnFinalize;
        #endregion
    }

    public abstract partial class NativeUInt3Object : NativeUIntObject {
        /// <summary>
        /// Passes 12 to Module1.delete: three 4-byte unsigned ints, matching the offsets 0, 4 and 8
        /// read by Graphic3d_Vec3u.
        /// </summary>
        protected override unsafe void DeleteInstance() {
            UIntVec3Native* instance = _NativeInstance;
            if (instance != null) {
                Module1.delete((void*)instance, 12u);
                _NativeInstance = null;
            }
        }
    }
}
