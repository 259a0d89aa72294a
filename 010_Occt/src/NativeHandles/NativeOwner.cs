/*
 * Wraps a raw pointer to a native TopOpeBRepBuild_LoopClassifier together with a flag saying
 * whether this wrapper frees it. The finalizer and Dispose both reach finalize1. When owned,
 * finalize1 frees the object through DeleteInstance, then clears the pointer and the flag, so a
 * second call finds the wrapper disposed and does nothing. SetInstance and the NativeInstancePtr
 * setter swap the pointer, freeing an owned predecessor first. DeleteInstance throws here, so a
 * subclass that owns its pointer has to override it.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	public abstract unsafe class NativeOwner : System.IDisposable, System.ICloneable

	{
		[XmlIgnore]
		protected global::TopOpeBRepBuild_LoopClassifier* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public enum InitMode
		{
			Uninitialized,
		}

		/// <summary>
		/// Passing false makes the wrapper a borrower: finalize1 then clears the pointer without
		/// calling DeleteInstance.
		/// </summary>
		public NativeOwner (global::TopOpeBRepBuild_LoopClassifier* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Defaults to ownership, so the native object is deleted when this wrapper is disposed or
		/// finalized.
		/// </summary>
		public NativeOwner(global::TopOpeBRepBuild_LoopClassifier* instance)
		{
			
			
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeOwner()
		{
			finalize0();
		}
		void finalize0()
		{
			finalize1();
		}

		void finalize1()
		{
			// A null pointer counts as already disposed, which makes repeated Dispose calls and a
			// later finalizer run do nothing.
			if (!IsDisposed) {
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
			
		}

		public void SetInstance(global::TopOpeBRepBuild_LoopClassifier* instance)
		{
			// Frees the current object before taking the new one; this runs only when this
			// wrapper owns it and the new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{

			get
			{
				// GC.KeepAlive below keeps the wrapper reachable until the pointer has been read,
				// so it cannot be finalized in the middle of the read.
				var ret0 = (IntPtr)_NativeInstance;
				GC.KeepAlive(this);
				return ret0;
			}
			set
			{
				var instancePtr = value;
				global::TopOpeBRepBuild_LoopClassifier* p1;
				if (instancePtr == IntPtr.Zero)
					p1 = null;
				else
					p1 = (global::TopOpeBRepBuild_LoopClassifier*)instancePtr.ToPointer();
				// Assigning also deletes the previous instance, when this wrapper owns it and
				// the new pointer differs; setting zero leaves the wrapper disposed.
				if (_DeleteOnFinalize && p1 != _NativeInstance) DeleteInstance();
				_NativeInstance = p1;
				GC.KeepAlive(this);
			}
		}

		public static global::TopOpeBRepBuild_LoopClassifier* To (IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			else
				return (global::TopOpeBRepBuild_LoopClassifier*)intPtr.ToPointer ();
		}

		public virtual object Clone ()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL {
		[return: MarshalAs(UnmanagedType.U1)]
			get { return IsDisposed; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed {
		[return: MarshalAs(UnmanagedType.U1)]
			get {
				return null == this || (((global::TopOpeBRepBuild_LoopClassifier*)0) == _NativeInstance);
			}
		}

		
		[Browsable(false)]
		[XmlIgnore]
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

			// obj must have this object's runtime type or derive from it; two such wrappers are
			// equal only when they hold the same native pointer.
			if(GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (_NativeInstance == ((NativeOwner)obj)._NativeInstance);
			}

			return false;
		}

		public override int GetHashCode()
		{
			return ((int)_NativeInstance);
		}

		/// <summary>
		/// Reached from finalize1, SetInstance and the pointer setter, and only while the ownership
		/// flag is set.
		/// </summary>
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
			// Finalization is suppressed because Dispose has already run finalize1.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
