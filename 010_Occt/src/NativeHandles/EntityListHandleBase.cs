/*
 * Wraps a raw native Interface_EntityList pointer in a disposable managed handle with an ownership
 * flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter call the overridable
 * DeleteInstance only while the handle owns the pointer. After release the pointer is nulled, so
 * IsDisposed reports true and later releases do nothing. The base DeleteInstance throws, so a
 * subclass must supply the freeing. Equality and hashing compare pointer addresses only.
 */
using System;
using Occt;
using NativeHandles;
namespace NativeHandles
{
    public unsafe abstract class EntityListHandleBase:IDisposable,ICloneable
    {
		[System.Xml.Serialization.XmlIgnore]
        protected Interface_EntityList* _NativeInstance = null;
		[System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
		public EntityListHandleBase(Interface_EntityList* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
        /// <summary>
        /// The single-argument form takes ownership of the pointer.
        /// </summary>
        public EntityListHandleBase(Interface_EntityList* instance)
        {
            _NativeInstance = instance;
			_DeleteOnFinalize = true;
        }
		~EntityListHandleBase()
		{
			// If Dispose was never called, the finalizer still frees an owned native object
			// through the same release path.
			Dispose(false);
		}
		//析构函数
		private void Destroy()
		{
			ReleaseInstance();
		}
		private void ReleaseInstance()
		{
			// Returns early when the pointer is already null, so a second Dispose or a finalizer
			// after Dispose does nothing.
			if (IsDisposed) return;
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}
        /// <summary>
        /// Deletes the current native object only when owned and replaced, and keeps
        /// DeleteOnFinalize as it was.
        /// </summary>
        public void SetInstance(Interface_EntityList* instance)
        {
            // Setting the current pointer again changes nothing. Setting null frees an owned
            // object yet keeps the flag true.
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
				// KeepAlive keeps this handle from being finalized before the pointer read
				// completes.
				GC.KeepAlive(this);
				return p;
			}
			set
            {
                Interface_EntityList* p;
                IntPtr ptr = value;
                // IntPtr.Zero becomes a null pointer, so the handle then reports IsDisposed.
                if (ptr == IntPtr.Zero)
                    p = null;
                else p = (Interface_EntityList*)ptr.ToPointer();

                // The old instance is deleted before the new pointer is stored, only when it is
                // owned and replaced.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
		}
        public static unsafe Interface_EntityList* To(IntPtr intPtr)
        {
            // Static conversion with no ownership involved. Zero maps to null.
            if (intPtr == IntPtr.Zero) return null;
            return (Interface_EntityList*)intPtr.ToPointer();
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
			// obj counts only if it is this object's runtime type or a subtype of it. Such handles
			// are equal when their addresses match, regardless of ownership.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
                return _NativeInstance == ((EntityListHandleBase)obj)._NativeInstance;
			}
			return false;
		}
		public override int GetHashCode()
		{
			// The hash is the address cast to int, consistent with the pointer-based Equals.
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
			// Both branches call Destroy, so disposal and finalization release identically.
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
			// Stops the finalizer from running once the handle has been released explicitly.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized
		}
    }
}
