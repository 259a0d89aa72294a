/*
 * Holds a raw pointer to a native BOPAlgo_WireEdgeSet together with a flag saying whether this
 * wrapper must free it. Dispose and the finalizer share InternalFreeNativeResources, while
 * SetInstance and the NativeInstancePtr setter free the old object before switching. Each of these
 * paths frees through the virtual DeleteInstance, which subclasses must supply. Wrappers compare
 * and hash by native address only.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;
namespace NativeHandles
{
	public abstract class NativeWireEdgeSetHandle : IDisposable,ICloneable
    {
		#region Protected Fields

		/// <summary>
		/// Native address; a null value is what IsDisposed and IsNULL detect.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::BOPAlgo_WireEdgeSet* _NativeInstance;

		/// <summary>
		/// When set, this wrapper is responsible for deleting the native object.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		#endregion
		/// <summary>
		/// Use false for an instance whose lifetime another native object controls.
		/// </summary>
		unsafe public NativeWireEdgeSetHandle(global::BOPAlgo_WireEdgeSet* instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
        {
		    _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

		/// <summary>
		/// This overload assumes ownership.
		/// </summary>
		unsafe public NativeWireEdgeSetHandle(global::BOPAlgo_WireEdgeSet* instance)
        {
		    _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeWireEdgeSetHandle()
        {
            InternalFreeNativeResources();
        }

        /// <summary>
        /// Deletes only an owned, non-null instance and then drops ownership, so repeated calls
        /// free nothing more. Afterwards the pointer is always null, whether or not it was owned.
        /// </summary>
        private unsafe void InternalFreeNativeResources()
        {
            if(!IsDisposed && _DeleteOnFinalize)
            {
                DeleteInstance();
                _DeleteOnFinalize = false;
            }
            _NativeInstance = null;
        }

        /// <summary>
        /// Deletes the current instance only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        unsafe public void SetInstance(global::BOPAlgo_WireEdgeSet* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

       
		[XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var __ret = new IntPtr(_NativeInstance);
                // Holding the wrapper alive until the address is copied stops a concurrent
                // finalizer from freeing it mid-read.
                GC.KeepAlive(this);
                return __ret;
            }
            
            // Like SetInstance, this deletes the previous instance first, when this handle owns
            // it and the new pointer differs. IntPtr.Zero leaves the handle disposed.
            set
            {
                if (_DeleteOnFinalize && value.ToPointer() != _NativeInstance) DeleteInstance();
                _NativeInstance = value == IntPtr.Zero ? null : (global::BOPAlgo_WireEdgeSet*)value.ToPointer();
                GC.KeepAlive(this);
            }
        }
        

        /// <summary>
        /// Zero becomes a null typed pointer; any other value is reinterpreted without checks.
        /// </summary>
        public static unsafe global::BOPAlgo_WireEdgeSet* To(IntPtr intPtr)
        {
            if(intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::BOPAlgo_WireEdgeSet*)intPtr.ToPointer();
            }
        }
        
		/// <summary>
		/// Returns null here; concrete subclasses return a wrapper that shares the pointer without
		/// owning it.
		/// </summary>
		public virtual object Clone() { return null; }
		[XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
		[XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return null == this || IntPtr.Zero == new IntPtr(_NativeInstance) ; } }
		[XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

		#region Methods

		[return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals( null , obj ))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts obj when it is this wrapper's runtime type or a subtype of it, and then
            // compares the two native addresses.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeWireEdgeSetHandle)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the pointer value cast to int, so wrappers that are equal by address
            // share a hash.
            return (int)_NativeInstance;
        }

		public enum InitMode {Uninitialized}

		/// <summary>
		/// Throws unless overridden, so any owning wrapper relies on a subclass to free the memory.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Behaves the same whatever the value of disposing.
            InternalFreeNativeResources();
        }

		public void Dispose()
        {
            Dispose(true);
            // The native object is already freed here; suppression stops the finalizer from
            // repeating the work.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
		#endregion

    }
}
