/*
 * Keeps a raw pointer to a native GeomAPI_ExtremaSurfaceSurface object plus a flag telling whether
 * this wrapper owns it. Both Dispose and the finalizer end in Dispose_0, which calls the
 * subclass's DeleteInstance only if the flag is set. It then resets pointer and flag, so a second
 * call has no effect. Equality and hashing compare the pointer address, so two wrappers over one
 * native object are equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class SurfaceExtremaBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		[CLSCompliant(false)]
		
		protected unsafe global::GeomAPI_ExtremaSurfaceSurface* _NativeInstance;
		/// <summary>
		/// When true, disposal and pointer replacement hand the current pointer to DeleteInstance.
		/// </summary>
		[XmlIgnore]
		
		protected bool _DeleteOnFinalize;
		[CLSCompliant(false)]
		
		public unsafe SurfaceExtremaBase(global::GeomAPI_ExtremaSurfaceSurface* instance, [MarshalAs(UnmanagedType.U1)]  bool deleteOnFinalize)
		{

			_NativeInstance = instance;

			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Takes ownership: the native object is released on Dispose or finalization.
		/// </summary>
		public unsafe SurfaceExtremaBase(global::GeomAPI_ExtremaSurfaceSurface* instance)
		{
			_NativeInstance = instance;
			
			_DeleteOnFinalize = true;
		}
		
		~SurfaceExtremaBase()
		{
			Dispose(false);
		}
		
		private void Dispose_()
		{
			Dispose_0();
		}
		
		private unsafe void Dispose_0()
		{
			// A second disposal, or disposal of a wrapper created over a null pointer, skips
			// DeleteInstance here.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				// Resetting both fields stops any later call from releasing the same native object
				// twice.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// Releases the current pointer only when this wrapper owns it and the new pointer
		/// differs, before adopting the new one.
		/// </summary>
		[CLSCompliant(false)]
		
		public unsafe void SetInstance(global::GeomAPI_ExtremaSurfaceSurface* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[XmlIgnore]
		[Browsable(false)]
		[CLSCompliant(false)]
		public unsafe IntPtr NativeInstancePtr {
			get
			{
			   IntPtr n = (IntPtr)_NativeInstance;
				// KeepAlive keeps the wrapper reachable until the address has been read, so the
				// finalizer cannot run in between.
				GC.KeepAlive(this);
				return n;
			}
			// Setting a value deletes the current native object first, only when this wrapper owns
			// it and the new pointer differs.
			set
			{
				global::GeomAPI_ExtremaSurfaceSurface* v;

				IntPtr n = value;

				if (n == IntPtr.Zero) 
					v = (global::GeomAPI_ExtremaSurfaceSurface*)0;
				else
					v = (global::GeomAPI_ExtremaSurfaceSurface*)n.ToPointer();

				if (_DeleteOnFinalize && v != _NativeInstance) DeleteInstance();
				_NativeInstance=v;
				GC.KeepAlive(this);
			}
		}
		[CLSCompliant(false)]
		
		public static unsafe global::GeomAPI_ExtremaSurfaceSurface* To(IntPtr intPtr)
		{
            // Zero becomes a null pointer; any other value is reinterpreted unchecked.
            if (intPtr.Equals(IntPtr.Zero))
                return (global::GeomAPI_ExtremaSurfaceSurface*)0;
            else
                return (global::GeomAPI_ExtremaSurfaceSurface*)intPtr.ToPointer();
        }
        
        public virtual object Clone() => null;
        
        [XmlIgnore]
        [Browsable(false)]

        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]

        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe 
                {
                    return  (this == null) || (_NativeInstance == null) ? true : false;
                }
            }
        }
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
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if ((object)null == obj)
            {
                GC.KeepAlive(this);
                return false;
            }
            global::System.Type type = this.GetType();
            // obj matches only when it is of this wrapper's runtime type or a subtype and holds
            // the same address. A base-typed wrapper over that pointer is unequal from this side.
            if (type.IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((IntPtr)_NativeInstance == (IntPtr)((SurfaceExtremaBase)obj)._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // The address cut to int, so wrappers equal under Equals get the same hash.
            return (int)_NativeInstance;
        }
        
        /// <summary>
        /// Subclasses must override this; the base version throws, so disposing an owning wrapper
        /// that lacks an override fails.
        /// </summary>
        protected virtual void DeleteInstance() => throw new Exception("必须自己实现销毁内存!");
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Dispose_0();
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after explicit disposal keeps Dispose(false) from running a
            // second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode
        {
            Uninitialized,
        }
	}
}
