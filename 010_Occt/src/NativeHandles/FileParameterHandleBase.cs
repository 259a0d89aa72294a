/*
 * Wraps a raw native Interface_FileParameter pointer in a disposable managed handle that tracks
 * ownership. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter call the
 * overridable DeleteInstance only when the handle owns the pointer. Release nulls the pointer
 * afterwards, which makes IsDisposed true and later releases no-ops. The base DeleteInstance
 * throws, so a subclass must provide the freeing. Equality and hashing follow the pointer address.
 */
using System;
using Occt;
using NativeHandles;
namespace NativeHandles
{
    public unsafe abstract class FileParameterHandleBase:IDisposable,ICloneable
    {
		[System.Xml.Serialization.XmlIgnore]
        protected Interface_FileParameter* _NativeInstance = null;
		[System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
		public FileParameterHandleBase(Interface_FileParameter* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
        /// <summary>
        /// The single-argument form takes ownership of the pointer.
        /// </summary>
        public FileParameterHandleBase(Interface_FileParameter* instance)
        {
            _NativeInstance = instance;
			_DeleteOnFinalize = true;
        }
		//析构函数
		private void Destroy()
		{
			ReleaseInstance();
		}
		private void ReleaseInstance()
		{
			// An already-null pointer returns here, so repeated Dispose calls or a late finalizer
			// do nothing.
			if (IsDisposed) return;
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}
        /// <summary>
        /// Deletes the current native object only when this wrapper owns it and the new pointer
        /// differs; DeleteOnFinalize stays as it was for the new pointer.
        /// </summary>
        public void SetInstance(Interface_FileParameter* instance)
        {
            // Repeating the current pointer changes nothing. Passing null frees an owned object
            // while the flag stays true.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var p = new IntPtr(_NativeInstance);
				// KeepAlive keeps this handle alive, and unfinalized, until the pointer has been
				// read.
				GC.KeepAlive(this);
				return p;
			}
			set
            {
                Interface_FileParameter* p;
                IntPtr ptr = value;
                // IntPtr.Zero becomes a null pointer, after which the handle reports IsDisposed.
                if (ptr == IntPtr.Zero)
                    p = null;
                else p = (Interface_FileParameter*)ptr.ToPointer();

                // The old instance is deleted before storing the new pointer, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
		}
        public static unsafe Interface_FileParameter* To(IntPtr intPtr)
        {
            // Static conversion that does not touch ownership. Zero maps to null.
            if (intPtr == IntPtr.Zero) return null;
            return (Interface_FileParameter*)intPtr.ToPointer();
        }
        public virtual Object Clone()
        {
            // The base returns null unless a subclass overrides Clone.
            return null;
        }
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get {return IsDisposed;}
        }
		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            // True whenever the native pointer is null: never set, released, or assigned zero.
            get { return (null == this) || 
				null == _NativeInstance; }
        }
		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get	{ return _DeleteOnFinalize;	}
            // Setting this to false makes release forget the pointer without calling
            // DeleteInstance.
            set	{ _DeleteOnFinalize = value; }
        }
		public override bool Equals(Object obj)
		{
			if (null == obj)
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj counts only if it is this object's runtime type or derives from it. Such handles
			// are equal when they share an address, whatever their ownership.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
                return _NativeInstance == ((FileParameterHandleBase)obj)._NativeInstance;
			}
			return false;
		}
		public override int GetHashCode()
		{
			// The hash is the address cast to int, matching the pointer-based Equals.
			return (int)_NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			// The base throws, so subclasses owning their pointer must override this.
			throw new Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches call Destroy, so explicit disposal and the finalizer release in the
			// same way.
			if (disposing)
			{
				Destroy();
			}
			else
			{
				Destroy();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization keeps the finalizer from releasing again after explicit
			// disposal.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		~FileParameterHandleBase()
		{
			// If Dispose was never called, an owned native object is still freed here through
			// Dispose(false).
			Dispose(false);
		}
		public enum InitMode
		{
			Uninitialized
		}
    }
}
