using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using opencascade;

namespace NativeHandles {
    /// <summary>
    /// This class provides a tool to search for edges that are shared with more <br></br>
    /// than two faces. A description of such edges will be used to eliminate them
    /// during the sewing process.
    /// </summary>
    public abstract class NativeDisposableBase : IDisposable, ICloneable {
        /// <summary>
        /// Internal instance of the wrapper.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepOffsetAPI_FindContigousEdges* _NativeInstance;

        /// <summary>
        /// Indicates if the native instance should be deleted when
        /// the finalizer is called
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Constructs the wrapper
        /// </summary>
        public unsafe NativeDisposableBase(global::BRepOffsetAPI_FindContigousEdges* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            // With deleteOnFinalize false the wrapper only borrows the pointer and never frees it.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Constructs the wrapper
        /// </summary>
        public unsafe NativeDisposableBase(global::BRepOffsetAPI_FindContigousEdges* instance) {
            // This overload owns the pointer, and disposal or finalization frees it through
            // DeleteInstance.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Frees the underlying native instance on finalize.
        /// </summary>
        ~NativeDisposableBase() {
            // The finalizer and Dispose share one release path, so an undisposed wrapper still
            // frees its native object once.
            InternalDisposeImpl();
        }

        private void InternalDisposeImpl()
        {
            ReleaseNativeInstance();
        }

        private unsafe void ReleaseNativeInstance() {
            // A zero pointer means already released, which makes repeated Dispose calls and a
            // later finalizer harmless.
            if (!IsDisposed) {
                if (_DeleteOnFinalize)
                {
                    // DeleteInstance zeroes _NativeInstance in the edge finder subclass; the
                    // zeroing below covers subclasses that do not.
                    DeleteInstance();
                }
                // The flag is cleared too, so a pointer assigned later is not freed unless
                // ownership is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = (global::BRepOffsetAPI_FindContigousEdges*) 0;
            }
        }

        /// <summary>
        /// Allows to modify the native instance after the class constructor has been called.
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::BRepOffsetAPI_FindContigousEdges* instance) {
            // The previous instance is deleted only when this wrapper owns it and the new pointer
            // differs; only then is the new pointer stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                IntPtr result = ptr;
                // KeepAlive keeps the wrapper reachable until the address has been copied out, so
                // the finalizer cannot free it first.
                GC.KeepAlive(this);
                return result;
            }
            set {
                global::BRepOffsetAPI_FindContigousEdges* value2;
                IntPtr ptr2 = value;
                if (ptr2 == IntPtr.Zero) {
                    value2 = (global::BRepOffsetAPI_FindContigousEdges*) 0;
                }
                else
                {
                    value2 = (global::BRepOffsetAPI_FindContigousEdges*) ptr2.ToPointer();
                }
                // Assigning a pointer, IntPtr.Zero included, frees the current native instance
                // first, when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && value2 != _NativeInstance) DeleteInstance();
                _NativeInstance = value2;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts an IntPtr to a native pointer.
        /// </summary>
        /// <param name="intPtr">IntPtr to be parsed.</param>
        /// <returns>Native pointer or null if the IntPtr is not valid.</returns>
        public static unsafe global::BRepOffsetAPI_FindContigousEdges* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero) {
                return (global::BRepOffsetAPI_FindContigousEdges*) 0;
            }
            return (global::BRepOffsetAPI_FindContigousEdges*) intPtr.ToPointer();
        }
        /// <summary>
        /// Returns a deep copy of this instance.
        /// </summary>
        /// <returns>Instance with a deep copy of all data.</returns>
        public virtual object Clone() {
            // The base gives no copy; subclasses override Clone.
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL => IsDisposed;
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool flag;
                // A wrapper around a null pointer reports disposed straight after construction.
                if (this != null && (nint)_NativeInstance != 0) {
                    flag = false;
                }
                else {
                    flag = true;
                }
                return flag;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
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
        /// Comares the equality of inner wrappers.
        /// </summary>
        /// <param name="obj">The instance to compare to the current one.</param>
        /// <returns>false if the wrappers are different.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            bool result;
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                result = false;
            } else if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                // Only the native addresses are compared; two separate native objects with equal
                // contents are unequal.
                result = (nint)_NativeInstance == (nint)((NativeDisposableBase)obj)._NativeInstance;
            }
            else {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Gets the HashCode of the underlying IntPrt of the native class wrapped.
        /// </summary>
        /// <returns></returns>
        public override unsafe int GetHashCode() {
            // On 64-bit the pointer is cut to 32 bits, which can give equal hashes for different
            // instances.
            return (int)(nint)_NativeInstance;
        }
        /// <summary>
        /// A developer must implemement the delete code of the instance.
        /// </summary>
        protected virtual void DeleteInstance() {
            // An owning wrapper whose class does not override this throws when it is released.
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// 
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            ReleaseNativeInstance();
        }
        /// <summary>
        /// Destructs wrapper object.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// 
        /// </summary>
        public enum InitMode {
            /// <summary>
            /// 
            /// </summary>
            Uninitialized = 0
        }
    }
    /// <summary>
    /// This class provides a tool to search for edges that are shared with more <br></br>
    /// than two faces. A description of such edges will be used to eliminate them
    /// during the sewing process.
    /// </summary>
    public abstract partial class NativeEdgeFinderBase : NativeDisposableBase {
        /// <summary>
        /// 
        /// </summary>
        protected override unsafe void DeleteInstance() {
            // A null pointer returns at once, so deleting twice or deleting an empty wrapper does
            // nothing.
            global::BRepOffsetAPI_FindContigousEdges* native = _NativeInstance;
            if (0 == (nint)native) {
                return;
            }
            global::BRepOffsetAPI_FindContigousEdges* ptr = native;
            // The two native calls run in this order on the same pointer; the pointer is not used
            // again after the second one.
            Module1.axzv((opencascade.NativeBRepBuilderAPISewingHandle*)ptr);
            Module1.bpiv((void*)ptr);
            // Zeroing here makes IsDisposed true and keeps the same object from being freed again.
            _NativeInstance = (global::BRepOffsetAPI_FindContigousEdges*) 0;
        }
    }
}
