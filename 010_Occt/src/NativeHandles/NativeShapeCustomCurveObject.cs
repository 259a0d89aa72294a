using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    /// <summary>
    /// Represents an entity that can be disposed or deleted.
    /// </summary>
    public abstract unsafe class NativeShapeCustomCurveObject : IDisposable, ICloneable
    {
        public enum InitMode
        {
            /// <summary>
            /// 未初始化的
            /// </summary>
            Uninitialized,
        }

        #region Constructors

        /// <summary>
        /// The native instance.
        /// </summary>
        [XmlIgnore]
        protected ShapeCustom_Curve* _NativeInstance;

        /// <summary>
        /// Whether the native instance is deleted when this object is released.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Initializes a new instance of the <see cref="NativeShapeCustomCurveObject"/> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="deleteOnFinalize">if set to <c>true</c> [delete on finalize].</param>
        public NativeShapeCustomCurveObject(ShapeCustom_Curve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NativeShapeCustomCurveObject"/> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public NativeShapeCustomCurveObject(ShapeCustom_Curve* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }


        #endregion

        #region Protected Members


        ~NativeShapeCustomCurveObject()
        {
            this.Destroy();
        }
        /// <summary>
        /// Finalization and disposal both end in Release, which is a no-op once the pointer is
        /// null.
        /// </summary>
        private void Destroy()
        {
            this.Release();
        }

        private void Release()
        {
            // Guard makes repeated Dispose calls harmless: after the first release the pointer is
            // null and nothing is deleted twice.
            if (!IsDisposed)
            {
                if (this._DeleteOnFinalize)
                    DeleteInstance();

                // Cleared even if no delete happened, so a released wrapper never deletes the
                // pointer later.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Sets the instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public void SetInstance(ShapeCustom_Curve* instance)
        {
            // The old native object is deleted before replacement, only when this wrapper owns it
            // and the new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        /// <summary>
        /// Gets or sets the native instance ptr.
        /// </summary>
        /// <value>The native instance ptr.</value>
        [Browsable(false), XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ShapeCustom_Curve* temp;
                if (value == IntPtr.Zero)
                    temp = null;
                else
                    temp = (ShapeCustom_Curve*)value.ToPointer();

                // Assigning a new pointer frees the current one first, when this wrapper owns it
                // and the new pointer differs; assigning IntPtr.Zero frees it, when this wrapper
                // owns it, and leaves the wrapper disposed.
                if (this._DeleteOnFinalize && temp != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = temp;
                GC.KeepAlive(this);
            }

        }

        /// <summary>
        /// 转换为ShapeCustom_Curve
        /// </summary>
        /// <param name="intPtr">The int PTR.</param>
        /// <returns>ShapeCustom_Curve*.</returns>
        public static ShapeCustom_Curve* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (ShapeCustom_Curve*)intPtr.ToPointer();

        }
        #endregion

        #region Public Members

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>System.Object.</returns>
        public virtual object Clone()
        {
            return null;
        }






        /// <summary>
        /// A null native pointer is reported both as NULL and as disposed.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }


        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value><c>true</c> if this instance is disposed; otherwise, <c>false</c>.</value>
        [Browsable(false), XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return
                (null == (this) || null == this._NativeInstance) ? true : false;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [delete on finalize].
        /// </summary>
        /// <value><c>true</c> if [delete on finalize]; otherwise, <c>false</c>.</value>
        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Wrappers are equal when the other object is of this wrapper's runtime type or
            // derived from it and points at the same native object.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((this._NativeInstance == ((NativeShapeCustomCurveObject)obj)._NativeInstance) ? true : false);
            }
            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // Hash is the pointer truncated to int, so equal wrappers always hash alike; on 64-bit
            // different pointers can collide.
            return (int)this._NativeInstance;
        }

        #endregion

        #region Abstract Members

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Derived classes must override this; the base version always throws.
            throw new Exception("必须自己实现销毁内存!");
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release alike, so disposal and finalization free the native object the
            // same way.
            if (disposing)
            {
                this.Release();
            }
            else
            {
                this.Release();
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // After explicit disposal there is nothing left for a finalizer to do.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
