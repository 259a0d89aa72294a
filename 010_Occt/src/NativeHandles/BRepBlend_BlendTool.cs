/*
 * Wraps a raw BRepBlend_BlendTool pointer in a disposable .NET object that records whether it owns
 * the native memory. BlendToolHandleBase holds the pointer and an ownership flag. Dispose and the
 * finalizer both go through ReleaseNative, which calls the overridable DeleteInstance only when
 * the flag is set, then clears both pointer and flag so a second release does nothing.
 * BlendToolOwnedHandle supplies a DeleteInstance that hands the pointer to Module1.bpiv.
 * Occt.BRepBlend_BlendTool adds factories that turn an IntPtr into a pointer or wrapper, where
 * zero gives null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract partial class BlendToolOwnedHandle : BlendToolHandleBase
    {
		/// <summary>
		/// Overrides the base DeleteInstance, which only throws. A null pointer is skipped, so a
		/// wrapper that is already empty frees nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var tptr0 = this._NativeInstance;
			if (null != tptr0)
			{
				
				Module1.bpiv((void*)tptr0);
				
				// Clearing the field leaves no dangling pointer between the delete and the
				// caller's next assignment.
				this._NativeInstance = null;
			}
		}
	}

	public abstract class BlendToolHandleBase : IDisposable, ICloneable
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
		/// Raw pointer to the native object. Null means the wrapper is empty, which IsDisposed and
		/// IsNULL report.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::BRepBlend_BlendTool* _NativeInstance;
		
		/// <summary>
		/// Ownership flag: when true, releasing this wrapper deletes the native object through
		/// DeleteInstance.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe BlendToolHandleBase(global::BRepBlend_BlendTool* instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// This form takes ownership, so a pointer passed here is deleted when the wrapper is
		/// disposed or finalized.
		/// </summary>
		public unsafe BlendToolHandleBase(global::BRepBlend_BlendTool* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Runs only when Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~BlendToolHandleBase()
		{
			FinalizeNative();
		}

		private void FinalizeNative()
		{
			ReleaseNative();
		}

		/// <summary>
		/// The IsDisposed guard makes repeated calls harmless, because after the first call the
		/// pointer is null. Clearing the flag as well means a pointer set later is not deleted
		/// unless DeleteOnFinalize is set again.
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
		/// Frees the current object only when this wrapper owns it and the new pointer differs,
		/// then takes the new pointer.
		/// </summary>
		public unsafe void SetInstance(global::BRepBlend_BlendTool* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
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
				// GC.KeepAlive keeps this wrapper reachable until the pointer has been read, so
				// its finalizer cannot free the object mid-read.
				var nptr = new global::System.IntPtr(this._NativeInstance);
				var rnptr = nptr;
				GC.KeepAlive(this);
				return rnptr;
			}
			// Deletes before assigning, only when this wrapper owns it and the new pointer
			// differs.
			set
			{
				var nptr =  (global::BRepBlend_BlendTool*) value.ToPointer();
                if (this._DeleteOnFinalize && nptr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = nptr;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Zero maps to a null pointer. Any other value is reinterpreted as it is, with no check.
		/// </summary>
		public static unsafe global::BRepBlend_BlendTool* To(global::System.IntPtr intPtr)
		{
			if (intPtr == global::System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_BlendTool*)intPtr.ToPointer();
		}

		/// <summary>
		/// Returns null here, and the Occt subclass overrides it.
		/// </summary>
		public virtual Object Clone()
		{
			return null;
		}

		/// <summary>
		/// Same answer as IsDisposed: true when the pointer is null.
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
		/// Callers can flip this to hand ownership over or take it back. The value decides whether
		/// the next release or pointer swap deletes the object.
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
		/// Equality is by pointer: obj must be an instance of this wrapper's runtime type, and the
		/// ownership flag is not compared.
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
				return (this._NativeInstance == ((BlendToolHandleBase)obj)._NativeInstance);
			}
			return false;
		}

		/// <summary>
		/// Derived from the pointer value, so wrappers that Equals matches give the same hash.
		/// </summary>
		public override unsafe int GetHashCode() 
		{ 
		    return ((int)this._NativeInstance); 
		}

		/// <summary>
		/// Throws, so any subclass must override this before an owned wrapper of it is released.
		/// </summary>
		protected virtual void DeleteInstance() 
		{
			throw new Exception(
				"必须自己实现销毁内存!");
		}

        /// <summary>
        /// Both branches run ReleaseNative, so disposing and finalizing free the object the same
        /// way.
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
		/// The release happens first, then finalization is suppressed, so the finalizer cannot run
		/// ReleaseNative a second time.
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
    public partial class BRepBlend_BlendTool : NativeHandles.BlendToolOwnedHandle
	{
	
		/// <summary>
		/// Hides the base To and behaves the same way: zero gives null.
		/// </summary>
		public static new unsafe global::BRepBlend_BlendTool*  To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_BlendTool*) instancePtr.ToPointer();
		}
        
        /// <summary>
        /// Zero gives null rather than a wrapper. Otherwise the new wrapper owns the object only if
        /// deleteOnFinalize is true.
        /// </summary>
        public static new unsafe BRepBlend_BlendTool  Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepBlend_BlendTool rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_BlendTool((global::BRepBlend_BlendTool*) instance.ToPointer(), deleteOnFinalize);
            }
            
            return rVal;
        }

        /// <summary>
        /// Owning form: the wrapper built here deletes the object when it is released.
        /// </summary>
        public static new unsafe BRepBlend_BlendTool  Cast(System.IntPtr instance)
        {
            BRepBlend_BlendTool rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_BlendTool((global::BRepBlend_BlendTool*) instance.ToPointer());
            }
            
            return rVal;
        }

        
        /// <summary>
        /// Overrides the base Clone, which returns null.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            // Clone shares the same pointer without owning it.
            var val = new BRepBlend_BlendTool(this.NativeInstance, false);
	        return val;
        }
	}
}
