/*
 * Holds a raw native Sweep_NumShapeTool pointer together with an ownership flag and exposes it as
 * a disposable managed object. The constructors set both fields. SetInstance and NativeInstancePtr
 * replace the pointer, first freeing the old owned tool. The finalizer and Dispose both end in
 * ReleaseNativeInstance, which calls DeleteInstance only for an owned tool and then resets both
 * fields. DeleteInstance throws in this class, so an owned tool can be released only by a subclass
 * that overrides it. Wrappers are equal when they hold the same address.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    public abstract class NumShapeToolNativeBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }
      [XmlIgnore]
      protected unsafe Sweep_NumShapeTool* _NativeInstance;
      [XmlIgnore]
      protected bool _DeleteOnFinalize;
      #region ctor
      /// <summary>
      /// The ownership flag is explicit here; false leaves freeing to another owner.
      /// </summary>
      public unsafe NumShapeToolNativeBase(Sweep_NumShapeTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = deleteOnFinalize;
      }
      /// <summary>
      /// Defaults to owning the tool, so this wrapper's disposal frees it.
      /// </summary>
      public unsafe NumShapeToolNativeBase(Sweep_NumShapeTool* instance)
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = true;
      }
      #endregion

      #region Dispose pattern
      /// <summary>
      /// A null pointer short-circuits the release, so a second Dispose or a finalizer that runs
      /// after Dispose does not free the tool again.
      /// </summary>
      private unsafe void ReleaseNativeInstance()
      {
         if (!IsDisposed)
         {
            if (_DeleteOnFinalize)
            {
               DeleteInstance();
            }
            // Dropping ownership along with the pointer stops any later swap from deleting through
            // this wrapper.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
         }
      }
      #endregion
      /// <summary>
      /// Frees the current tool only when this wrapper owns it and the new pointer differs,
      /// then stores the new pointer.
      /// </summary>
      public unsafe void SetInstance(Sweep_NumShapeTool* instance)
      {
         if (_DeleteOnFinalize&&instance != _NativeInstance) DeleteInstance();
         _NativeInstance = instance;
      }
      #region NativeInstance
      /// <summary>
      /// Native instance pointer, used for inheritance
      /// </summary>
      [Browsable(false)]
      [XmlIgnore]
      public unsafe System.IntPtr NativeInstancePtr
      {
         get
         {
            System.IntPtr value = new System.IntPtr(_NativeInstance);
            // Stops the finalizer from running before the address has been read.
            GC.KeepAlive(this);
            return value;
         }
         set
         {
            Sweep_NumShapeTool* __ptr;
            global::System.IntPtr __val = value;
            if ((__val == global::System.IntPtr.Zero))
            {
                __ptr = null;
            }
            else
            {
                __ptr = ((Sweep_NumShapeTool*)(__val.ToPointer()));
            }
            // The old native tool is freed, when this wrapper owns it and the new pointer
            // differs, before the new pointer is stored.
            if (_DeleteOnFinalize&&__ptr != _NativeInstance) DeleteInstance();
            _NativeInstance = __ptr;
            GC.KeepAlive(this);
         }
      }
      #endregion
    
      /// <summary>
      /// Returns null for IntPtr.Zero and otherwise reinterprets the address as a tool pointer
      /// without checking it.
      /// </summary>
      public static unsafe Sweep_NumShapeTool* To(IntPtr intPtr)
      { 	
         if (intPtr == IntPtr.Zero)
         {
             return null;
         }
         return ((Sweep_NumShapeTool*)(intPtr.ToPointer()));
      }
     
      /// <summary>
      /// Clone pattern
      /// </summary>
		public virtual object Clone()
		{
			// Returns null at this level; Sweep_NumShapeTool overrides it with a non-owning copy.
			return null;
		}

		#region Public properties
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				// Mirrors IsDisposed.
				return IsDisposed;
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				bool __result0;
				// True for any null pointer, including one that was never assigned.
				if ((null != this)&&((0 != ((int)_NativeInstance))))
				{
					__result0 = false;
				}
				else
				{
					__result0 = true;
				}
				return __result0;
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			// Clearing this before disposal leaves the native tool alive for whoever else owns it.
			[return: MarshalAs(UnmanagedType.U1)] get{return _DeleteOnFinalize;}
            [param: MarshalAs(UnmanagedType.U1)] set{_DeleteOnFinalize=value;}
		}
		#endregion

		#region Public methods
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// The check uses this wrapper's runtime type, so comparing base to derived can succeed
			// while derived to base fails.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return ((_NativeInstance == ((NumShapeToolNativeBase)obj)._NativeInstance));
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// Derived from the address, so it agrees with Equals.
			return ((int)_NativeInstance);
		}
      protected virtual void DeleteInstance()
      {
         throw new Exception("必须自己实现销毁内存!");
      }

      #endregion

		#region IDispose methods without GC
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         // Explicit disposal and finalization release the same way.
         if (disposing)
         {
             ReleaseNativeInstance();
         }
         else
         {
             ReleaseNativeInstance();
         }
      }
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this); // Suppress the depeer call to Finalize.
         GC.KeepAlive(this);
      }
      /// <summary>
      /// The last chance to free an owned tool that was never disposed.
      /// </summary>
      ~NumShapeToolNativeBase()
      {
         Dispose(false);
      }
      #endregion
    }
}
