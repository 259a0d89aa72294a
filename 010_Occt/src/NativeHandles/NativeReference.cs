/*
 * Holds a raw pointer to a native TopOpeBRepBuild_AreaBuilder and a flag that decides whether this
 * wrapper deletes it. Dispose and the finalizer share finalize1. It calls DeleteInstance only for
 * an owned, non-null pointer, then nulls both the pointer and the flag, after which IsDisposed
 * reports true. Replacing the pointer through SetInstance or NativeInstancePtr first deletes an
 * owned predecessor that differs from the new pointer. The base DeleteInstance throws, so owning
 * subclasses have to supply the native delete.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	public abstract unsafe class NativeReference : System.IDisposable, System.ICloneable

	{
		[XmlIgnore]
		protected global::TopOpeBRepBuild_AreaBuilder* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public enum InitMode
		{
			Uninitialized,
		}

		/// <summary>
		/// deleteOnFinalize false leaves deleting the native object to whoever created it.
		/// </summary>
		public NativeReference (global::TopOpeBRepBuild_AreaBuilder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// This overload always takes ownership.
		/// </summary>
		public NativeReference(global::TopOpeBRepBuild_AreaBuilder* instance)
		{
			
			
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeReference()
		{
			finalize0();
		}
		void finalize0()
		{
			finalize1();
		}

		void finalize1()
		{
			if (!IsDisposed) {
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				// Clearing the flag too stops a later pointer assignment from deleting anything
				// through this wrapper, unless DeleteOnFinalize is set again.
				_NativeInstance = null;
			}
			
		}

		public void SetInstance(global::TopOpeBRepBuild_AreaBuilder* instance)
		{
			// Frees the current object before replacing it, only when this wrapper owns it
			// and the new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public IntPtr NativeInstancePtr
		{

			get
			{
				var ret0 = (IntPtr)_NativeInstance;
				GC.KeepAlive(this);
				return ret0;
			}
			set
			{
				var instancePtr = value;
				global::TopOpeBRepBuild_AreaBuilder* p1;
				if (instancePtr == IntPtr.Zero)
					p1 = null;
				else
					p1 = (global::TopOpeBRepBuild_AreaBuilder*)instancePtr.ToPointer();
				// Assigning deletes the previous instance, when this wrapper owns it and the new
				// pointer differs; zero leaves the wrapper disposed.
				if (_DeleteOnFinalize && p1 != _NativeInstance) DeleteInstance();
				_NativeInstance = p1;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Converts zero to a null pointer; any other value is reinterpreted as a
		/// TopOpeBRepBuild_AreaBuilder pointer.
		/// </summary>
		public static global::TopOpeBRepBuild_AreaBuilder* To (IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			else
				return (global::TopOpeBRepBuild_AreaBuilder*)intPtr.ToPointer ();
		}

		/// <summary>
		/// Returns null unless a subclass overrides it.
		/// </summary>
		public virtual object Clone ()
		{
			return null;
		}

		
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL {
		[return: MarshalAs(UnmanagedType.U1)]
			get { return IsDisposed; }
		}

		
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDisposed {
		[return: MarshalAs(UnmanagedType.U1)]
			get {
				return null == this || (((global::TopOpeBRepBuild_AreaBuilder*)0) == _NativeInstance);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize {
			[return : MarshalAs (UnmanagedType.U1)]
			get { return _DeleteOnFinalize; }
			[param : MarshalAs (UnmanagedType.U1)]
			set { _DeleteOnFinalize = value; }
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if(object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			if(GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equality is identity of the native pointer, not of the managed wrapper, so a
				// borrowing and an owning wrapper of one object compare equal.
				return (_NativeInstance == ((NativeReference)obj)._NativeInstance);
			}

			return false;
		}

		public override int GetHashCode()
		{
			return ((int)_NativeInstance);
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception ("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			finalize1();
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization spares the finalizer queue; a second pass through finalize1
			// would find the pointer null and do nothing anyway.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
