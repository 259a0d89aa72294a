namespace NativeHandles
{
    /// <summary>
    /// Base wrapper that holds a native Standard_MMgrRoot pointer.
    /// </summary>
    public abstract class MemoryManagerNativeBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::Standard_MMgrRoot* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Initialize the C# class with a native pointer.
        /// </summary>
        /// <param name="instance">initial instance</param>
        /// <param name="deleteOnFinalize">True if the GC should clean up the instance; otherwise, false.</param>
        public unsafe MemoryManagerNativeBase(global::Standard_MMgrRoot* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Initialize the C# class with a native pointer, will be cleaned up by the GC.
        /// </summary>
        /// <param name="instance">initial instance.</param>
        public unsafe MemoryManagerNativeBase(global::Standard_MMgrRoot* instance)
        {
            this._NativeInstance = instance;
            // The single-argument constructor takes ownership of the memory manager.
            this._DeleteOnFinalize = true;
        }

        private unsafe void _Dispose()
        {
            // A null pointer counts as disposed, so repeated disposal is harmless.
            if (this.IsDisposed == false)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are reset to prevent a second delete.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Set the instance of the C# class. The old instance is deleted first, when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::Standard_MMgrRoot* instance)
        {
            // The old instance is deleted only when this wrapper
            // owns it and the new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        /// <summary>
        /// Get the NativeInstanceType. Do not delete it! If you use this wrapper class the instance 
        /// is cleaned up when the GC collects this .NET instance. If you set this property, the
        /// old instance is deleted, when this wrapper owns it and the new pointer differs.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr ret = new System.IntPtr((void*)this._NativeInstance);
                // Keeps the wrapper alive until the read is done.
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::Standard_MMgrRoot* p;
                System.IntPtr ipptr = value;

                if (ipptr == System.IntPtr.Zero)
                    p = null;
                else
                    p = (global::Standard_MMgrRoot*)ipptr.ToPointer();

                // The old instance is deleted, when this wrapper owns it and the new pointer
                // differs, before the new one is stored.
                if (this._DeleteOnFinalize && p != this._NativeInstance) this.DeleteInstance();

                this._NativeInstance = p;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// A cast from a native Standard_MMgrRoot* to a Standard_MMgrRoot.
        /// </summary>
        public static unsafe global::Standard_MMgrRoot* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;

            return (global::Standard_MMgrRoot*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null. Should be overridden.
        /// </summary>
        /// <returns>A cloned instance.</returns>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Check if the C# class is disposed or null. Should be overridden.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        /// Check if the C# class is disposed. Should be overridden.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The null check on this never holds in C#; only the pointer test matters.
                return ((null == this) || (System.IntPtr.Zero == (System.IntPtr)_NativeInstance));
            }
        }

        /// <summary>
        /// Get or set if the GC should clean up the native instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }

            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Determines whether the specified System.Object Is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>true if the specified System.Object Is equal to the current System.Object; otherwise, false.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (null == obj)
            {
                System.GC.KeepAlive(this);
                return false;
            }
            else if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                // A one-sided type test, as in ErrorHandlerObjectBase.Equals.
                return this._NativeInstance == ((NativeHandles.MemoryManagerNativeBase)obj)._NativeInstance;
            }
            else
                return false;
        }

        /// <summary>
        /// Get the hash code which is the hash key to data stored in hash tables. The hash is the pointer to native code.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            // Truncates the pointer to 32 bits on 64-bit platforms.
            return (int)_NativeInstance;
        }



        protected virtual unsafe void DeleteInstance()
        {
            // The base has no delete logic and throws, so DeleteInstance must be overridden before
            // SetInstance, the NativeInstancePtr setter or an owning dispose is used.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Execute code on garbage collect or on dispose.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored.
            _Dispose();
        }

        /// <summary>
        /// On Dispose the GC will not call Finalize, hence destroy the native instance if it is executed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        ///<summary>Defines the mode object creation and initialisation</summary>
        public enum InitMode
        {
            Uninitialized
        }
    }
}
