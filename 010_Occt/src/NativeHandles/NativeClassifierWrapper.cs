/*
 * Holds a raw native classifier pointer and ties its release to Dispose or the finalizer. The
 * ownership flag decides whether DeleteInstance runs, and subclasses must override DeleteInstance
 * because the base version throws. Dispose and the finalizer both end in _Dispose, which clears
 * pointer and flag, so release happens at most once. SetInstance and the NativeInstancePtr setter
 * replace the pointer, releasing an owned old one first. Equality and hashing look only at pointer
 * values.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeClassifierWrapper : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe BRepClass3d_SClassifier* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass false for a pointer owned elsewhere; disposal then just forgets it.
        /// </summary>
        public unsafe NativeClassifierWrapper(BRepClass3d_SClassifier* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership: disposing or finalizing calls DeleteInstance.
        /// </summary>
        public unsafe NativeClassifierWrapper(BRepClass3d_SClassifier* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        unsafe void _Dispose()
        {
            // A null pointer means already disposed, so a repeated Dispose or a later finalizer
            // releases nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing the flag too means a pointer stored later by SetInstance is not treated
                // as owned.
                _DeleteOnFinalize = false;
                _NativeInstance   = default(BRepClass3d_SClassifier*);
            }
        }

        /// <summary>
        /// 如果已经存在所拥有且与新指针不同的实例，会销毁原来的实例占用的内存
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(BRepClass3d_SClassifier* instance)
        {
            // Frees the current instance before storing the new pointer, only when
            // this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // Reads the pointer before KeepAlive so the wrapper cannot be finalized during the
                // read.
                var ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }

            set
            {
                BRepClass3d_SClassifier* native = value == IntPtr.Zero
                    ? default(BRepClass3d_SClassifier*)
                    : (BRepClass3d_SClassifier*)value.ToPointer();

                // The old native object is freed, when this wrapper owns it and the new pointer
                // differs, even when the new value is IntPtr.Zero.
                if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();

                _NativeInstance = native;
                GC.KeepAlive(this);
            }
        }

        public static unsafe BRepClass3d_SClassifier* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer; any other value is reinterpreted as is.
            if (intPtr == IntPtr.Zero) return default(BRepClass3d_SClassifier*);

            return (BRepClass3d_SClassifier*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL => IsDisposed;

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed => this == null || _NativeInstance == default(BRepClass3d_SClassifier*);

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize { get => _DeleteOnFinalize; set => _DeleteOnFinalize = value; }

        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Matches when obj has this wrapper's runtime type or derives from it; ownership does
            // not affect equality.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeClassifierWrapper)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Keeps the low 32 bits of the address, so equal pointers hash alike.
            return (int)(ulong)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            _Dispose();
        }

        public void Dispose()
        {
            Dispose(true);

            // The finalizer is suppressed because the pointer is already released or dropped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeClassifierWrapper()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
