/*
 * Pairs a thin TopOpeBRep_FFTransitionTool wrapper with the ownership logic in
 * FFTransitionToolHandle. The handle stores the native pointer and a flag that says whether this
 * wrapper must free it; OwnedFFTransitionToolHandle does the actual release through Module1.bpiv.
 * Dispose and the finalizer both run ReleaseNative, which frees only an owned instance and then
 * clears pointer and flag, so any later call does nothing. Cast and Clone make extra wrappers over
 * an existing pointer. Clone's copy is created with the flag false, so only the original releases
 * the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class TopOpeBRep_FFTransitionTool :
		NativeHandles.OwnedFFTransitionToolHandle
    {
        public static unsafe global::TopOpeBRep_FFTransitionTool * To (System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::TopOpeBRep_FFTransitionTool *) instancePtr.ToPointer ();
        }

        public static unsafe TopOpeBRep_FFTransitionTool Cast (System.IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            // deleteOnFinalize passes straight through, so true makes this wrapper the owner that
            // frees the object on Dispose or finalization.
            return new TopOpeBRep_FFTransitionTool ((global::TopOpeBRep_FFTransitionTool*) instance.ToPointer (), deleteOnFinalize);
        }

        public static unsafe TopOpeBRep_FFTransitionTool Cast (System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new TopOpeBRep_FFTransitionTool ((global::TopOpeBRep_FFTransitionTool*) instance.ToPointer ());
        }

        public override unsafe object Clone ()
        {
            // The copy shares the native pointer and is created with ownership false, so disposing
            // it never frees the object the original still uses.
            return new TopOpeBRep_FFTransitionTool (this.NativeInstance, false);
        }

    }
}

namespace NativeHandles
{
    public unsafe abstract class FFTransitionToolHandle : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null means empty or already released; IsDisposed and IsNULL both report true then.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected global::TopOpeBRep_FFTransitionTool *_NativeInstance;
        /// <summary>
        /// When true, ReleaseNative and both setters call DeleteInstance before letting go of the
        /// pointer; ReleaseNative resets it to false afterwards.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public FFTransitionToolHandle (global::TopOpeBRep_FFTransitionTool *instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// This single-pointer form assumes ownership, so the instance is freed when this wrapper
        /// is disposed or finalized.
        /// </summary>
        public FFTransitionToolHandle (global::TopOpeBRep_FFTransitionTool *instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// The IsDisposed guard makes release idempotent. For example, an owning wrapper's Dispose
        /// frees the object and nulls the pointer, and a later Dispose or finalizer run then finds
        /// null and skips everything.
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
        /// The old instance is freed only when this wrapper owns it and the new pointer differs;
        /// the new pointer keeps the existing ownership flag.
        /// </summary>
        public void SetInstance (global::TopOpeBRep_FFTransitionTool *instance)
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
                // An empty or released handle yields IntPtr.Zero.
                System.IntPtr nativeInstancePtr = new System.IntPtr ((void *) this._NativeInstance);
                System.GC.KeepAlive (this);
                return nativeInstancePtr;
            }
            set
            {
                // Zero leaves the handle empty after the current instance is freed, when this
                // handle owns it.
                global::TopOpeBRep_FFTransitionTool *instance = (value == System.IntPtr.Zero) ? null : (global::TopOpeBRep_FFTransitionTool *) value.ToPointer ();
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance ();
                this._NativeInstance = instance;
                System.GC.KeepAlive (this);
            }
        }
        
        public static unsafe global::TopOpeBRep_FFTransitionTool * To (System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::TopOpeBRep_FFTransitionTool *) intPtr.ToPointer ();
        }
        
        public enum InitMode
        {
            Uninitialized = 0,
        }
        
        /// <summary>
        /// The base class has nothing to copy and returns null; derived wrappers override this to
        /// share the pointer.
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
                // True whenever the pointer is null, which includes a handle built over a null
                // pointer, not only one that has been disposed.
                return null == this || this._NativeInstance == null;
            }
        }
        
        /// <summary>
        /// Clearing this before Dispose detaches the wrapper and leaves the native object alive;
        /// setting it on a non-owning wrapper makes this wrapper free the object when released.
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
            // Equality is pointer identity: obj must be an instance of this handle's runtime type
            // or a subtype. Two wrappers over one native object, such as an original and its
            // Clone, compare equal.
            if (base.GetType ().IsInstanceOfType (obj))
            {
                System.GC.KeepAlive (this);
                return this._NativeInstance == ((FFTransitionToolHandle)obj)._NativeInstance;
            }
            return false;
        }
        
        public override int GetHashCode ()
        {
            // Built from the pointer value, so wrappers that are Equal also hash alike.
            return (int) this._NativeInstance;
        }
        
        protected virtual void DeleteInstance ()
        {
            // Reached only when an owning wrapper's class does not override this; the exception
            // then comes out of Dispose, a setter or the finalizer.
            throw new System.Exception ( "必须自己实现销毁内存!" ) ;
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative ();
        }
        
        public void Dispose ()
        {
            // After release, finalization is suppressed so the finalizer does not run
            // ReleaseNative a second time.
            Dispose (true);
            System.GC.SuppressFinalize (this);
            System.GC.KeepAlive (this);
        }
        
        ~FFTransitionToolHandle ()
        {
            // Takes the same release path as Dispose, because the shown Dispose(bool) ignores its
            // argument.
            Dispose (false);
        }
    }

    public unsafe abstract partial class OwnedFFTransitionToolHandle : FFTransitionToolHandle
    {
        protected override void DeleteInstance ()
        {
            // Releases through Module1.bpiv and nulls the pointer itself, so a null pointer is
            // skipped and a repeated call frees nothing twice.
            global::TopOpeBRep_FFTransitionTool *ptr = this._NativeInstance;
            if (ptr != null)
            {
                global::TopOpeBRep_FFTransitionTool *ptr2 = ptr;
                Module1.bpiv ( ( void* )ptr2);
                this._NativeInstance = null;
            }
        }
    }
}
