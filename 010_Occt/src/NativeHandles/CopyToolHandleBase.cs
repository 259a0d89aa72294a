/*
 * Wraps a raw native Interface_CopyTool pointer in a disposable managed handle that records
 * whether it owns the native object. Dispose, SetInstance and the NativeInstancePtr setter call
 * the overridable DeleteInstance only when the handle owns the pointer. Release then nulls the
 * pointer, so IsDisposed turns true. The base DeleteInstance throws, so a concrete subclass has to
 * do the actual freeing. Equality and hashing follow the pointer address, not ownership.
 */
using System;
using Occt;
using NativeHandles;
namespace NativeHandles
{
    public unsafe abstract class CopyToolHandleBase:IDisposable,ICloneable
    {
		[System.Xml.Serialization.XmlIgnore]
        protected Interface_CopyTool* _NativeInstance = null;
		[System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
		public CopyToolHandleBase(Interface_CopyTool* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
        /// <summary>
        /// The single-argument form takes ownership, so the object is freed when this handle is
        /// released.
        /// </summary>
        public CopyToolHandleBase(Interface_CopyTool* instance)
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
			// A second release returns here at once because the pointer is already null, so
			// repeated Dispose calls are harmless.
			if (IsDisposed) return;
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}
        /// <summary>
        /// Frees the current native object only when this wrapper owns it and the new
        /// pointer differs, and leaves DeleteOnFinalize unchanged for the new pointer.
        /// </summary>
        public void SetInstance(Interface_CopyTool* instance)
        {
            // Passing the current pointer again changes nothing. Passing null frees an owned
            // object but leaves the flag true for whatever is set next.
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
				// KeepAlive keeps this handle reachable until the pointer has been read.
				GC.KeepAlive(this);
				return p;
			}
			set
            {
                Interface_CopyTool* p;
                IntPtr ptr = value;
                // IntPtr.Zero becomes a null pointer, so assigning zero leaves the handle
                // reporting IsDisposed.
                if (ptr == IntPtr.Zero)
                    p = null;
                else p = (Interface_CopyTool*)ptr.ToPointer();

                // The old instance is deleted before the new pointer is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
		}
        public static unsafe Interface_CopyTool* To(IntPtr intPtr)
        {
            // Static conversion that involves no ownership. Zero maps to null, and any other value
            // is reinterpreted as the pointer.
            if (intPtr == IntPtr.Zero) return null;
            return (Interface_CopyTool*)intPtr.ToPointer();
        }
        public virtual Object Clone()
        {
            // The base offers no copy and returns null unless a subclass overrides Clone.
            return null;
        }
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            get {return IsDisposed;}
        }
		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            // True whenever the native pointer is null: never set, already released, or assigned
            // zero.
            get { return (null == this) || 
				null == _NativeInstance; }
        }
		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get	{ return _DeleteOnFinalize;	}
            // Setting this to false before Dispose makes release drop the pointer without calling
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
			// obj qualifies only if it is this object's runtime type or derives from it. Two such
			// handles are then equal when they hold the same address, whatever their ownership.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
                return _NativeInstance == ((CopyToolHandleBase)obj)._NativeInstance;
			}
			return false;
		}
		public override int GetHashCode()
		{
			// The hash is the pointer address cast to int, so handles that are equal by Equals
			// also hash alike.
			return (int)_NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			// The base release throws, so any subclass whose handles own their pointer must
			// override this to free it.
			throw new Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches run the same Destroy, so explicit disposal and finalization release in
			// the same way.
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
			// Suppressing finalization prevents a second release after the explicit one.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized
		}
    }
}
