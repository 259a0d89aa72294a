using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    /// <summary>
    /// Base handle for one native least-squares object: it holds the raw pointer and an ownership
    /// flag, and leaves the actual freeing to DeleteInstance in a derived class.
    /// </summary>
    public abstract unsafe class BRepApproxBSpParLeastSquareHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The pointer is excluded from XML serialization because a raw address has no meaning
        /// outside this process.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* _NativeInstance;
        /// <summary>
        /// The ownership flag decides whether DestroyObject frees the native object or only drops
        /// the reference to it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Constructor: The GC releases the object and frees the native pointer.
        /// </summary>
        /// <param name="instance">Native object pointer.</param>
        /// <param name="deleteOnFinalize">Whether to release the object.</param>
        public BRepApproxBSpParLeastSquareHandleBase(BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The pointer is stored as given, and a null pointer makes the handle count as
            // disposed from the start.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Constructor: The GC releases the object and frees the native pointer.
        /// </summary>
        /// <param name="instance">Native object pointer.</param>
        public BRepApproxBSpParLeastSquareHandleBase(BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* instance)
        {
            // Without an explicit flag the handle owns the pointer and frees it in DestroyObject.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        ~BRepApproxBSpParLeastSquareHandleBase()
        {
            this.__Delete();
        }
        /// <summary>
        /// Release the object and free the pointer.
        /// </summary>
        private void __Delete()
        {
            // This forwards to DestroyObject, so every release follows the same guarded path.
            this.DestroyObject();
        }
        /// <summary>
        /// Release the object and free the pointer.
        /// </summary>
        private void DestroyObject()
        {
            // The IsDisposed guard makes repeated calls harmless, because the pointer is null
            // after the first pass.
            if (!IsDisposed)
            {
                // A non-owning handle skips DeleteInstance and only forgets the pointer, leaving
                // the native object alive for its real owner.
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // The flag is cleared and the pointer nulled even when nothing was freed, so a
                // later call cannot free it.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// Set the pointer of the instance object. Release the previous pointer when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        /// <param name="instance">New pointer</param>
        public void SetInstance(BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* instance)
        {
            // DeleteInstance runs here only when this wrapper owns it and the new pointer
            // differs, so the previous object is released.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag is kept as it was and now applies to the new pointer.
            _NativeInstance = instance;
        }
        /// <summary>
        /// Gets and sets the native instance pointer.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
#pragma warning disable CS0219
                // The pointer value is copied before KeepAlive, so the wrapper cannot be collected
                // while the field is still being read.
                IntPtr _NativeInstanceptr = new IntPtr(_NativeInstance);
                // This keeps the wrapper reachable until the pointer has been read out.
                GC.KeepAlive(this);
                return _NativeInstanceptr;
#pragma warning restore CS0219
            }
            // Setting the pointer frees the old native object first, when this wrapper
            // owns it and the new pointer differs, with the same rule as SetInstance.
            set
            {
                BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* _Pointer;
                IntPtr valuePtr = value;
                // A zero handle is stored as a null pointer, which leaves the handle reporting
                // IsDisposed as true.
                if (valuePtr == IntPtr.Zero)
                    _Pointer = null;
                else
                    _Pointer = (BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)valuePtr.ToPointer();
                // The old object is released, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored; reversing these two steps would free
                // the new object instead.
                if (this._DeleteOnFinalize && _Pointer != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = _Pointer;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns a class pointer based on the given IntPtr.
        /// /// </summary>
        /// <param name="intPtr">IntPtr.</param>
        /// <returns></returns>
        public static BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* To(IntPtr intPtr)
        {
            // This is the same zero-to-null mapping as in the derived wrappers, available at base
            // level.
            if (intPtr == IntPtr.Zero)
                return (BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)0;
            else
                return (BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)intPtr.ToPointer();
        }

        #region _基类自动生成 Destructor
        /// <summary>
        /// Determines whether an instance and the current instance contain the same value.
        /// </summary>
        /// <param name="obj">The object to compare to the current instance.</param>
        /// <returns>true if the obj and instance are equal; otherwise, false.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // A null argument is never equal, even when this handle's own pointer is null.
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The argument must be an instance of this object's runtime type or a subclass of it,
            // so a comparison between different wrapper types is false.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Equality is identity of the native address, so two wrappers around one object
                // compare equal.
                return _NativeInstance == ((BRepApproxBSpParLeastSquareHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The hash is taken from the pointer, which keeps it consistent with Equals; two
            // disposed handles both hash from a null pointer.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// <br></br> The method defined in the _Customer Partial.cs file needs to be used instead.
        /// <br></br> Using this method throws an exception!
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // The base gives no way to free the object, so each concrete handle has to override
            // this method.
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// Returns null by default; derived types provide the clone.
        /// <br></br> 默认返回null, 由派生类实现克隆.
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // The base returns null, and derived wrappers override Clone to return a new wrapper.
            return null;
        }
        /// <summary>
        /// The dispose method is called when the object does not need to be used anymore and explicitly tells the GC to clean it up.
        /// <br></br> 对象不需要使用时调用dispose方法,显式告诉GC清理它.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // If disposing equals true, dispose all managed and unmanaged resources.
            if (disposing)
            {
                // Dispose unmanaged managed resources.
                DestroyObject();
            }
            else
            {
                // Both branches release the native object the same way, because the only resource
                // held is the pointer.
                DestroyObject();
            }
        }
        /// <summary>
        /// Releases all resources used by the current instance of the class.
        /// </summary>
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
            // This keeps the object reachable until disposal and SuppressFinalize have completed.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Gets whether this instance is null (for example, if this was a type that implements class you could provide an == override that checks if the other object is null and returns true if this method returns true).
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            // IsNULL is the same value as IsDisposed: true when the pointer is null.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.IsDisposed; }
        }
        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsDisposed
        {
            // In practice this is true only when _NativeInstance is null, since this is never null
            // inside an instance member.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return null == this || null == _NativeInstance; }
        }
        /// <summary>
        /// Gets and sets a value indicating whether the pointer is destroyed using the GC method or by calling the dispose method.
        /// <br></br> 获取和设置是使用GC方法销毁指针还是调用dispose方法销毁指针.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
        {
            // Changing this flag after construction changes whether DestroyObject frees the
            // object.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }
        #endregion
        /// <summary>
        /// The enum has only the Uninitialized member, with value 0.
        /// </summary>
        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    /// <summary>
    /// Concrete least-squares handle that supplies the freeing step the base leaves open.
    /// </summary>
    public abstract unsafe partial class BRepApproxBSpParLeastSquareHandle : BRepApproxBSpParLeastSquareHandleBase
    {
        /// <summary>
        /// A null pointer makes this a no-op, so repeated calls do nothing.
        /// </summary>
        protected override void DeleteInstance()
        {
            // The pointer is copied locally so the field can be nulled after the object is
            // destroyed.
            BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* pointer = _NativeInstance;
            if (new IntPtr(pointer) != IntPtr.Zero)
            {
                // 引用基类的指针, 在基类中修改为null,不然子类指针不为空,继续再释放一遍,就出异常了.
                BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* anotherPointer = pointer;
                // The destructor runs first, and only then is the memory handed to Module1.bpiv,
                // so the object is never used after it is freed.
                anotherPointer->Destruct();
                Module1.bpiv(anotherPointer);
                // Nulling the base field here stops DestroyObject and SetInstance from freeing the
                // same address twice.
                _NativeInstance = null;
            }
        }
    }
}
