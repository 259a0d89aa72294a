/*
 * Wraps a raw TopOpeBRepDS_Reducer pointer in a disposable managed object and tracks whether the
 * wrapper owns it. Pointers arrive through a constructor, SetInstance or NativeInstancePtr.
 * Dispose and the finalizer both end in ReleaseNativeInstance. That method calls the virtual
 * DeleteInstance only while the delete flag is set, then clears the flag and the pointer. Swapping
 * in a different pointer while owning calls DeleteInstance first, so owning wrappers rely on a
 * subclass override. Equals and GetHashCode compare the wrapped pointer, not the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles { 
	public abstract class ReducerHandleBase : System.IDisposable, System.ICloneable	{
		public enum InitMode : int {
			Uninitialized,
		}
		[XmlIgnore]
		protected unsafe  global::TopOpeBRepDS_Reducer* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe ReducerHandleBase(global::TopOpeBRepDS_Reducer*  instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)		{
			_NativeInstance = instance ;
			_DeleteOnFinalize = deleteOnFinalize ;
		}
		
		public unsafe ReducerHandleBase(global::TopOpeBRepDS_Reducer*  instance)		{
			_NativeInstance = instance ;
			_DeleteOnFinalize = true ;
		}
		
		/// <summary>
		/// Reached only when Dispose() was skipped, since Dispose suppresses finalization.
		/// </summary>
		~ReducerHandleBase(){
			
			Dispose(false);
		}
		
		private unsafe void ReleaseNativeInstance(){
			// Once the pointer is null, later calls return at once, so release happens at most
			// once per pointer.
			if (! IsDisposed){
				 
				if (_DeleteOnFinalize) {
					DeleteInstance();
				}
				
				// Resetting the flag means a pointer assigned later is not deleted unless
				// DeleteOnFinalize is turned on again.
				_DeleteOnFinalize = false;
				
				_NativeInstance = null;
				
			}
		}

		/// <summary>
		/// Frees the current native object, when this wrapper owns it and the new pointer
		/// differs, before storing the new pointer; the delete flag is unchanged.
		/// </summary>
		public unsafe void SetInstance(global::TopOpeBRepDS_Reducer*  instance){
			
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			
			_NativeInstance = instance;
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr{
			get {
				IntPtr ptr = (IntPtr)_NativeInstance ;
				// Keeps this wrapper alive until the pointer is copied, so a concurrent finalizer
				// cannot release it first.
				GC.KeepAlive(this);
				return ptr;
			}
			set {
				global::TopOpeBRepDS_Reducer* p;
				IntPtr v = value;
				if( v == IntPtr.Zero){
					p = null;
				}else {
					p = (global::TopOpeBRepDS_Reducer*)v.ToPointer();
				}
				// Mirrors SetInstance: the old pointer is deleted only when owned and different
				// from the new one.
				if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
				
				_NativeInstance = p;
				
				GC.KeepAlive(this);
			}

		}	
		
		/// <summary>
		/// IntPtr.Zero becomes null; other values are reinterpreted unchecked.
		/// </summary>
		public static unsafe global::TopOpeBRepDS_Reducer* To(IntPtr intPtr){
			if( intPtr == IntPtr.Zero) {
				return null;
			}
			return (global::TopOpeBRepDS_Reducer*) intPtr.ToPointer();
		}
		
		/// <summary>
		/// Returns null here; TopOpeBRepDS_Reducer overrides it with a wrapper over the same
		/// pointer.
		/// </summary>
		public virtual System.Object Clone()		{
			return null;
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public  virtual bool IsNULL	{
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				return IsDisposed;
			}
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public  virtual unsafe bool IsDisposed	{
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				return (object)this == null || _NativeInstance == null ;
			}
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize	{
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.I1)]
			set {
				_DeleteOnFinalize = value;
			}
		}
		
		[return: MarshalAs(UnmanagedType.I1)]
		public override unsafe bool Equals(System.Object obj)		{
			if (System.Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Only obj of this wrapper's runtime type or a subtype can match, so equality is not
			// symmetric across a base and a derived wrapper.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((ReducerHandleBase)obj)._NativeInstance ;
			}
			return false;
		}
		
		/// <summary>
		/// Derived from the pointer so wrappers that compare Equal hash alike.
		/// </summary>
		public override unsafe int GetHashCode()		{
			return ((int)_NativeInstance);
		}
		
		/// <summary>
		/// Throws, so a wrapper that owns its pointer needs an override such as the one in
		/// ReducerOwner.
		/// </summary>
		protected virtual void DeleteInstance()		{
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)		{
			// Both paths perform the same release.
			if (disposing) {
				ReleaseNativeInstance();
				
				return;
			}
			ReleaseNativeInstance();
		}
		
		public void Dispose()		{
			Dispose(true);
			// Stops the finalizer from releasing again after this call.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
	}
}
}
