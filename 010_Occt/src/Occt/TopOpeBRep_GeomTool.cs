/*
 * Managed access to a native TopOpeBRep_GeomTool, with GeomToolHandle holding the raw pointer and
 * a flag that says whether this wrapper frees it. OwnedGeomToolHandle performs the release with
 * Module1.bpiv. ReleaseNative, reached from Dispose or the finalizer, frees only when owned and
 * then empties the handle, so release happens at most once per held pointer. Cast wraps an
 * existing address, returning null for zero. Clone makes a non-owning wrapper over the same
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class TopOpeBRep_GeomTool :
		NativeHandles.OwnedGeomToolHandle
    {
        public static unsafe global::TopOpeBRep_GeomTool * To (System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::TopOpeBRep_GeomTool *) instancePtr.ToPointer ();
        }

        public static unsafe TopOpeBRep_GeomTool Cast (System.IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            // True for deleteOnFinalize makes this the owning wrapper; only one wrapper over a
            // given pointer should own it.
            return new TopOpeBRep_GeomTool ((global::TopOpeBRep_GeomTool*) instance.ToPointer (), deleteOnFinalize);
        }

        public static unsafe TopOpeBRep_GeomTool Cast (System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            // IntPtr.Zero returns null rather than an empty wrapper; ownership follows the
            // single-argument constructor.
            return new TopOpeBRep_GeomTool ((global::TopOpeBRep_GeomTool*) instance.ToPointer ());
        }

        public override unsafe object Clone ()
        {
            // Clone shares the pointer and is built with ownership false, so disposing the clone
            // leaves the native object to the original.
            return new TopOpeBRep_GeomTool (this.NativeInstance, false);
        }

    }
}

namespace NativeHandles
{
    public unsafe abstract class GeomToolHandle : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null when the handle is empty or has been released; both IsDisposed and IsNULL key off
        /// this.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected global::TopOpeBRep_GeomTool *_NativeInstance;
        /// <summary>
        /// Checked by ReleaseNative and the setters before DeleteInstance is called; ReleaseNative
        /// sets it back to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public GeomToolHandle (global::TopOpeBRep_GeomTool *instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        public GeomToolHandle (global::TopOpeBRep_GeomTool *instance)
        {
            this._NativeInstance = instance;
            // Without an explicit flag the handle owns the instance and frees it on disposal.
            this._DeleteOnFinalize = true;
        }
        
        void ReleaseNative ()
        {
            // Checking IsDisposed first makes this idempotent: once an owned instance has been
            // freed, the pointer is null and repeat calls return at once.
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
        /// Frees any current instance only when this wrapper owns it and the new pointer
        /// differs before adopting the new pointer; the ownership flag is left as it was.
        /// </summary>
        public void SetInstance (global::TopOpeBRep_GeomTool *instance)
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
                // Zero is returned for an empty or released handle.
                System.IntPtr nativeInstancePtr = new System.IntPtr ((void *) this._NativeInstance);
                System.GC.KeepAlive (this);
                return nativeInstancePtr;
            }
            set
            {
                // A zero value frees the old instance, when this handle owns it, and leaves the
                // handle empty.
                global::TopOpeBRep_GeomTool *instance = (value == System.IntPtr.Zero) ? null : (global::TopOpeBRep_GeomTool *) value.ToPointer ();
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance ();
                this._NativeInstance = instance;
                System.GC.KeepAlive (this);
            }
        }
        
        public static unsafe global::TopOpeBRep_GeomTool * To (System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::TopOpeBRep_GeomTool *) intPtr.ToPointer ();
        }
        
        public enum InitMode
        {
            Uninitialized = 0,
        }
        
        /// <summary>
        /// Returns null in the base class; the concrete wrapper overrides it.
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
                // Reports true for any null pointer, so a handle built over null counts as
                // disposed from the start.
                return null == this || this._NativeInstance == null;
            }
        }
        
        /// <summary>
        /// Setting false before disposal keeps the native object alive after this wrapper goes
        /// away; setting true makes this wrapper free it.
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
            // Two handles are Equal when obj has this handle's runtime type or a subtype and both
            // hold the same address, as with a wrapper and its Clone.
            if (base.GetType ().IsInstanceOfType (obj))
            {
                System.GC.KeepAlive (this);
                return this._NativeInstance == ((GeomToolHandle)obj)._NativeInstance;
            }
            return false;
        }
        
        public override int GetHashCode ()
        {
            // Pointer-based, matching Equals, so equal handles produce equal hashes.
            return (int) this._NativeInstance;
        }
        
        protected virtual void DeleteInstance ()
        {
            // Throws for an owning wrapper whose class does not supply a release; the exception
            // appears wherever the release is triggered.
            throw new System.Exception ( "必须自己实现销毁内存!" ) ;
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative ();
        }
        
        public void Dispose ()
        {
            // Frees now and suppresses the finalizer, so the release path is not entered again
            // later.
            Dispose (true);
            System.GC.SuppressFinalize (this);
            System.GC.KeepAlive (this);
        }
        
        ~GeomToolHandle ()
        {
            // Uses the same release path as Dispose; ReleaseNative does not look at the disposing
            // argument.
            this.Dispose (false);
        }
    }
    
    public unsafe abstract partial class OwnedGeomToolHandle : GeomToolHandle
    {
        protected override void DeleteInstance ()
        {
            // Frees through Module1.bpiv only when a pointer is held, then nulls it so no later
            // call frees it twice.
            global::TopOpeBRep_GeomTool *ptr = this._NativeInstance;
            if (ptr != null)
            {
                global::TopOpeBRep_GeomTool *ptr2 = ptr;
                Module1.bpiv ( ( void* )ptr2);
                this._NativeInstance = null;
            }
        }
    }
}
