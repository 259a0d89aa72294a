/*
 * Wraps a raw native Interface_FileReaderTool pointer in a disposable managed handle with an
 * ownership flag. Dispose, SetInstance and the NativeInstancePtr setter call the overridable
 * DeleteInstance only for an owned pointer. Release then nulls the pointer, so IsDisposed reports
 * true and further releases return immediately. The base DeleteInstance throws, so a subclass must
 * implement the freeing. Equals and GetHashCode work on the pointer address alone.
 */
using System;
using Occt;
using NativeHandles;
namespace NativeHandles
{
    public unsafe abstract class FileReaderToolHandleBase:IDisposable,ICloneable
    {
		[System.Xml.Serialization.XmlIgnore]
        protected Interface_FileReaderTool* _NativeInstance = null;
		[System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
		public FileReaderToolHandleBase(Interface_FileReaderTool* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
        /// <summary>
        /// The single-argument form takes ownership, so releasing the handle frees the object.
        /// </summary>
        public FileReaderToolHandleBase(Interface_FileReaderTool* instance)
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
			// An already-null pointer returns here, making a second Dispose harmless.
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
        /// differs; DeleteOnFinalize is not reset for the new pointer.
        /// </summary>
        public void SetInstance(Interface_FileReaderTool* instance)
        {
            // Passing the current pointer again does nothing. Passing null frees an owned object
            // but keeps the flag true.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var p = new IntPtr(_NativeInstance);
				// KeepAlive keeps this handle reachable until the pointer read is done.
				GC.KeepAlive(this);
				return p;
			}
			set
            {
                Interface_FileReaderTool* p;
                IntPtr ptr = value;
                // IntPtr.Zero becomes a null pointer, so the handle then reports IsDisposed.
                if (ptr == IntPtr.Zero)
                    p = null;
                else p = (Interface_FileReaderTool*)ptr.ToPointer();

                // The old instance is deleted before storing the new pointer, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
		}
        public static unsafe Interface_FileReaderTool* To(IntPtr intPtr)
        {
            // Static conversion with no ownership involved. Zero maps to null.
            if (intPtr == IntPtr.Zero) return null;
            return (Interface_FileReaderTool*)intPtr.ToPointer();
        }
        public virtual Object Clone()
        {
            // The base returns null unless a subclass overrides Clone.
            return null;
        }
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            get {return IsDisposed;}
        }
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
        public virtual bool IsDisposed
        {
            // True whenever the native pointer is null: never set, released, or assigned zero.
            get { return (null == this) || 
				null == _NativeInstance; }
        }
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
        {
            get	{ return _DeleteOnFinalize;	}
            // Setting this to false makes release drop the pointer without calling DeleteInstance.
            set	{ _DeleteOnFinalize = value; }
        }
		public override bool Equals(Object obj)
		{
			if (null == obj)
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj qualifies only if it is this object's runtime type or a subtype. Such handles
			// are equal when their addresses match, ignoring ownership.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
                return _NativeInstance == ((FileReaderToolHandleBase)obj)._NativeInstance;
			}
			return false;
		}
		public override int GetHashCode()
		{
			// The hash is the address cast to int, consistent with Equals.
			return (int)_NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			// The base throws, so a subclass must override this to free an owned pointer.
			throw new Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches call Destroy, so every disposal path releases the same way.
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
			// Suppressing finalization prevents another release after explicit disposal.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized
		}
    }
}
