/*
 * Gives a .NET handle to a native BRepBlend_CSWalking pointer, with an ownership flag that decides
 * whether releasing the handle frees the object. The base class keeps the pointer and flag, and it
 * routes Dispose and the finalizer through ReleaseNative. ReleaseNative deletes only an owned,
 * non-null object, then empties the handle so later releases do nothing. The owned subclass frees
 * the object with two Module1 calls, auxg on the typed pointer and then bpiv on the same address.
 * The Occt class adds To and Cast helpers that map a zero IntPtr to null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract partial class CSWalkingOwnedHandle : CSWalkingHandleBase
    {
		/// <summary>
		/// Replaces the throwing base version. A null pointer is left alone, so nothing is freed
		/// through this path once the handle is empty.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var tptr0 = this._NativeInstance;
			if (null != tptr0)
			{
				global::BRepBlend_CSWalking *ptr;
				ptr = (global::BRepBlend_CSWalking*)tptr0;
				
				// auxg receives the typed pointer before bpiv receives the untyped one. Both use
				// the address read at the start, not the field.
				Module1.auxg(ptr);
				
				Module1.bpiv((void*)tptr0);
				
				// Emptying the field at once makes IsDisposed report true as soon as the object is
				// gone.
				this._NativeInstance = null;
			}
		}
	}

	public abstract class CSWalkingHandleBase : IDisposable, ICloneable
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
		/// Null here means the handle is empty. IsDisposed and IsNULL both test this field.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::BRepBlend_CSWalking* _NativeInstance;
		
		/// <summary>
		/// When true, ReleaseNative and a pointer swap delete the held object. When false, the
		/// handle only borrows it.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe CSWalkingHandleBase(global::BRepBlend_CSWalking* instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// This overload assumes ownership, so the object passed in is freed when the handle is
		/// released.
		/// </summary>
		public unsafe CSWalkingHandleBase(global::BRepBlend_CSWalking* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Reached only when Dispose was not called, since Dispose suppresses finalization.
		/// </summary>
		~CSWalkingHandleBase()
		{
			FinalizeNative();
		}

		private void FinalizeNative()
		{
			ReleaseNative();
		}

		/// <summary>
		/// After the first run the pointer is null, so the IsDisposed check turns later calls into
		/// no-ops. The flag is cleared too, so an instance stored later is not owned unless
		/// DeleteOnFinalize is set again.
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
		/// The old object is deleted before a different pointer goes in only when this wrapper owns
		/// it; the ownership flag is left as it was.
		/// </summary>
		public unsafe void SetInstance(global::BRepBlend_CSWalking* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance)
			{
				this.DeleteInstance();
			}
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
				// Keeping this handle alive until the pointer is read stops the finalizer from
				// freeing the object while the getter is still running.
				var nptr = new global::System.IntPtr(this._NativeInstance);
				var rnptr = nptr;
				GC.KeepAlive(this);
				return rnptr;
			}
			// An owned held object is deleted before a different pointer is assigned.
			set
			{
				var nptr =  (global::BRepBlend_CSWalking*) value.ToPointer();
                if (this._DeleteOnFinalize && nptr != this._NativeInstance)
                {
                    this.DeleteInstance();
                }
				this._NativeInstance = nptr;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// A zero IntPtr comes back as null. Other values are cast without any check.
		/// </summary>
		public static unsafe global::BRepBlend_CSWalking* To(global::System.IntPtr intPtr)
		{
			if (intPtr == global::System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_CSWalking*)intPtr.ToPointer();
		}

		/// <summary>
		/// Returns null here, and the Occt subclass overrides it.
		/// </summary>
		public virtual Object Clone()
		{
			return null;
		}

		/// <summary>
		/// Reports the same value as IsDisposed.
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
		/// Setting this moves ownership. True makes the next release or replacement free the
		/// object; false leaves freeing to another owner.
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
		/// Compares pointers only: obj must be an instance of this handle's runtime type, and the
		/// ownership flag is ignored.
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
				return (this._NativeInstance == ((CSWalkingHandleBase)obj)._NativeInstance);
			}
			return false;
		}

		/// <summary>
		/// Built from the pointer, so handles that Equals matches share a hash.
		/// </summary>
		public override unsafe int GetHashCode() 
		{ 
		    return ((int)this._NativeInstance); 
		}

		/// <summary>
		/// Throws, so every subclass must override this before an owned handle of it is released.
		/// </summary>
		protected virtual void DeleteInstance() 
		{
			throw new Exception(
				"必须自己实现销毁内存!");
		}

        /// <summary>
        /// The disposing argument makes no difference, because both branches run ReleaseNative.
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
		/// Releases first and then suppresses the finalizer, so this handle frees the native object
		/// at most once.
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
    public partial class BRepBlend_CSWalking : NativeHandles.CSWalkingOwnedHandle
	{
	
		/// <summary>
		/// Same as the base To, hidden with new on the Occt type.
		/// </summary>
		public static new unsafe global::BRepBlend_CSWalking*  To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepBlend_CSWalking*) instancePtr.ToPointer();
		}
        
        /// <summary>
        /// Zero gives null instead of an empty wrapper. Otherwise deleteOnFinalize decides whether
        /// the wrapper frees the object.
        /// </summary>
        public static new unsafe BRepBlend_CSWalking  Cast(System.IntPtr instance,  [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepBlend_CSWalking rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_CSWalking((global::BRepBlend_CSWalking*) instance.ToPointer(), deleteOnFinalize);
            }
            
            return rVal;
        }

        /// <summary>
        /// Owning form: the wrapper created here frees the object when it is released.
        /// </summary>
        public static new unsafe BRepBlend_CSWalking  Cast(System.IntPtr instance)
        {
            BRepBlend_CSWalking rVal;
            
            if (instance == System.IntPtr.Zero)
            {
                rVal = null;
            }
            else
            {
                rVal = new BRepBlend_CSWalking((global::BRepBlend_CSWalking*) instance.ToPointer());
            }
            
            return rVal;
        }

        
        public override unsafe System.Object Clone()
        {
            // The clone shares the same native pointer without owning it, so only the original
            // frees it; the clone must not outlive the original.
            var val = new BRepBlend_CSWalking(this.NativeInstance, false);
	        return val;
        }
	}
}
