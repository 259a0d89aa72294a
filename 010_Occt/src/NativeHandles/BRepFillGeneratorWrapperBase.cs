/*
 * Manages the lifetime of a native BRepFill_Generator object behind a managed handle. The base
 * class stores the raw pointer and an ownership flag. Dispose and the finalizer both end in
 * WhenFinalizeNoThrow, which frees the native object through the virtual DeleteInstance only when
 * the flag is set, then clears the pointer so later calls do nothing. OwnedNativeWrapper supplies
 * the release itself. Equality and hashing go by native address, so two wrappers over one object
 * compare equal.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
namespace NativeHandles {
	public abstract class BRepFillGeneratorWrapperBase : IDisposable, ICloneable {
		[XmlIgnore]
		unsafe protected BRepFill_Generator * _NativeInstance; 
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
	   
		unsafe public BRepFillGeneratorWrapperBase(/*__in__ */BRepFill_Generator * instance, [MarshalAs(UnmanagedType.U1)] /*__in__ */bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}   
		
		/// <summary>
		/// Defaults to owning the pointer, so this wrapper frees it when disposed or finalized.
		/// </summary>
		unsafe public BRepFillGeneratorWrapperBase(/*__in__ */BRepFill_Generator * instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}   
		
		~BRepFillGeneratorWrapperBase()
		{
			WhenFinalize();
		}
	
		unsafe void WhenFinalize()
		{
			WhenFinalizeNoThrow();
		}

		unsafe void WhenFinalizeNoThrow()
		{
			// The early return makes a second Dispose, or a finalizer running after Dispose, do
			// nothing.
			if (IsDisposed)
			{
				return;
			}
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			// The flag and the pointer are cleared after deletion, so this wrapper will not free
			// the same object again.
			_DeleteOnFinalize = false;
			_NativeInstance = (BRepFill_Generator * ) 0;
		}

		/// <summary>
		/// Frees the current native object through DeleteInstance, when this wrapper owns it and
		/// the new pointer differs, before taking the new pointer. The ownership flag keeps its
		/// old value.
		/// </summary>
		unsafe public void SetInstance(/*__in__ */BRepFill_Generator * instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
	
		[XmlIgnore]
		[Browsable(false)]
		unsafe public IntPtr NativeInstancePtr {
			get {
				IntPtr handle = new IntPtr(_NativeInstance);
				// KeepAlive keeps this wrapper reachable until the address has been read, so the
				// finalizer cannot free the native object in between.
				GC.KeepAlive(this);
				return handle;
			}
			set { 
				// Zero becomes a null pointer, so assigning IntPtr.Zero frees the old instance,
				// when this wrapper owns it, and leaves the wrapper disposed.
				BRepFill_Generator * tempValue = (value == IntPtr.Zero) ? (BRepFill_Generator *)0 : (BRepFill_Generator *) value.ToPointer();
				if (_DeleteOnFinalize && tempValue != _NativeInstance) DeleteInstance();
				_NativeInstance = tempValue;
				GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// Turns IntPtr.Zero into a null pointer; any other value is reinterpreted as it is, with
		/// no type check.
		/// </summary>
		unsafe static public BRepFill_Generator * To(/*__in__ */IntPtr intPtr)
		{
			if (System.IntPtr.Zero == intPtr) {
				return null;
			}
			return (BRepFill_Generator *) (intPtr.ToPointer());
		}   

		/// <summary>
		/// The base returns null; BRepFill_Generator overrides this to return a second, non-owning
		/// wrapper over the same native object.
		/// </summary>
		virtual public Object Clone()
		{
			return null;
		}  
		
		[XmlIgnore]
		[Browsable(false)]
		virtual public bool IsNULL {
			[return:MarshalAs(UnmanagedType.U1)]
			get { // @bool
				return IsDisposed; // @KeepBool;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		virtual unsafe public bool IsDisposed {
			[return:MarshalAs(UnmanagedType.U1)]
			get {
				bool tempRetVal =  _NativeInstance == null || null == this;
				return tempRetVal;
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize {
			[return:MarshalAs(UnmanagedType.U1)]
			get {
				return _DeleteOnFinalize;
			}
			
			[param:MarshalAs(UnmanagedType.U1)]
			set { // @bool
				this._DeleteOnFinalize = value;
			}
		}

		public enum InitMode {
			Uninitialized = 0
		}
		   
		[return:MarshalAs(UnmanagedType.U1)]
		unsafe public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj)) {
				GC.KeepAlive(this);
				return false;
			}
			// Only objects of this wrapper's runtime type or a subtype pass, so a derived wrapper
			// compared with a base-typed one returns false from the derived side, even when both
			// hold the same address.
			if (this.GetType().IsInstanceOfType(obj)) {
				GC.KeepAlive(this);
				return (((IntPtr)this._NativeInstance) == ((IntPtr)((BRepFillGeneratorWrapperBase)obj)._NativeInstance));
			}
			return false;
		}

		unsafe public override int GetHashCode()
		{
			// Uses the native address cast to int, which matches Equals: wrappers over the same
			// object hash alike.
			return (int)this._NativeInstance;
		}
		
		/// <summary>
		/// The base version throws, so an owning subclass must override it, as OwnedNativeWrapper
		/// does.
		/// </summary>
		virtual protected void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		     
		[HandleProcessCorruptedStateExceptions]
		unsafe virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// disposing is not consulted; the explicit path and the finalizer path release the
			// same way.
			WhenFinalizeNoThrow();
		}

		unsafe public void Dispose()
		{
			Dispose(true);
			// The finalizer is suppressed after release, since it would only find a null pointer.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}    
	
	
	
	public abstract partial class OwnedNativeWrapper : BRepFillGeneratorWrapperBase {	
		protected override unsafe void DeleteInstance () {
			BRepFill_Generator * tempPtr;
			BRepFill_Generator * tempValue = _NativeInstance;
			// The null check lets this run on an already released wrapper without calling native
			// code.
			if (! (null == tempValue)) {
				tempPtr = (BRepFill_Generator *) tempValue;
				// Runs the native destructor first, then passes the same memory to Module1.bpiv;
				// clearing the pointer afterwards makes IsDisposed report true.
				Module1.BRepFill_Generator_Destruct(tempPtr);
				Module1.bpiv((void *)tempPtr);
				_NativeInstance=(BRepFill_Generator *) 0;
			}
		}
	}
}
