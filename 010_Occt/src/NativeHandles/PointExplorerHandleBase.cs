/*
 * Wraps a raw TopOpeBRepDS_PointExplorer pointer in a disposable managed object and records
 * whether the wrapper must free it. A pointer enters through a constructor, SetInstance or the
 * NativeInstancePtr setter. Disposal, from Dispose or from the finalizer, goes through
 * ReleaseNativeInstance. That method calls the virtual DeleteInstance only while the delete flag
 * is set, then clears both the flag and the pointer. Replacing an owned pointer also calls
 * DeleteInstance first, so an owning wrapper needs a subclass that overrides it. Equality and
 * hashing follow the pointer value, not the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles { 
	public abstract class PointExplorerHandleBase : System.IDisposable, System.ICloneable	{
		public enum InitMode : int {
			Uninitialized,
		}
		[XmlIgnore]
		protected unsafe  global::TopOpeBRepDS_PointExplorer* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe PointExplorerHandleBase(global::TopOpeBRepDS_PointExplorer*  instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)		{
			_NativeInstance = instance ;
			_DeleteOnFinalize = deleteOnFinalize ;
		}
		
		public unsafe PointExplorerHandleBase(global::TopOpeBRepDS_PointExplorer*  instance)		{
			_NativeInstance = instance ;
			_DeleteOnFinalize = true ;
		}
		
		/// <summary>
		/// Runs only when Dispose() was not called, because Dispose suppresses finalization.
		/// </summary>
		~PointExplorerHandleBase(){
			
			Dispose(false);
		}
		
		private unsafe void ReleaseNativeInstance(){
			// A second call finds the pointer null and does nothing, so releasing twice is
			// harmless.
			if (! IsDisposed){
				 
				if (_DeleteOnFinalize) {
					DeleteInstance();
				}
				
				// Clearing the flag too means a pointer set on this wrapper afterwards is not
				// deleted unless DeleteOnFinalize is set again.
				_DeleteOnFinalize = false;
				
				_NativeInstance = null;
				
			}
		}

		/// <summary>
		/// Frees the current native object through DeleteInstance, when this wrapper owns it and
		/// the new pointer differs, before storing the new pointer; the delete flag is left as it
		/// was.
		/// </summary>
		public unsafe void SetInstance(global::TopOpeBRepDS_PointExplorer*  instance){
			
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			
			_NativeInstance = instance;
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr{
			get {
				IntPtr ptr = (IntPtr)_NativeInstance ;
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot release it in between.
				GC.KeepAlive(this);
				return ptr;
			}
			set {
				global::TopOpeBRepDS_PointExplorer* p;
				IntPtr v = value;
				if( v == IntPtr.Zero){
					p = null;
				}else {
					p = (global::TopOpeBRepDS_PointExplorer*)v.ToPointer();
				}
				// Same replacement rule as SetInstance; assigning the current pointer again
				// deletes nothing.
				if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
				
				_NativeInstance = p;
				
				GC.KeepAlive(this);
			}

		}	
		
		/// <summary>
		/// IntPtr.Zero maps to null; any other value is reinterpreted as a pointer without checks.
		/// </summary>
		public static unsafe global::TopOpeBRepDS_PointExplorer* To(IntPtr intPtr){
			if( intPtr == IntPtr.Zero) {
				return null;
			}
			return (global::TopOpeBRepDS_PointExplorer*) intPtr.ToPointer();
		}
		
		/// <summary>
		/// Returns null here; the Occt subclass overrides it to wrap the same pointer.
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
			// Matches only when obj is this wrapper's runtime type or derives from it, so a
			// base-typed wrapper can equal a derived one while the reverse call returns false.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((PointExplorerHandleBase)obj)._NativeInstance ;
			}
			return false;
		}
		
		/// <summary>
		/// Built from the pointer value, so wrappers that compare Equal get the same hash code.
		/// </summary>
		public override unsafe int GetHashCode()		{
			return ((int)_NativeInstance);
		}
		
		/// <summary>
		/// Throws, so an owning wrapper must come from a subclass that overrides this, such as
		/// PointExplorerOwner.
		/// </summary>
		protected virtual void DeleteInstance()		{
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)		{
			// Both branches release the native object in the same way.
			if (disposing) {
				ReleaseNativeInstance();
				
				return;
			}
			ReleaseNativeInstance();
		}
		
		public void Dispose()		{
			Dispose(true);
			// Prevents the finalizer from attempting a second release after this one.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
	}
}
}
