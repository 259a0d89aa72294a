/*
 * Wraps a raw pointer to a native TopoDS_Shape in a disposable managed object that records whether
 * it owns that pointer. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all
 * free the held shape through the virtual DeleteInstance, and only while the ownership flag is
 * true. After release the pointer is null, which IsDisposed and IsNULL report, and a later release
 * does nothing. The base DeleteInstance throws, so DeletableNativeShapeObject supplies the freeing
 * call through Module1.DeleteShape.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    /// <summary>
    /// 基类
    /// </summary>
    public abstract class NativeShapeObject : IDisposable, ICloneable
    {
        /// <summary>
        /// Raw native pointer; null means no shape is held and the wrapper counts as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe TopoDS_Shape* _NativeInstance;

        /// <summary>
        /// When true, releasing or replacing the pointer calls DeleteInstance on it; when false the
        /// shape is left alone.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeShapeObject(TopoDS_Shape* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The one-argument form takes ownership, so the shape is freed on Dispose or finalization.
        /// </summary>
        public unsafe NativeShapeObject(TopoDS_Shape* instance)
        {
            _NativeInstance = instance;
			_DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs the same release path as an explicit Dispose, so an owned shape is freed even when
        /// Dispose was never called.
        /// </summary>
        ~NativeShapeObject()
        {
			Dispose();
        }

        /// <summary>
        /// Frees the shape only if a pointer is held and owned, then clears both flag and pointer,
        /// so a repeat call finds IsDisposed true and does nothing.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current native object only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(TopoDS_Shape* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var rtnVal = new IntPtr(_NativeInstance);
                // KeepAlive keeps this wrapper reachable until the pointer has been read, so the
                // finalizer cannot free the shape in between.
                GC.KeepAlive(this);
                return rtnVal;
            }
            set
            {
                // The ownership flag is left as it was, so an owning wrapper also owns the new
                // pointer: replacing A with B frees A now and B on a later Dispose.
                TopoDS_Shape* tempPtr;
                IntPtr tempIntPtr = value;
                if (tempIntPtr == IntPtr.Zero)
                {
                    tempPtr = null;
                }
                else
                {
                    tempPtr = (TopoDS_Shape*)(tempIntPtr.ToPointer());
                }
                // The old native object is freed before the new pointer is stored, only
                // when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && tempPtr != _NativeInstance) DeleteInstance();

                _NativeInstance = tempPtr;
                GC.KeepAlive(this);
            }
        }

        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// Maps IntPtr.Zero to a null pointer and any other value to the typed pointer unchecked.
        /// </summary>
        public static unsafe TopoDS_Shape* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (TopoDS_Shape*)(intPtr.ToPointer());
            }
        }

        public virtual Object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return null == this || null == _NativeInstance;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            if (null == obj)
            {
                GC.KeepAlive(this);
                return false;
            }

            // Equal only when obj is this wrapper's runtime type or derived from it and holds the
            // same pointer; two disposed wrappers of that type compare equal because both hold
            // null.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (IntPtr)_NativeInstance == (IntPtr)((NativeShapeObject)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Keeps the low 32 bits of the address, so wrappers that are Equals always share a
            // hash code.
            return unchecked((int)((IntPtr)_NativeInstance).ToInt64());
        }

        /// <summary>
        /// Throws unless overridden, so a subclass that owns its pointer must override it or
        /// release will throw.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            // Both branches call ReleaseInstance, so the flag does not change how the shape is
            // released.
            if (A_0)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// 带销毁自动内存功能的类型
    /// </summary>
    public abstract partial class DeletableNativeShapeObject : NativeShapeObject
    {
        /// <summary>
        /// Passes the held shape to Module1.DeleteShape and nulls the field itself; with no pointer
        /// it does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            TopoDS_Shape* ptr = _NativeInstance;
            if (ptr != null)
            {
                Module1.DeleteShape(ptr, (UInt32)1);
                _NativeInstance = null;
            }
        }
    }
}
