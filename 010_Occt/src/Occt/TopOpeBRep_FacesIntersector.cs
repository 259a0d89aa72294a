/*
 * Wraps a native TopOpeBRep_FacesIntersector pointer, with lifetime handling in
 * FacesIntersectorHandle and OwnedFacesIntersectorHandle. The handle keeps the raw pointer plus an
 * ownership flag. Dispose, the finalizer and the pointer setters free the old object only when
 * that flag is set. The owned subclass releases an instance in two native steps, Module1.bobu and
 * then Module1.bpiv, and clears the pointer so no later path repeats them. Cast builds a wrapper
 * over an existing address, and Clone builds a non-owning twin of this one.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class TopOpeBRep_FacesIntersector :
		NativeHandles.OwnedFacesIntersectorHandle
    {
        public static unsafe global::TopOpeBRep_FacesIntersector * To (System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::TopOpeBRep_FacesIntersector *) instancePtr.ToPointer ();
        }

        public static unsafe TopOpeBRep_FacesIntersector Cast (System.IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            // With deleteOnFinalize true this wrapper becomes the owner; two owning wrappers over
            // one pointer would each try to free it.
            return new TopOpeBRep_FacesIntersector ((global::TopOpeBRep_FacesIntersector*) instance.ToPointer (), deleteOnFinalize);
        }

        public static unsafe TopOpeBRep_FacesIntersector Cast (System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            // Zero gives null; the ownership default comes from the single-argument constructor.
            return new TopOpeBRep_FacesIntersector ((global::TopOpeBRep_FacesIntersector*) instance.ToPointer ());
        }

        public override unsafe object Clone ()
        {
            // Produces a second view of the same native intersector, created with ownership false,
            // so only the original frees it.
            return new TopOpeBRep_FacesIntersector (this.NativeInstance, false);
        }

    }
}

namespace NativeHandles
{
    public unsafe abstract class FacesIntersectorHandle : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Raw native address; null marks the handle as empty or released.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected global::TopOpeBRep_FacesIntersector *_NativeInstance;
        /// <summary>
        /// Decides whether ReleaseNative and the setters free the current instance; ReleaseNative
        /// clears it once it has run.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public FacesIntersectorHandle (global::TopOpeBRep_FacesIntersector *instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        public FacesIntersectorHandle (global::TopOpeBRep_FacesIntersector *instance)
        {
            this._NativeInstance = instance;
            // The handle takes ownership by default here, so disposal or finalization frees the
            // instance.
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Runs once per instance. After an owned release it leaves the pointer null and the flag
        /// false, so a second Dispose or a late finalizer passes the IsDisposed check and returns
        /// without touching native memory.
        /// </summary>
        void ReleaseNative ()
        {
            if (!IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance ();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// Frees the current instance first, only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer without changing the flag.
        /// </summary>
        public void SetInstance (global::TopOpeBRep_FacesIntersector *instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance ();
            this._NativeInstance = instance;
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable (false)]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                // Returns IntPtr.Zero when nothing is held.
                System.IntPtr nativeInstancePtr = new System.IntPtr ((void *) this._NativeInstance);
                System.GC.KeepAlive (this);
                return nativeInstancePtr;
            }
            set
            {
                // Setting zero frees the current instance, when this handle owns it, and leaves
                // the handle disposed.
                global::TopOpeBRep_FacesIntersector *instance = (value == System.IntPtr.Zero) ? null : (global::TopOpeBRep_FacesIntersector *) value.ToPointer ();
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance ();
                this._NativeInstance = instance;
                System.GC.KeepAlive (this);
            }
        }
        
        public static unsafe global::TopOpeBRep_FacesIntersector * To (System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::TopOpeBRep_FacesIntersector *) intPtr.ToPointer ();
        }
        
        public enum InitMode
        {
            Uninitialized = 0,
        }
        
        /// <summary>
        /// Returns null at this level; concrete wrappers override Clone to share the pointer
        /// without ownership.
        /// </summary>
        public virtual object Clone ()
        {
            return null;
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable (false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable (false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                // Any null pointer counts as disposed, whether the handle was released or built
                // over null.
                return null == this || this._NativeInstance == null;
            }
        }
        
        /// <summary>
        /// Turning this off before disposal hands the native object back to the caller; turning it
        /// on makes this wrapper free it at release.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable (false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs (UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: MarshalAs (UnmanagedType.U1)]
        public override bool Equals (object obj)
        {
            if (object.ReferenceEquals (null, obj))
            {
                System.GC.KeepAlive (this);
                return false;
            }
            // Compares native addresses once obj is of this handle's runtime type or a subtype, so
            // an original and its Clone are Equal.
            if (base.GetType ().IsInstanceOfType (obj))
            {
                System.GC.KeepAlive (this);
                return this._NativeInstance == ((FacesIntersectorHandle)obj)._NativeInstance;
            }
            return false;
        }
        
        public override int GetHashCode ()
        {
            // Uses the pointer value, so handles that are Equal hash alike.
            return (int) this._NativeInstance;
        }
        
        protected virtual void DeleteInstance ()
        {
            // A wrapper that owns its instance but lacks an override ends here and throws during
            // Dispose, a setter or finalization.
            throw new System.Exception ( "必须自己实现销毁内存!" ) ;
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative ();
        }
        
        public void Dispose ()
        {
            // Releases the native side now, and suppresses the finalizer so it does not run the
            // release path again.
            Dispose (true);
            System.GC.SuppressFinalize (this);
            System.GC.KeepAlive (this);
        }
        
        ~FacesIntersectorHandle ()
        {
            // Finalization shares the release path with Dispose; the disposing argument does not
            // change what ReleaseNative does.
            Dispose (false);
        }
    }

    public unsafe abstract partial class OwnedFacesIntersectorHandle : FacesIntersectorHandle
    {
        protected override void DeleteInstance ()
        {
            // The two native calls run in a fixed order, Module1.bobu before Module1.bpiv, on the
            // same pointer; a null pointer skips both.
            global::TopOpeBRep_FacesIntersector *ptr = this._NativeInstance;
            if (ptr != null)
            {
                global::TopOpeBRep_FacesIntersector *ptr2 = ptr;
                Module1.bobu (ptr2);
                Module1.bpiv ( ( void* )ptr2);
                // Clearing here means that ReleaseNative, which also nulls the pointer, finds
                // nothing left to free.
                this._NativeInstance = null;
            }
        }
    }
}
