/*
 * Wraps a raw pointer to a native XSControl_Writer in a disposable managed object and ties the
 * native object's lifetime to the wrapper. The constructors, SetInstance and NativeInstancePtr set
 * the pointer and an ownership flag. Whenever an owned pointer is dropped or replaced,
 * DeleteInstance runs. Dispose and the finalizer both go through DisposePersistentCollections,
 * which releases the object once and then nulls the pointer. The abstract base throws from
 * DeleteInstance, so the owned subclass supplies the release. A null pointer is what IsDisposed
 * and IsNULL report as disposed.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Security;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    #region Definition

	
    public abstract class NativeXSControlWriterObject : IDisposable, ICloneable
    {

        #region Enums
        public enum InitMode
        {
            Uninitialized,
        }
        #endregion

        #region Native Instance Pointer
        /// <summary>
        /// Raw native pointer; null means no native object is attached, and every disposal path
        /// ends by setting it to null, so a second Dispose or a later finalizer does nothing.
        /// </summary>
        [XmlIgnore]
        protected unsafe XSControl_Writer* _NativeInstance;
        #endregion

        #region Flags
        /// <summary>
        /// When true, dropping or replacing the pointer calls DeleteInstance; disposal clears it so
        /// this path releases the native object at most once.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion

        #region Construction & Destruction

        // Public constructor
        public unsafe NativeXSControlWriterObject(XSControl_Writer* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        // Public constructor
        public unsafe NativeXSControlWriterObject(XSControl_Writer* instance)
        {
            this._NativeInstance = instance;
            // The one-argument form assumes ownership, so disposing this wrapper deletes the
            // native object.
            this._DeleteOnFinalize = true;
        }

        // Finalizer
        ~NativeXSControlWriterObject()
        {
            // Finalizer path runs the same release as Dispose(true), so an owned native object
            // left undisposed is deleted on the finalizer thread.
            this.Dispose(false);
        }

        // Destructor
        private void DeallocateInstance()
        {
            this.DisposePersistentCollections();
        }

        // Destructor
        private unsafe void DisposePersistentCollections()
        {
            // IsDisposed is true when the pointer is null, so this guard turns repeated calls into
            // no-ops.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Both fields are cleared even for a pointer that was not owned, which leaves the
                // wrapper disposed without touching the native object.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        #endregion

        #region Method

	
        // Pubic method
        public unsafe void SetInstance(XSControl_Writer* instance)
        {
            // Replacing the pointer first frees the current object through DeleteInstance. This
            // happens only when this wrapper owns it and the new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

		#endregion

		#region Properties

# region NativeInstance property

		
		
        // Property getter/setter
        [Browsable(false), XmlIgnore()]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive stops the wrapper from being finalized, and its native object deleted,
                // before the pointer has been read.
                var _rv = new IntPtr((void*)this._NativeInstance);
                GC.KeepAlive(this);
                return _rv;
            }

            set
            {
                XSControl_Writer* v;
                var p = value;
                if (p == System.IntPtr.Zero) 
				{
					v = null;
				} 
				else
				{  
					v = (XSControl_Writer*)p.ToPointer();
				}
                // Same rule as SetInstance: the old native object is deleted, when this
                // wrapper owns it and the new pointer differs, before the new pointer is
                // stored. A Zero value leaves the wrapper disposed.
                if (this._DeleteOnFinalize && v != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = v;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an IntPtr to a typed pointer, mapping Zero to null; it changes no wrapper's
        /// state.
        /// </summary>
        public static unsafe XSControl_Writer* To(IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero) 
            {
           		return (XSControl_Writer*)0;
            }
            return (XSControl_Writer*)(intPtr).ToPointer();
        }
		#endregion

        /// <summary>
        /// Returns null here; derived wrappers override this to produce their own copy.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

		# region IsNULL property
		
		
        // Property getter
        [Browsable(false), XmlIgnore()]
		 public virtual bool IsNULL
        {
            [return : MarshalAs(UnmanagedType.I1)]
            get
            {
                return this.IsDisposed;
            }
        }

		#endregion

		# region IsDisposed property
		
		
        // Property getter
        [Browsable(false), XmlIgnore()]
		 public virtual unsafe bool IsDisposed
        {
            [return : MarshalAs(UnmanagedType.I1)]
            get
            {
                // True when the pointer is null; the byte round-trip yields an ordinary bool.
                return ((((null != this) && (this._NativeInstance != null))) ? ((byte)0) : ((byte)1)) != 0;
            }
        }

		#endregion

		# region DeleteOnFinalize property
		
		
        // Property getter/setter
        [Browsable(false), XmlIgnore()]
        public bool DeleteOnFinalize
        {
            [return : MarshalAs(UnmanagedType.I1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

		#endregion

		#endregion

        #region Methods

        // Method IEquatable.Equals
        [return : MarshalAs(UnmanagedType.I1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return ((byte)0) != 0;
            }
            // IsInstanceOfType accepts obj when it has this object's runtime type or derives from
            // it; equality then means both wrap the same native address, not equal contents.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((byte)((((IntPtr)this._NativeInstance == (IntPtr)((NativeXSControlWriterObject)obj)._NativeInstance)) ? ((byte)1) : ((byte)0))) != 0;
            }
            return ((byte)0) != 0;
        }

        // Method GetHashCode.
        public override unsafe int GetHashCode()
        {
            // The hash is the pointer address truncated to 32 bits, so two wrappers of one
            // pointer, which Equals treats as equal, hash alike.
            return (int)(long)this._NativeInstance;
        }

        // Method DeleteInstance
        protected virtual void DeleteInstance()
        {
            // The base release is not implemented; an owning wrapper whose class does not override
            // this throws when its pointer is dropped, replaced or finalized.
            throw new Exception("必须自己实现销毁内存!");
        }

        // Method Dispose
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            // Both branches run the same release, so explicit and finalizer disposal behave the
            // same.
            if (disposing)
            {
                this.DisposePersistentCollections();
            }
            else
            {
                this.DisposePersistentCollections();
            }
        }

        // Method Dispose
        public void Dispose()
        {
            this.Dispose(true);
            // Suppresses the finalizer once the release has run, so it is not repeated on the
            // finalizer thread.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
	}
	
    #endregion

    #region Definition
    public abstract partial class OwnedNativeXSControlWriterObject : NativeXSControlWriterObject
	{
		#region Methods
		// Method DeleteInstance
		protected override unsafe void DeleteInstance()
		{
		    // Works on a local copy of the pointer: it is passed to two native calls in turn, the
		    // first taking it as opencascade.dbp*, and then the field is nulled so later disposal
		    // finds nothing to release.
		    var localInstance = this._NativeInstance;            
            if (null != localInstance)
            {
                var instance = localInstance;
                Module1.bfck((opencascade.dbp*)instance); 
				Module1.bpiv(instance);
                this._NativeInstance = null;
			}
		}
		#endregion
	}
    #endregion
}
