/*
 * Wraps a raw AdvApprox_Cutting pointer in a managed object that records whether it owns that
 * native instance, and frees owned instances through the overridable DeleteInstance hook. A
 * pointer comes in through a constructor, SetInstance or the NativeInstancePtr setter. The owned
 * instance is deleted when a different pointer replaces it, or when Dispose runs ReleaseNative.
 * After a release the pointer is zero and the ownership flag is false, which IsDisposed and IsNULL
 * report, and a second release does nothing. A subclass has to override DeleteInstance before any
 * owned instance is released, because the base version throws.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml;
    
    
    public abstract class NativeAdvApproxCuttingObject : System.IDisposable, System.ICloneable
    {
        
        [System.Xml.Serialization.XmlIgnore()]
        protected unsafe global::AdvApprox_Cutting* _NativeInstance;
        
        [System.Xml.Serialization.XmlIgnore()]
        protected System.Boolean _DeleteOnFinalize;
        
        /// <summary>
        /// Stores the pointer as given, null included. With deleteOnFinalize false the wrapper only
        /// borrows the instance and never hands it to DeleteInstance.
        /// </summary>
        public unsafe NativeAdvApproxCuttingObject(global::AdvApprox_Cutting* instance, [MarshalAs(UnmanagedType.U1)] System.Boolean deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Takes ownership by default, so this instance is passed to DeleteInstance when it is
        /// released or replaced.
        /// </summary>
        public unsafe NativeAdvApproxCuttingObject(global::AdvApprox_Cutting* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

		unsafe void DestroyNative() { ReleaseNative(); }

        /// <summary>
        /// Deletes only while a pointer is still held and owned. DeleteInstance runs while
        /// _NativeInstance is still set, so an override can read it. Clearing both fields
        /// afterwards turns any later call into a no-op.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if ((false == IsDisposed))
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = (((global::AdvApprox_Cutting*)(0)));
            }
        }
        
        public unsafe void SetInstance(global::AdvApprox_Cutting* instance)
        {
            // The current instance is deleted before the new pointer is stored, only when
            // this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag keeps its value, so when ownership is on, the new pointer becomes
            // owned too. Passing the pointer already held deletes nothing.
            _NativeInstance = instance;
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr returnVal = new System.IntPtr(((void*)(_NativeInstance)));
                System.IntPtr result = returnVal;

				// Keeps the wrapper reachable until the pointer has been copied, so finalization
				// of this object cannot start before the getter returns.
				GC.KeepAlive(this);
                
                return result;
            }
            set
            {
                // Reads the pointer-sized value out of the IntPtr's storage; the old instance is
                // deleted, when this wrapper owns it and the new pointer differs, before the new
                // one is stored.
                global::AdvApprox_Cutting* return_ = ((((global::AdvApprox_Cutting*)(System.Runtime.InteropServices.Marshal.ReadIntPtr(new IntPtr((void*)&value))))));
                if (_DeleteOnFinalize && return_ != _NativeInstance) DeleteInstance();
                // Assigning IntPtr.Zero to an owned wrapper deletes the instance and makes
                // IsDisposed true. Unlike a release through Dispose, it leaves the ownership flag
                // set.
                _NativeInstance = return_;

				GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Maps IntPtr.Zero to a null pointer and any other value to the same address, without
        /// checking what lies there.
        /// </summary>
        public static unsafe global::AdvApprox_Cutting* To(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return (((global::AdvApprox_Cutting*)(0)));
            }
            return (((global::AdvApprox_Cutting*)(intPtr.ToPointer())));
        }

		/// <summary>
		/// Returns null unless a subclass overrides it.
		/// </summary>
		public virtual object Clone()
        {
            return default(object);
        }

		[System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public virtual System.Boolean IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe System.Boolean IsDisposed
        {
            get
            {
                // True when the pointer is zero. That happens after construction with a null
                // pointer, after ReleaseNative, or after zero is stored.
                return ((null == ((object)this)) 
                            || (((global::AdvApprox_Cutting*)(0)) == _NativeInstance));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public System.Boolean DeleteOnFinalize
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
        
        public override unsafe System.Boolean Equals(object obj)
        {
            if (global::System.Object.ReferenceEquals(null, obj))
            {
				GC.KeepAlive(this);

                return false;
            }
            // IsInstanceOfType accepts an obj of this wrapper's runtime type or of a subclass of
            // it. Equality then means both wrappers hold the same native address, not equal
            // contents.
            if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);

				return ((((global::AdvApprox_Cutting*)(_NativeInstance)) == ((global::AdvApprox_Cutting*)(((global::NativeHandles.NativeAdvApproxCuttingObject)(obj))._NativeInstance))));
			}
            return false;
        }
        
        public override unsafe System.Int32 GetHashCode()
        {
            // The pointer is converted to Int32, so wrappers of the same address get the same hash
            // code, which matches Equals.
            return ((System.Int32)(_NativeInstance));
        }
        
        protected virtual void DeleteInstance()
        {
            // Throws unless a subclass overrides it. Releasing or replacing an owned instance
            // therefore needs that override.
            throw new Exception("必须自己实现销毁内存!");
        }

		[HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                ReleaseNative();
                return;
            }
            ReleaseNative();
        }
        
		public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization once the native instance has been released explicitly.
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }
		
		/// <summary>
		/// Enum with one value, Uninitialized.
		/// </summary>
		public enum InitMode
		{
			Uninitialized,
		}
	}
}
