/*
 * Wraps a native IntPatch_Intersection pointer in a managed handle that implements IDisposable and
 * tracks ownership of the pointed-to object. The pointer is set at construction or later through
 * SetInstance or NativeInstancePtr. Explicit Dispose and the finalizer share
 * DisposeIntPatch_IntersectionImpl, which deletes through DeleteInstance only when owned and then
 * nulls the pointer. IntersectionBase supplies the deletion as a single call to
 * Module1.DeleteIntersection. Equality and hash codes reflect only the pointer.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
    using System;

    public abstract unsafe class IntersectionNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value is the disposed state. IsDisposed, Equals and GetHashCode are derived from
        /// it.
        /// </summary>
        [XmlIgnore]
        protected IntPatch_Intersection* _NativeInstance;
        /// <summary>
        /// Ownership flag; only when it is true does disposal delete the native object. It is reset
        /// to false after disposal.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public IntersectionNativeBase(IntPatch_Intersection* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload takes ownership by default.
        /// </summary>
        public IntersectionNativeBase(IntPatch_Intersection* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        ///  
        /// 获取析构函数
        /// </summary>
        ~IntersectionNativeBase()
        {
            Dispose_IntPatch_Intersection();
        }
        /// <summary>
        /// 结构体示例释放内存
        /// </summary>
        private void Dispose_IntPatch_Intersection()
        {
            DisposeIntPatch_IntersectionImpl();
        }
        /// <summary>
        /// 实现释放内存的方法
        /// </summary>
        private void DisposeIntPatch_IntersectionImpl()
        {
            // With the pointer already null this does nothing, so repeated Dispose calls delete at
            // most once.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // These resets happen whether or not a delete ran, so an unowned pointer is
                // released without deletion.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current native object only when this wrapper owns it and the new pointer
        /// differs before adopting the new pointer.
        /// </summary>
        public void SetInstance(IntPatch_Intersection* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false), XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                // The wrapper is kept reachable past this read so the finalizer cannot delete the
                // object first. A null pointer becomes IntPtr.Zero.
                IntPtr instancePtr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return instancePtr;
            }
            set
            {
                // A zero handle stores null, leaving the wrapper in the disposed state after the
                // old object is freed, when this handle owns it.
                var instance = (value == IntPtr.Zero) ? null : (IntPatch_Intersection*)value.ToPointer();
                // Deletion runs before the new pointer is stored, and only when this wrapper owns
                // the old object and the new pointer differs. Assigning the same pointer again
                // leaves the object in place.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts a handle without creating a wrapper; zero becomes null.
        /// </summary>
        public static unsafe IntPatch_Intersection* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (IntPatch_Intersection*)intPtr.ToPointer();
        }
        /// <summary>
        /// return clone object
        /// 克隆
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }
        [Browsable(false), XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this is null || _NativeInstance == null; }
        }
        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equality requires obj to be this wrapper's runtime type or a subclass, which makes
            // the test one-directional between base and derived types.
            if (this.GetType().IsInstanceOfType(obj))
            {
                var other = obj as IntersectionNativeBase;
                GC.KeepAlive(this);
                return _NativeInstance == other._NativeInstance ? true : false;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Depends on the pointer only, so wrappers that are equal under Equals share a hash
            // code.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // IntersectionBase overrides this. An owning subclass that does not override it makes
            // disposal throw.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both explicit disposal and the finalizer end up here, regardless of disposing.
            Dispose_IntPatch_Intersection();
        }

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed after Dispose, so it cannot repeat the delete path.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        };
    }

    public abstract partial class IntersectionBase : IntersectionNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            var inst = _NativeInstance;
            // A null pointer skips deletion. Otherwise the pointer and 1u go to
            // Module1.DeleteIntersection, and the field is nulled so the dispose path sees the
            // object as gone.
            if(inst != null)
            {
                Module1.DeleteIntersection(inst, 1u);
                _NativeInstance = null;
            }
        }
    }
}
