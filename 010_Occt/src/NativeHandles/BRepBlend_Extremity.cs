/*
 * Manages the lifetime of a native BRepBlend_Extremity pointer from .NET. ExtremityHandleBase
 * stores the pointer and a flag that says whether this wrapper must free it. Disposal and
 * finalization both end in ReleaseNative, which calls DeleteInstance only for an owned, non-null
 * pointer and then nulls the pointer and clears the flag. ExtremityOwnedHandle frees the object
 * with a single call, Module1.auxv with the pointer and 1u. Occt.BRepBlend_Extremity wraps IntPtr
 * values through To and Cast, returning null for zero.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract partial class ExtremityOwnedHandle : ExtremityHandleBase
    {
		/// <summary>
		/// Overrides the base version, which throws. An empty wrapper skips the call, so a cleared
		/// pointer is never passed on.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var tptr0 = this._NativeInstance;
			if (null != tptr0)
			{
				
				// A single call frees the object here, with 1u passed alongside the pointer.
				Module1.auxv(tptr0, 1u);
				
				// Nulling the field marks the wrapper disposed right after the free.
				this._NativeInstance = null;
			}
		}
	}

	public abstract class ExtremityHandleBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Initialization mode enumeration.
		/// </summary>
		public enum InitMode
		{
			/// <summary>
			/// Uninitialized (null) instance
			/// </summary>
			Uninitialized = 0,
		}
		
		/// <summary>
		/// Null marks an empty or released wrapper, and IsDisposed is defined by this test.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::BRepBlend_Extremity* _NativeInstance;
		
		/// <summary>
		/// Decides whether ReleaseNative and pointer replacement call DeleteInstance.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe ExtremityHandleBase(global::BRepBlend_Extremity* instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Takes ownership by default, so the wrapper frees this pointer when it is released.
		/// </summary>
		public unsafe ExtremityHandleBase(global::BRepBlend_Extremity* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Only reached for wrappers that were not disposed, because Dispose calls
		/// GC.SuppressFinalize.
		/// </summary>
		~ExtremityHandleBase()
		{
			FinalizeNative();
		}

		private void FinalizeNative()
		{
			ReleaseNative();
		}

		/// <summary>
		/// Idempotent: the first call nulls the pointer, so later calls fail the IsDisposed test
		/// and do nothing. Resetting the flag as well keeps a pointer stored afterwards from being
		/// freed by default.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			if(!this.IsDisposed)
			{
				if(this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		
		/// <summary>
		/// Frees the held object only when DeleteOnFinalize is true and the new pointer differs,
		/// then stores the new pointer without changing ownership.
		/// </summary>
		public unsafe void SetInstance(global::BRepBlend_Extremity* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance)
				this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		/// <summary>
		/// Setting this property to 0 is dangerous.
		/// Instance owner is responsible for deleting its native instance.
		/// Use sparingly!
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public unsafe global::System.IntPtr NativeInstancePtr
		{
			get
			{
				// Converting the pointer to IntPtr before GC.KeepAlive keeps the wrapper alive
				// across the read.
				var nptr = new global::System.IntPtr(this._NativeInstance);
				var rnptr = nptr;
				GC.KeepAlive(this);
				return rnptr;
			}
			// Deletes the old object, when owned and replaced, before storing the new one, so setting
			// zero releases it and leaves the wrapper disposed.
			set
			{
				var nptr =  (global::BRepBlend_Extremity*) value.ToPointer();
                if (this._DeleteOnFinalize && nptr != this._NativeInstance)
                    this.DeleteInstance();
				this._NativeInstance = nptr;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Returns null for zero and casts any other value unchecked.
		/// </summary>
		public static unsafe global::BRepBlend_Extremity* To(global::System.IntPtr intPtr)
		{
			if (intPtr == global::System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_Extremity*)intPtr.ToPointer();
		}

		/// <summary>
		/// Null in the base class; the Occt subclass overrides it.
		/// </summary>
		public virtual Object Clone()
		{
			return null;
		}

		/// <summary>
		/// True exactly when IsDisposed is true, that is, when the pointer is null.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get{return this.IsDisposed;}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
		    get { return ((this == null) || (this._NativeInstance == null))?(true):(false); }
		}

		/// <summary>
		/// Writable, so callers can give up or take ownership without changing the pointer.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get{ return this._DeleteOnFinalize;}
		    [param: MarshalAs(UnmanagedType.U1)]
			set { this._DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Two wrappers are equal when obj is of this wrapper's runtime type or a subtype and both
		/// hold the same address. The flag is not compared.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(Object obj) 
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
	
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (this._NativeInstance == ((ExtremityHandleBase)obj)._NativeInstance);
			}
			return false;
		}

		/// <summary>
		/// Hashes the pointer value, consistent with Equals.
		/// </summary>
		public override unsafe int GetHashCode() 
		{ 
		    return ((int)this._NativeInstance); 
		}

		/// <summary>
		/// Throws if a subclass has no override and an owned pointer is released or replaced.
		/// </summary>
		protected virtual void DeleteInstance() 
		{
			throw new Exception(
				"必须自己实现销毁内存!");
		}

        /// <summary>
        /// The disposing argument does not change the work done: both paths call ReleaseNative.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				//处理非托管资源
				ReleaseNative();
			}
			else
			{
				//处理非托管资源
				ReleaseNative();
			}
		}
		
		/// <summary>
		/// Suppressing finalization after Dispose(true) prevents a second release attempt from the
		/// finalizer thread.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

}

namespace Occt
{
    public partial class BRepBlend_Extremity : NativeHandles.ExtremityOwnedHandle
	{
        /// <summary>
        /// Zero gives null; other values are cast unchecked.
        /// </summary>
        public static new unsafe global::BRepBlend_Extremity*  To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_Extremity*) instancePtr.ToPointer();
		}
        
        /// <summary>
        /// Zero yields null. Otherwise the flag passed in becomes the new wrapper's ownership flag.
        /// </summary>
        public static new unsafe BRepBlend_Extremity  Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepBlend_Extremity rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_Extremity((global::BRepBlend_Extremity*) instance.ToPointer(), deleteOnFinalize);
            }
            
            return rVal;
        }

        /// <summary>
        /// Always creates an owning wrapper for a non-zero pointer.
        /// </summary>
        public static new unsafe BRepBlend_Extremity  Cast(System.IntPtr instance)
        {
            BRepBlend_Extremity rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_Extremity((global::BRepBlend_Extremity*) instance.ToPointer());
            }
            
            return rVal;
        }

        
        public override unsafe System.Object Clone()
        {
            // The clone shares this wrapper's pointer without owning it; releasing this wrapper
            // invalidates the clone.
            var val = new BRepBlend_Extremity(this.NativeInstance, false);
	        return val;
        }
	}
}
