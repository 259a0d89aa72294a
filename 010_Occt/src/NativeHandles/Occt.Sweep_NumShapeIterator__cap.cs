/*
 * Wraps a raw native Sweep_NumShapeIterator pointer in a disposable managed object that records
 * whether it owns the native memory. The constructors store the pointer and the ownership flag.
 * SetInstance and the NativeInstancePtr setter swap in a new pointer, freeing the old one first
 * when it is owned. Dispose and the finalizer both go through ReleaseNativeInstance, which calls
 * DeleteInstance only when the wrapper owns the memory. The base DeleteInstance throws, so
 * releasing an owned wrapper works only through a subclass that overrides it. Equality and hashing
 * use the native address, so two wrappers over one pointer compare equal.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class NativeNumShapeIteratorObject : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }
      [XmlIgnore]
      protected unsafe Sweep_NumShapeIterator* _NativeInstance;
      [XmlIgnore]
      protected bool _DeleteOnFinalize;
      #region ctor
      /// <summary>
      /// The caller chooses ownership; pass false for memory that something else frees.
      /// </summary>
      public unsafe NativeNumShapeIteratorObject(Sweep_NumShapeIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = deleteOnFinalize;
      }
      /// <summary>
      /// Takes ownership, so disposing or finalizing this wrapper frees the native object.
      /// </summary>
      public unsafe NativeNumShapeIteratorObject(Sweep_NumShapeIterator* instance)
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = true;
      }
      #endregion

      #region Dispose pattern
      /// <summary>
      /// Once the pointer is null this does nothing, so a Dispose followed by the finalizer, or two
      /// Dispose calls, frees the native object at most once.
      /// </summary>
      private unsafe void ReleaseNativeInstance()
      {
         if (!IsDisposed)
         {
            if (_DeleteOnFinalize)
            {
               DeleteInstance();
            }
            // Clearing the flag as well as the pointer means a later SetInstance cannot delete
            // anything through this wrapper.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
         }
      }
      #endregion
      /// <summary>
      /// Frees the current instance only when this wrapper owns it and the new pointer differs,
      /// then adopts the new one, which keeps the earlier ownership flag.
      /// </summary>
      public unsafe void SetInstance(Sweep_NumShapeIterator* instance)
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
            // Keeps the wrapper reachable until the address is read, so the finalizer cannot free
            // the native object in the middle of the read.
            GC.KeepAlive(this);
            return value;
         }
         set
         {
            Sweep_NumShapeIterator* __ptr;
            global::System.IntPtr __val = value;
            if ((__val == global::System.IntPtr.Zero))
            {
                __ptr = null;
            }
            else
            {
                __ptr = ((Sweep_NumShapeIterator*)(__val.ToPointer()));
            }
            // As in SetInstance, the old native object is freed before the new pointer is stored,
            // only when this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize&&__ptr != _NativeInstance) DeleteInstance();
            _NativeInstance = __ptr;
            GC.KeepAlive(this);
         }
      }
      #endregion
    
      /// <summary>
      /// Zero maps to a null pointer; any other value is reinterpreted as an iterator with no
      /// check.
      /// </summary>
      public static unsafe Sweep_NumShapeIterator* To(IntPtr intPtr)
      { 	
         if (intPtr == IntPtr.Zero)
         {
             return null;
         }
         return ((Sweep_NumShapeIterator*)(intPtr.ToPointer()));
      }
     
      /// <summary>
      /// Clone pattern
      /// </summary>
		public virtual object Clone()
		{
			// The base returns null; Sweep_NumShapeIterator overrides this to return a non-owning
			// wrapper.
			return null;
		}

		#region Public properties
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				// Same answer as IsDisposed: true whenever no native pointer is held.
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
				// Reports disposed for any null pointer, whether it was freed or never set.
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
			// Setting this to false hands ownership elsewhere; disposal then only drops the
			// pointer.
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
			// The argument must be this wrapper's type or derived from it, so a base wrapper can
			// equal a derived one while the reverse comparison returns false.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return ((_NativeInstance == ((NativeNumShapeIteratorObject)obj)._NativeInstance));
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// The hash comes from the native address, matching Equals.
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
         // Both branches do the same thing, so owned native memory is freed whether disposal is
         // explicit or comes from the finalizer.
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
      /// Frees owned native memory if Dispose was never called.
      /// </summary>
      ~NativeNumShapeIteratorObject()
      {
         Dispose(false);
      }
      #endregion
    }
}
