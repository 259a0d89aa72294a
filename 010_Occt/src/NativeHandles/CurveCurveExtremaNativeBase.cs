/*
 * Holds a raw GeomAPI_ExtremaCurveCurve pointer and an ownership flag, releasing an owned object
 * through the virtual DeleteInstance. Dispose() and the finalizer both call Dispose(bool), which
 * ends in Dispose_0: an owned pointer is deleted, then pointer and flag are cleared, so a second
 * release does nothing. Replacing the pointer through SetInstance or NativeInstancePtr deletes an
 * owned predecessor first and keeps the flag. Equality and hash codes come from the native
 * address.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class CurveCurveExtremaNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		[CLSCompliant(false)]
		
		protected unsafe global::GeomAPI_ExtremaCurveCurve* _NativeInstance;
		[XmlIgnore]
		
		protected bool _DeleteOnFinalize;
		[CLSCompliant(false)]
		
		public unsafe CurveCurveExtremaNativeBase(global::GeomAPI_ExtremaCurveCurve* instance, [MarshalAs(UnmanagedType.U1)]  bool deleteOnFinalize)
		{

			_NativeInstance = instance;

			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Owning by default, so release will call DeleteInstance for this pointer.
		/// </summary>
		public unsafe CurveCurveExtremaNativeBase(global::GeomAPI_ExtremaCurveCurve* instance)
		{
			_NativeInstance = instance;
			
			_DeleteOnFinalize = true;
		}
		
		~CurveCurveExtremaNativeBase()
		{
			// Dispose(bool) ignores its argument, so finalization performs the same release as an
			// explicit Dispose.
			Dispose(false);
		}
		
		private void Dispose_()
		{
			Dispose_0();
		}
		
		private unsafe void Dispose_0()
		{
			// IsDisposed is true once the pointer is null, making this a no-op after the first
			// release.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// Calls DeleteInstance only when this wrapper owns it and the new pointer differs.
		/// </summary>
		[CLSCompliant(false)]
		
		public unsafe void SetInstance(global::GeomAPI_ExtremaCurveCurve* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[CLSCompliant(false)]
		[XmlIgnore]
		[Browsable(false)]

		public unsafe IntPtr NativeInstancePtr {
			get
			{
			   // The address is copied before KeepAlive, so the wrapper stays reachable until the
			   // copy is made.
			   IntPtr n = (IntPtr)_NativeInstance;
				GC.KeepAlive(this);
				return n;
			}
			// Assigning a new pointer first releases the current one through DeleteInstance,
			// only when this wrapper owns it and the new pointer differs.
			set
			{
				global::GeomAPI_ExtremaCurveCurve* v;

				IntPtr n = value;

				if (n == IntPtr.Zero) 
					v = (global::GeomAPI_ExtremaCurveCurve*)0;
				else
					v = (global::GeomAPI_ExtremaCurveCurve*)n.ToPointer();

				if (_DeleteOnFinalize && v != _NativeInstance) DeleteInstance();
				_NativeInstance=v;
				GC.KeepAlive(this);
			}
		}
		[CLSCompliant(false)]
		
		public static unsafe global::GeomAPI_ExtremaCurveCurve* To(IntPtr intPtr)
		{
            // Zero maps to a null pointer; other values are reinterpreted unchecked, with no
            // wrapper or ownership.
            if (intPtr.Equals(IntPtr.Zero))
                return (global::GeomAPI_ExtremaCurveCurve*)0;
            else
                return (global::GeomAPI_ExtremaCurveCurve*)intPtr.ToPointer();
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
                    // True exactly when the pointer is null.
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
            if (type.IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // obj must be this object's runtime type or derive from it, so the test is not
                // symmetric across classes; matching compares addresses only.
                return ((IntPtr)_NativeInstance == (IntPtr)((CurveCurveExtremaNativeBase)obj)._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Same address as Equals, truncated to int, so equal wrappers hash alike.
            return (int)_NativeInstance;
        }
        
        /// <summary>
        /// Owning subclasses must override this; the base throws whenever an owned wrapper releases
        /// or replaces its pointer.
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
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode
        {
            Uninitialized,
        }
	}
}
