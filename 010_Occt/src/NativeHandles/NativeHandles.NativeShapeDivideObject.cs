using System;

namespace NativeHandles
{
    /// <summary>
    /// This is the base class for creating handled object
    /// </summary>
    public abstract class NativeShapeDivideObject : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Indicates criterion for init mode
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// The only mode. It lets a subclass be built without a native pointer.
            /// </summary>
            Uninitialized = 0
        }

        /// <summary>
        /// Represents pointer to unmanaged |ShapeUpgrade_ShapeDivide| instance
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe ShapeUpgrade_ShapeDivide* _NativeInstance;

        /// <summary>
        /// Indicates whether native pointer _NativeInstance will be deleted as soon as instance will be finalized
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The wrapper stores the pointer as given. deleteOnFinalize decides whether disposing it
        /// calls DeleteInstance.
        /// </summary>
        public unsafe NativeShapeDivideObject(ShapeUpgrade_ShapeDivide* instance, bool deleteOnFinalize)
        {
            // wrapound instance of native object
            _NativeInstance = instance;

            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload always takes ownership.
        /// </summary>
        public unsafe NativeShapeDivideObject(ShapeUpgrade_ShapeDivide* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region IDisposable Members

        /// <summary>
        /// Performs disposing part
        /// </summary>
        private unsafe void _DisposeImpl()
        {
            // Check whether current reference is disposed
            if (!IsDisposed)
            {
                // Delete underlying native instance if required
                if (_DeleteOnFinalize)
                {
                    // Called only while the pointer is non-null, and only if this wrapper owns it.
                    // The base DeleteInstance throws, so every owning subclass must override it.
                    DeleteInstance();
                }
                // Clearing the flag and the pointer makes a second Dispose call do nothing.
                _DeleteOnFinalize = false;

                // Force references removing
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Sets instance
        /// </summary>
        public unsafe void SetInstance(ShapeUpgrade_ShapeDivide* instance)
        {
            // If current instance is owned and not the new one, let's delete it
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            // The old instance is deleted before the new pointer is stored, only when this wrapper
            // owns it and the new pointer differs.
            _NativeInstance = instance;
        }
        /// <summary>
        /// Represents pointer to unmanaged |ShapeUpgrade_ShapeDivide| instance
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var __result = new IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return __result;
            }
            set
            {
                // A zero IntPtr becomes a null pointer, which leaves the wrapper disposed.
                ShapeUpgrade_ShapeDivide* newInstance;

                var ip = value;
                if (ip == IntPtr.Zero)
                {
                    newInstance = default(ShapeUpgrade_ShapeDivide*);
                }
                else
                {
                    newInstance = (ShapeUpgrade_ShapeDivide*)ip.ToPointer();
                }

                // If current instance is owned and not the new one, let's delete it
                if (_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();

                _NativeInstance = newInstance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Cast from IntPtr to pointer
        /// </summary>
        public static unsafe ShapeUpgrade_ShapeDivide* To(IntPtr intPtr)
        {
            // The default IntPtr maps to a null pointer.
            if (default(IntPtr) == intPtr) { return default(ShapeUpgrade_ShapeDivide*); }
            return (ShapeUpgrade_ShapeDivide*)intPtr.ToPointer();
        }

        /// <summary>
        /// Creates a new object that references to the same underlying native object
        /// </summary>
        public virtual object Clone() => null;

        /// <summary>
        /// Returns value indicating whether this instance is null
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL => IsDisposed;

        /// <summary>
        /// Returns value indicating whether this instance is disposed
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed => (null == (object)this || default(ShapeUpgrade_ShapeDivide*) == _NativeInstance);

        /// <summary>
        /// Indicates whether native instance will be deleted as soon as this object will be finalized
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        #endregion

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        public override unsafe bool Equals(object obj)
        {
            // Null never compares equal.
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // Two wrappers are equal only when obj is of this exact type or derived from it and
            // both hold the same native pointer. Because of the type check, equality can be
            // asymmetric between a base class and a derived class.
            if (GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((NativeShapeDivideObject)obj)._NativeInstance;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="NativeShapeDivideObject"/>.
        /// </returns>
        public override unsafe int GetHashCode()
        {
            // The pointer is truncated to int, so on 64-bit the high bits are lost and hashes can
            // collide. A disposed wrapper hashes to 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Destroyes underlying unmanaged instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // The base implementation always throws, and the message asks the subclass to
            // implement deletion itself.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// This attribute lets corrupted-state exceptions from native deletion reach managed
        /// handlers on .NET Framework 4.0.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Disposal does the same thing whether or not disposing is true.
            _DisposeImpl();
        }

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed after an explicit Dispose, so the native object is freed
            // at most once through this path.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
