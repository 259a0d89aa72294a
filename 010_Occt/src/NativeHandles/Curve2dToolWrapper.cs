/*
 * Wraps a raw Geom2dLProp_Curve2dTool pointer in a disposable object that may or may not own it.
 * Dispose() and the finalizer both reach ReleaseInstance, which calls the virtual DeleteInstance
 * only for an owned pointer and then clears pointer and flag. SetInstance and the
 * NativeInstancePtr setter swap pointers and delete an owned old one first, but leave the flag
 * unchanged. Equality and hashing follow the native address.
 */
namespace NativeHandles
{
    public abstract unsafe class Curve2dToolWrapper : global::System.IDisposable, global::System.ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnore]
        protected global::Geom2dLProp_Curve2dTool* _NativeInstance;
        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false wraps a pointer this wrapper never deletes; U1 marshals the flag as a
        /// one-byte bool.
        /// </summary>
        public Curve2dToolWrapper(global::Geom2dLProp_Curve2dTool* instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public Curve2dToolWrapper(global::Geom2dLProp_Curve2dTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        private void ReleaseInstance()
        {
            // The guard makes release repeatable: a second Dispose finds a null pointer and skips
            // DeleteInstance.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// DeleteInstance runs before the new pointer is stored, only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public void SetInstance(global::Geom2dLProp_Curve2dTool* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.IntPtr NativeInstancePtr
        {
            get
            {
                global::System.IntPtr result = new global::System.IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address is copied, so the finalizer cannot
                // release the object in between.
                global::System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Geom2dLProp_Curve2dTool* instance;
                // IntPtr.Zero becomes a null pointer, so after the old instance is deleted,
                // when this wrapper owns it, the wrapper reports itself disposed.
                if (value == global::System.IntPtr.Zero)
                    instance = null;
                else
                    instance = (global::Geom2dLProp_Curve2dTool*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                global::System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Only converts the handle to a typed pointer, with IntPtr.Zero giving null; no wrapper is
        /// created and no ownership changes.
        /// </summary>
        public static global::Geom2dLProp_Curve2dTool* To(global::System.IntPtr intPtr)
        {
            if (intPtr == global::System.IntPtr.Zero)
                return null;
            return (global::Geom2dLProp_Curve2dTool*)intPtr.ToPointer();
        }
        public virtual object Clone()
        {
            return null;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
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
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive(this);
                // Matches by native address; obj must be this object's runtime type or derive from
                // it, so a more derived wrapper can equal this one while the reverse test returns
                // false.
                return _NativeInstance == ((Curve2dToolWrapper)obj)._NativeInstance;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Uses the same address Equals compares, so equal wrappers hash alike; the int cast
            // keeps only the low 32 bits of a 64-bit pointer.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // An owning wrapper whose class does not override this throws here on release or
            // pointer replacement.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored, so explicit disposal and finalization take one path.
            ReleaseInstance();
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
        ~Curve2dToolWrapper()
        {
            Dispose(false);
        }
        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
