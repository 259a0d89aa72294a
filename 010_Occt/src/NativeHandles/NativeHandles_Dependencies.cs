/*
 * Wraps raw pointers to native math objects (math_BissecNewton, math_BracketedRoot,
 * math_BracketMinimum, math_BrentMinimum) in disposable managed handles. Each of the four handle
 * base classes stores one pointer and an ownership flag. A constructor, SetInstance or the
 * NativeInstancePtr setter fills the pointer, and Dispose() or the finalizer runs Dispose(bool),
 * then ReleaseResources, then ReleaseNativeInstance. That path calls DeleteInstance only when the
 * wrapper owns the pointer, then nulls it. The base DeleteInstance throws, so BracketedRootBase
 * and BracketMinimumBase override it to pass the pointer to Module1.bpiv.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591 // 为了屏蔽 注释 CS1591: Missing XML comment for publicly visible type or member 'Type_or_Member'

namespace NativeHandles
{
    /// <summary>
    /// Holds one math_BissecNewton pointer and a flag saying whether this wrapper must delete it. A
    /// null pointer marks the wrapper as released, and IsDisposed, IsNULL, Equals and GetHashCode
    /// all read that pointer.
    /// </summary>
    public abstract class BissecNewtonNativeBase:IDisposable,ICloneable // math_BissecNewton
    {
        /// <summary>
        /// Set by the constructors, SetInstance and the NativeInstancePtr setter, and reset to null
        /// on release. XmlIgnore keeps the raw address out of XML serialization.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::math_BissecNewton* _NativeInstance;
        /// <summary>
        /// When true, release calls DeleteInstance. Release clears the flag, so a later release of
        /// the same wrapper never deletes again.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Lets the caller choose ownership: pass false when something else frees the native
        /// instance, and the wrapper will then only forget the pointer on release.
        /// </summary>
        public unsafe BissecNewtonNativeBase(global::math_BissecNewton* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
        
        /// <summary>
        /// Defaults to owning the pointer, so releasing this wrapper calls DeleteInstance on it.
        /// </summary>
        public unsafe BissecNewtonNativeBase(global::math_BissecNewton* instance)
		{
			_NativeInstance  = instance;
			_DeleteOnFinalize = true;
		}
        
        /// <summary>
        /// Runs only if Dispose() was not called, because Dispose() suppresses finalization. It
        /// takes the same release path with disposing false.
        /// </summary>
        ~BissecNewtonNativeBase()
		{
			Dispose(false);
		}

        /// <summary>
        /// 释放非托管资源
        /// </summary>
        private void ReleaseResources()
        {
            ReleaseNativeInstance();
        }
        /// <summary>
        /// 释放非托管资源
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // Makes release idempotent. Example: an owning wrapper over pointer P deletes P, then
            // holds null and false, so a second Dispose or a later finalizer returns here without
            // touching P again.
            if (IsDisposed) return;

            // A non-owning wrapper only drops its pointer, and the native object stays alive.
            if (_DeleteOnFinalize) DeleteInstance();

            // Because the flag stays false, a pointer later adopted through SetInstance is not
            // deleted on release unless DeleteOnFinalize is set to true again.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }

        public unsafe void SetInstance(global::math_BissecNewton* instance)
		{
			// Deletes the current instance only when this wrapper owns it and the new pointer
			// differs, then adopts the new pointer. The ownership flag itself is left
			// unchanged.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// Passing the current pointer again skips the delete, so re-setting the same instance
			// keeps it alive.
			_NativeInstance = instance;
		}

		/// <summary>
		/// Exposes the pointer as an IntPtr for interop code. Browsable(false) hides it from
		/// designer property grids.
		/// </summary>
		[XmlIgnore]
        [Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get{IntPtr __ret=new IntPtr(_NativeInstance);
			IntPtr __ret2=__ret;
			// Keeps the wrapper reachable until the address has been read, so the finalizer cannot
			// release the native object during this getter.
			GC.KeepAlive(this);
			return __ret2;
			}
            set{global::math_BissecNewton* __ptr_value;
			var __tempIntPtr1 = value;
			// IntPtr.Zero becomes a null pointer. For an owning wrapper holding P, setting Zero
			// therefore deletes P and leaves IsDisposed true. If the pointer is already null,
			// nothing is deleted because the values match.
			if (__tempIntPtr1 == IntPtr.Zero)
			{
				__ptr_value = null;
			}
			else
			{
				__ptr_value = (global::math_BissecNewton*)__tempIntPtr1.ToPointer();
			}
			// As in SetInstance, the old instance is deleted, when this wrapper owns it and the new pointer
			// differs, before the new pointer is stored.
			if (_DeleteOnFinalize && __ptr_value != _NativeInstance) DeleteInstance();
			_NativeInstance = __ptr_value;
			GC.KeepAlive(this);}
		}
        /// <summary>
        /// Returns a pointer to the C++ class instance.
        /// </summary>      
        public unsafe static global::math_BissecNewton* To(IntPtr intPtr)
        {
            // Zero maps to null rather than to a pointer to address 0. The cast does not check
            // what object lives at the address.
            if (intPtr == IntPtr.Zero) return null;
            return (global::math_BissecNewton*) intPtr.ToPointer();
        }

		/// <summary>
		/// The base returns null. The Occt subclasses override it to return a non-owning wrapper
		/// over the same pointer, so disposing the clone never deletes the original's object.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}
        [XmlIgnore]
        [Browsable(false)]
		public virtual Boolean IsNULL
		{
			[return:MarshalAs(UnmanagedType.U1)]get
			{
				
					// Gives the same answer as IsDisposed: true once the pointer is null.
					return IsDisposed;
				
			}
		}
        
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True when the pointer is null, whether it was never set, was released, or was
                // cleared by setting NativeInstancePtr to Zero.
                return (this == null || _NativeInstance == null) ? true : false;
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return:MarshalAs(UnmanagedType.U1)]get { return _DeleteOnFinalize; }
            // Changing this transfers ownership. Set it to false before dropping the wrapper to
            // keep the native object alive, or to true to make Dispose, the finalizer or a pointer
            // replacement delete it.
            [param: MarshalAs(UnmanagedType.U1)]set { _DeleteOnFinalize = value; }
        }

        /// <see cref="System.object.Equals"/>
		[return:MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Equality is by native address, so two wrappers over the same pointer, such as an
			// object and its Clone, are equal. obj must be of this runtime type or a type derived
			// from it.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((BissecNewtonNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		/// <summary>Serves as a hash function for a particular type.</summary>
		public override unsafe int GetHashCode()
		{
			// Derived from the address, so wrappers that Equals treats as equal get the same hash.
			return (int)_NativeInstance;
		}


        /// <summary>
        /// Subclasses must override this with the real native deletion. An owning wrapper whose
        /// type keeps this version throws here on Dispose, in the finalizer, or when its pointer is
        /// replaced by a different one.
        /// </summary>
        protected virtual void DeleteInstance()
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
		{
			// Both branches release the native instance, since this class holds no other resource
			// that only the disposing path would free.
			if (disposing)
			{
				ReleaseResources();
				
			}
			else
			{
				ReleaseResources();
			}
		}

        /// <summary>
        /// 释放内存
        /// </summary>
		public void Dispose()
		{
			// Releases first, then suppresses finalization so the finalizer does not repeat the
			// release. KeepAlive holds the wrapper reachable until both calls finish.
			Dispose(true);
			GC.SuppressFinalize(this);
    		GC.KeepAlive(this);
		}

        /// <summary>
        /// 初始化方式
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 构造一个未初始化对象.
            /// </summary>
            Uninitialized = 0,
        }
    }
}

namespace NativeHandles
{
    /// <summary>
    /// Uses the same ownership and release scheme as the class above, for a math_BracketedRoot
    /// pointer. BracketedRootBase below supplies the DeleteInstance override.
    /// </summary>
    public abstract class BracketedRootHandleBase:IDisposable,ICloneable // math_BracketedRoot
    {
        [XmlIgnore]
        protected unsafe global::math_BracketedRoot* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Pass false for a pointer owned elsewhere, so that releasing this wrapper only forgets
        /// it.
        /// </summary>
        public unsafe BracketedRootHandleBase(global::math_BracketedRoot* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
        
        public unsafe BracketedRootHandleBase(global::math_BracketedRoot* instance)
		{
			_NativeInstance  = instance;
			_DeleteOnFinalize = true;
		}
        
        ~BracketedRootHandleBase()
		{
			Dispose(false);
		}

        /// <summary>
        /// 释放非托管资源
        /// </summary>
        private void ReleaseResources()
        {
            ReleaseNativeInstance();
        }
        /// <summary>
        /// 释放非托管资源
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // Returns early once the wrapper is released, so a double Dispose never deletes twice.
            if (IsDisposed) return;

            if (_DeleteOnFinalize) DeleteInstance();

            // Ownership ends with release, and a pointer adopted later is not deleted unless the
            // flag is set again.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }

        public unsafe void SetInstance(global::math_BracketedRoot* instance)
		{
			// Deletes the current instance only when this wrapper owns it and the new pointer
			// differs, then adopts the new pointer.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
        [Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get{IntPtr __ret=new IntPtr(_NativeInstance);
			IntPtr __ret2=__ret;
			// Prevents finalization from releasing the object while its address is being read.
			GC.KeepAlive(this);
			return __ret2;
			}
            set{global::math_BracketedRoot* __ptr_value;
			var __tempIntPtr1 = value;
			if (__tempIntPtr1 == IntPtr.Zero)
			{
				__ptr_value = null;
			}
			else
			{
				__ptr_value = (global::math_BracketedRoot*)__tempIntPtr1.ToPointer();
			}
			// The old instance is deleted, when this wrapper owns it and the new pointer differs, before the
			// new pointer is stored.
			if (_DeleteOnFinalize && __ptr_value != _NativeInstance) DeleteInstance();
			// With ownership, assigning IntPtr.Zero over a live pointer has first deleted that
			// instance here.
			_NativeInstance = __ptr_value;
			GC.KeepAlive(this);}
		}
        /// <summary>
        /// Returns a pointer to the C++ class instance.
        /// </summary>      
        public unsafe static global::math_BracketedRoot* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::math_BracketedRoot*) intPtr.ToPointer();
        }

		public virtual object Clone()
		{
			return null;
		}
        [XmlIgnore]
        [Browsable(false)]
		public virtual Boolean IsNULL
		{
			[return:MarshalAs(UnmanagedType.U1)]get
			{
				
					// Alias for IsDisposed.
					return IsDisposed;
				
			}
		}
        
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (this == null || _NativeInstance == null) ? true : false;
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return:MarshalAs(UnmanagedType.U1)]get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]set { _DeleteOnFinalize = value; }
        }

        /// <see cref="System.object.Equals"/>
		[return:MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Compares addresses, so a non-owning Clone equals the owning original.
				return _NativeInstance == ((BracketedRootHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		/// <summary>Serves as a hash function for a particular type.</summary>
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}


        protected virtual void DeleteInstance()
		{
			// Throws for an owning wrapper unless a subclass overrides it, as BracketedRootBase
			// does.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
		{
			if (disposing)
			{
				ReleaseResources();
				
			}
			else
			{
				ReleaseResources();
			}
		}

        /// <summary>
        /// 释放内存
        /// </summary>
		public void Dispose()
		{
			// Release, then SuppressFinalize, in this order, so the finalizer cannot run a second
			// release.
			Dispose(true);
			GC.SuppressFinalize(this);
    		GC.KeepAlive(this);
		}

        /// <summary>
        /// 初始化方式
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 构造一个未初始化对象.
            /// </summary>
            Uninitialized = 0,
        }
    }
    
    /// <summary>
    ///<para>Stores the results of the constructor of a root of a function of one variable which</para>
    ///<para>has its values corresponding to F (A) and F (B) of opposing signs, i.e</para>
    ///<para>F (A) * F (B) is less than 0.</para>
    /// </summary>
    public abstract partial class BracketedRootBase:BracketedRootHandleBase
    {

        /// <summary>
        /// Replaces the throwing base version by handing the pointer to Module1.bpiv and clearing
        /// the field.
        /// </summary>
        protected override unsafe void DeleteInstance()
		{
			global::math_BracketedRoot* __to_delete__ = _NativeInstance;
			// SetInstance and the NativeInstancePtr setter can reach here while the pointer is
			// null, for example on an owning wrapper built with a null pointer and then given one.
			// The check skips the native call in that case.
			if (null != __to_delete__)
			{
				Module1.bpiv((void*)__to_delete__);
				// Clearing here leaves IsDisposed true even if the caller stops before its own
				// reset.
				_NativeInstance = null;
			}
		}
    }
}

namespace NativeHandles
{
    /// <summary>
    /// Uses the same scheme for a math_BracketMinimum pointer. BracketMinimumBase below overrides
    /// DeleteInstance.
    /// </summary>
    public abstract class BracketMinimumHandleBase:IDisposable,ICloneable // math_BracketMinimum
    {
        [XmlIgnore]
        protected unsafe global::math_BracketMinimum* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public unsafe BracketMinimumHandleBase(global::math_BracketMinimum* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
        
        public unsafe BracketMinimumHandleBase(global::math_BracketMinimum* instance)
		{
			_NativeInstance  = instance;
			// The single-argument constructor makes the wrapper the owner.
			_DeleteOnFinalize = true;
		}
        
        ~BracketMinimumHandleBase()
		{
			Dispose(false);
		}

        /// <summary>
        /// 释放非托管资源
        /// </summary>
        private void ReleaseResources()
        {
            ReleaseNativeInstance();
        }
        /// <summary>
        /// 释放非托管资源
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // A null pointer means the wrapper is already released, so there is nothing to delete.
            if (IsDisposed) return;

            if (_DeleteOnFinalize) DeleteInstance();

            // Clearing the flag before the pointer means no later path deletes through this
            // wrapper by default.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }

        public unsafe void SetInstance(global::math_BracketMinimum* instance)
		{
			// Deletes the current instance only when this wrapper owns it and the new pointer
			// differs, then adopts the new pointer.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// A different pointer adopted here inherits the current ownership flag unchanged.
			_NativeInstance = instance;
		}

		[XmlIgnore]
        [Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get{IntPtr __ret=new IntPtr(_NativeInstance);
			IntPtr __ret2=__ret;
			GC.KeepAlive(this);
			return __ret2;
			}
            set{global::math_BracketMinimum* __ptr_value;
			var __tempIntPtr1 = value;
			if (__tempIntPtr1 == IntPtr.Zero)
			{
				__ptr_value = null;
			}
			else
			{
				__ptr_value = (global::math_BracketMinimum*)__tempIntPtr1.ToPointer();
			}
			// Uses the same rule as SetInstance: the owned instance is deleted only when the new
			// pointer differs from it.
			if (_DeleteOnFinalize && __ptr_value != _NativeInstance) DeleteInstance();
			_NativeInstance = __ptr_value;
			GC.KeepAlive(this);}
		}
        /// <summary>
        /// Returns a pointer to the C++ class instance.
        /// </summary>      
        public unsafe static global::math_BracketMinimum* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::math_BracketMinimum*) intPtr.ToPointer();
        }

		public virtual object Clone()
		{
			return null;
		}
        [XmlIgnore]
        [Browsable(false)]
		public virtual Boolean IsNULL
		{
			[return:MarshalAs(UnmanagedType.U1)]get
			{
				
					return IsDisposed;
				
			}
		}
        
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (this == null || _NativeInstance == null) ? true : false;
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return:MarshalAs(UnmanagedType.U1)]get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]set { _DeleteOnFinalize = value; }
        }

        /// <see cref="System.object.Equals"/>
		[return:MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// The cast succeeds because IsInstanceOfType has confirmed that obj derives from
				// this wrapper's runtime type.
				return _NativeInstance == ((BracketMinimumHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		/// <summary>Serves as a hash function for a particular type.</summary>
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}


        protected virtual void DeleteInstance()
		{
			// Only reached through an owning wrapper whose subclass does not override deletion.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
		{
			if (disposing)
			{
				ReleaseResources();
				
			}
			else
			{
				ReleaseResources();
			}
		}

        /// <summary>
        /// 释放内存
        /// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
    		GC.KeepAlive(this);
		}

        /// <summary>
        /// 初始化方式
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 构造一个未初始化对象.
            /// </summary>
            Uninitialized = 0,
        }
    }
    
    /// <summary>
    ///<para>Bracket A and B around a minimum of the function Func. The function</para>
    ///<para>is decreasing then increasing between borns A and B.</para>
    /// </summary>
    public abstract partial class BracketMinimumBase:BracketMinimumHandleBase
    {

        /// <summary>
        /// Uses the same Module1.bpiv call as BracketedRootBase, then clears the field.
        /// </summary>
        protected override unsafe void DeleteInstance()
		{
			global::math_BracketMinimum* __to_delete__ = _NativeInstance;
			// The guard skips the native call when an owning wrapper with no pointer is given its
			// first one.
			if (null != __to_delete__)
			{
				Module1.bpiv((void*)__to_delete__);
				_NativeInstance = null;
			}
		}
    }
}

namespace NativeHandles
{
    /// <summary>
    /// Uses the same scheme for a math_BrentMinimum pointer. An owning instance needs a
    /// DeleteInstance override to release without throwing.
    /// </summary>
    public abstract class BrentMinimumHandleBase:IDisposable,ICloneable // math_BrentMinimum
    {
        [XmlIgnore]
        protected unsafe global::math_BrentMinimum* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public unsafe BrentMinimumHandleBase(global::math_BrentMinimum* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
        
        public unsafe BrentMinimumHandleBase(global::math_BrentMinimum* instance)
		{
			_NativeInstance  = instance;
			// The single-argument constructor makes the wrapper the owner.
			_DeleteOnFinalize = true;
		}
        
        ~BrentMinimumHandleBase()
		{
			Dispose(false);
		}

        /// <summary>
        /// 释放非托管资源
        /// </summary>
        private void ReleaseResources()
        {
            ReleaseNativeInstance();
        }
        /// <summary>
        /// 释放非托管资源
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // Returns at once after the first release, which makes release idempotent.
            if (IsDisposed) return;

            if (_DeleteOnFinalize) DeleteInstance();

            _DeleteOnFinalize = false;
            // Once this is null, IsDisposed and IsNULL report true.
            _NativeInstance = null;
        }

        public unsafe void SetInstance(global::math_BrentMinimum* instance)
		{
			// Deletes the current instance only when this wrapper owns it and the new pointer
			// differs, then adopts the new pointer.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
        [Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get{IntPtr __ret=new IntPtr(_NativeInstance);
			IntPtr __ret2=__ret;
			// Keeps the wrapper alive until the address has been copied out.
			GC.KeepAlive(this);
			return __ret2;
			}
            set{global::math_BrentMinimum* __ptr_value;
			var __tempIntPtr1 = value;
			if (__tempIntPtr1 == IntPtr.Zero)
			{
				__ptr_value = null;
			}
			else
			{
				__ptr_value = (global::math_BrentMinimum*)__tempIntPtr1.ToPointer();
			}
			// Deletes the owned instance before adopting a different pointer or Zero.
			if (_DeleteOnFinalize && __ptr_value != _NativeInstance) DeleteInstance();
			_NativeInstance = __ptr_value;
			GC.KeepAlive(this);}
		}
        /// <summary>
        /// Returns a pointer to the C++ class instance.
        /// </summary>      
        public unsafe static global::math_BrentMinimum* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::math_BrentMinimum*) intPtr.ToPointer();
        }

		public virtual object Clone()
		{
			return null;
		}
        [XmlIgnore]
        [Browsable(false)]
		public virtual Boolean IsNULL
		{
			[return:MarshalAs(UnmanagedType.U1)]get
			{
				
					return IsDisposed;
				
			}
		}
        
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True for a never-set, released or Zero-assigned wrapper.
                return (this == null || _NativeInstance == null) ? true : false;
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return:MarshalAs(UnmanagedType.U1)]get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]set { _DeleteOnFinalize = value; }
        }

        /// <see cref="System.object.Equals"/>
		[return:MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Address comparison, matching GetHashCode below.
				return _NativeInstance == ((BrentMinimumHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		/// <summary>Serves as a hash function for a particular type.</summary>
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}


        protected virtual void DeleteInstance()
		{
			// Throws for owning wrappers whose type keeps this version.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
		{
			if (disposing)
			{
				ReleaseResources();
				
			}
			else
			{
				// The finalizer path performs the same release as Dispose.
				ReleaseResources();
			}
		}

        /// <summary>
        /// 释放内存
        /// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Stops the finalizer from running again after an explicit Dispose.
			GC.SuppressFinalize(this);
    		GC.KeepAlive(this);
		}

        /// <summary>
        /// 初始化方式
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 构造一个未初始化对象.
            /// </summary>
            Uninitialized = 0,
        }
    }
}
