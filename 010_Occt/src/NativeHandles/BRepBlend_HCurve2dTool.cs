/*
 * Owns or borrows a native BRepBlend_HCurve2dTool pointer on behalf of .NET code.
 * HCurve2dToolHandleBase keeps the pointer and an ownership flag, and it funnels Dispose and the
 * finalizer into ReleaseNative. ReleaseNative frees through DeleteInstance only when the flag is
 * set, then clears pointer and flag so the release happens at most once. HCurve2dToolOwnedHandle
 * frees by passing the pointer to Module1.bpiv. The Occt class converts IntPtr values into
 * pointers or wrappers, with zero mapped to null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract partial class HCurve2dToolOwnedHandle : HCurve2dToolHandleBase
    {
		/// <summary>
		/// Supplies the delete the base class requires. A null pointer is ignored, so an empty
		/// wrapper does nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var tptr0 = this._NativeInstance;
			if (null != tptr0)
			{
				Module1.bpiv((void*)tptr0);
				// Nulling the field makes IsDisposed true as soon as the object is freed.
				this._NativeInstance = null;
			}
		}
	}

	public abstract class HCurve2dToolHandleBase : IDisposable, ICloneable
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
		/// Null means no native object is held.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::BRepBlend_HCurve2dTool* _NativeInstance;
		
		/// <summary>
		/// True means this wrapper frees the object on release or replacement.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe HCurve2dToolHandleBase(global::BRepBlend_HCurve2dTool* instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Default is to own the pointer, so the object is freed when this wrapper is released.
		/// </summary>
		public unsafe HCurve2dToolHandleBase(global::BRepBlend_HCurve2dTool* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Dispose suppresses this finalizer, so it runs only for wrappers left undisposed.
		/// </summary>
		~HCurve2dToolHandleBase()
		{
			FinalizeNative();
		}

		private void FinalizeNative()
		{
			ReleaseNative();
		}

		/// <summary>
		/// The first call empties the wrapper, so any further call is skipped by the IsDisposed
		/// check. Clearing the flag also means a later SetInstance does not free the newly stored
		/// pointer.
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
		/// Deletes the current object before taking a different one, only when DeleteOnFinalize says
		/// this wrapper owns it.
		/// </summary>
		public unsafe void SetInstance(global::BRepBlend_HCurve2dTool* instance)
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
				// KeepAlive after the read keeps the wrapper, and so the native object, alive
				// until the value has been taken.
				var nptr = new global::System.IntPtr(this._NativeInstance);
				var rnptr = nptr;
				GC.KeepAlive(this);
				return rnptr;
			}
			// An owned old object is deleted first, unless the same pointer is assigned back.
			set
			{
				var nptr =  (global::BRepBlend_HCurve2dTool*) value.ToPointer();
                if (this._DeleteOnFinalize && nptr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = nptr;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Zero becomes null; anything else is cast directly.
		/// </summary>
		public static unsafe global::BRepBlend_HCurve2dTool* To(global::System.IntPtr intPtr)
		{
			if (intPtr == global::System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_HCurve2dTool*)intPtr.ToPointer();
		}

		/// <summary>
		/// The base returns null, and the Occt subclass overrides it.
		/// </summary>
		public virtual Object Clone()
		{
			return null;
		}

		/// <summary>
		/// Same value as IsDisposed.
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
		/// Lets callers transfer ownership; the setting affects the next release or pointer swap.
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
		/// Pointer equality, limited to obj values of this wrapper's runtime type or its subtypes.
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
				return (this._NativeInstance == ((HCurve2dToolHandleBase)obj)._NativeInstance);
			}
			return false;
		}

		/// <summary>
		/// Uses the pointer value so the hash agrees with Equals.
		/// </summary>
		public override unsafe int GetHashCode() 
		{ 
		    return ((int)this._NativeInstance); 
		}

		/// <summary>
		/// Throws unless a subclass overrides it, so an owned wrapper without an override cannot be
		/// released.
		/// </summary>
		protected virtual void DeleteInstance() 
		{
			throw new Exception(
				"必须自己实现销毁内存!");
		}

        /// <summary>
        /// Both branches run the same release, so the argument has no effect.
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
		/// Frees first, then suppresses finalization so the object is not released twice.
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
    public partial class BRepBlend_HCurve2dTool : NativeHandles.HCurve2dToolOwnedHandle
	{
	
		/// <summary>
		/// Same mapping as the base To: zero gives null.
		/// </summary>
		public static new unsafe global::BRepBlend_HCurve2dTool*  To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_HCurve2dTool*) instancePtr.ToPointer();
		}
        
        /// <summary>
        /// Zero yields null. Otherwise deleteOnFinalize sets whether the new wrapper owns the
        /// object.
        /// </summary>
        public static new unsafe BRepBlend_HCurve2dTool  Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepBlend_HCurve2dTool rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_HCurve2dTool((global::BRepBlend_HCurve2dTool*) instance.ToPointer(), deleteOnFinalize);
            }
            
            return rVal;
        }

        /// <summary>
        /// The wrapper created here always owns a non-zero pointer.
        /// </summary>
        public static new unsafe BRepBlend_HCurve2dTool  Cast(System.IntPtr instance)
        {
            BRepBlend_HCurve2dTool rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_HCurve2dTool((global::BRepBlend_HCurve2dTool*) instance.ToPointer());
            }
            
            return rVal;
        }

        
        public override unsafe System.Object Clone()
        {
            // The copy shares the same pointer but does not own it, so it must not be used after
            // this wrapper has released the object.
            var val = new BRepBlend_HCurve2dTool(this.NativeInstance, false);
	        return val;
        }
	}
}
