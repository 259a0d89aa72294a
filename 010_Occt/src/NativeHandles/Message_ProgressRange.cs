/*
 * Wraps a native progress-range object in a managed handle that keeps one raw pointer and one
 * ownership flag. ProgressRangeNativeBase stores the pointer, releases it on Dispose or
 * finalization through the virtual DeleteInstance, and compares wrappers by pointer.
 * ProgressRangeOwningHandle supplies that DeleteInstance, and Occt.Message_ProgressRange adds
 * pointer conversion, a Clone and the progress queries. A release runs at most once, because it
 * leaves the pointer null and the flag false, which makes IsDisposed true. Calls such as the
 * NativeInstancePtr accessors and the progress queries end with GC.KeepAlive(this), so the
 * finalizer cannot release the object while a call still uses its pointer.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    public abstract class ProgressRangeNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Raw native pointer; null means no object is attached, and IsDisposed tests exactly that.
        /// </summary>
        [XmlIgnore]
        protected unsafe Message_ProgressRange* _NativeInstance;
        
        /// <summary>
        /// When true, releasing this wrapper deletes the native object through DeleteInstance; when
        /// false, the pointer is only dropped.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public unsafe ProgressRangeNativeBase(Message_ProgressRange* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Without a flag the wrapper owns the object, so releasing it deletes the native object.
        /// </summary>
        public unsafe ProgressRangeNativeBase(Message_ProgressRange* instance) 
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Finalization takes the same release path as Dispose, since both branches of
        /// Dispose(bool) call ReleaseNativeInstance.
        /// </summary>
        ~ProgressRangeNativeBase() 
        {
            this.Dispose(false);
        }
        
        /// <summary>
        /// Acts only while a pointer is attached. It deletes only when owning, then clears both the
        /// flag and the pointer, so a second Dispose or a later finalizer call finds nothing to do.
        /// </summary>
        private unsafe void ReleaseNativeInstance() 
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// Has the single value Uninitialized.
        /// </summary>
        public enum InitMode
        {
            Uninitialized,
        }
        
        /// <summary>
        /// Deletes the current native object only when this wrapper owns it and the new pointer
        /// differs, then takes the new pointer; the ownership flag stays as it was.
        /// </summary>
        public unsafe void SetInstance(Message_ProgressRange* instance) 
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                var ret = new System.IntPtr(this._NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot release the object first.
                GC.KeepAlive(this);
                return ret;
            }

            set
            {
                Message_ProgressRange* nativePtr;
                var ptr = value;
                // IntPtr.Zero maps to a null pointer, which puts the wrapper in the state
                // IsDisposed reports as true.
                if (ptr == System.IntPtr.Zero)
                {
                    nativePtr = null;
                }
                else
                {
                    nativePtr = (Message_ProgressRange*)ptr.ToPointer();
                }
                // Assigning a new pointer deletes the old native object first, only when
                // this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && nativePtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = nativePtr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Static conversion that builds no wrapper; IntPtr.Zero gives null.
        /// </summary>
        public static unsafe Message_ProgressRange* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (Message_ProgressRange*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null; Occt.Message_ProgressRange overrides it.
        /// </summary>
        public virtual object Clone() 
        {
            return null;
        }

        /// <summary>
        /// Mirrors IsDisposed, so it turns true once the pointer is released or set to null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual System.Boolean IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe System.Boolean IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return null == this || this._NativeInstance == null;
            }
        }

        /// <summary>
        /// Changing this after construction moves ownership; set to false, a later Dispose drops
        /// the pointer without calling DeleteInstance.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public System.Boolean DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) 
        {
            
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            
            // Equal only when obj is an instance of this wrapper's runtime type and holds the same
            // native pointer; native contents are never compared. A Clone holds the same pointer,
            // so original.Equals(clone) is true.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((ProgressRangeNativeBase)(obj))._NativeInstance;
            }
            
            return false;
        }
        
        /// <summary>
        /// The hash is the pointer value cast to int, so wrappers that Equals reports equal also
        /// hash equally.
        /// </summary>
        public override unsafe int GetHashCode() 
        {
            return (int)this._NativeInstance;
        }

        /// <summary>
        /// Releasing an owned pointer calls this, and the base only throws, so a derived class must
        /// override it; ProgressRangeOwningHandle does.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                this.ReleaseNativeInstance();
            }
            else
            {
                this.ReleaseNativeInstance();
            }
        }

        public void Dispose() 
        {
            this.Dispose(true);
            // Stops the finalizer from running the release path again after an explicit Dispose.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    

    public abstract partial class ProgressRangeOwningHandle : NativeHandles.ProgressRangeNativeBase
    {
        /// <summary>
        /// Calls Module1.arva and then Module1.delete with 32 on the pointer, then nulls it; with a
        /// null pointer it does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var nativePtr = this._NativeInstance;
            if (nativePtr != null)
            {
                var ptr = nativePtr;
                Module1.arva(ptr);
                Module1.delete(ptr, 32);
                this._NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    using NativeHandles;
    
    public partial class Message_ProgressRange : ProgressRangeOwningHandle
    {
        /// <summary>
        /// Hides the base To so the result has the global Message_ProgressRange pointer type;
        /// IntPtr.Zero gives null.
        /// </summary>
        public static unsafe new global::Message_ProgressRange* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::Message_ProgressRange*)instancePtr.ToPointer();
        }
        
        /// <summary>
        /// IntPtr.Zero yields null rather than a wrapper around a null pointer; otherwise ownership
        /// follows deleteOnFinalize.
        /// </summary>
        public static unsafe Message_ProgressRange Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new Message_ProgressRange(
            ((global::Message_ProgressRange*)(instance.ToPointer())), 
            deleteOnFinalize);
        }

        /// <summary>
        /// Passes no flag, so ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe Message_ProgressRange Cast(System.IntPtr instance) 
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new Message_ProgressRange(
            ((global::Message_ProgressRange*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The clone shares the native object but does not own it.
        /// </summary>
        public override unsafe object Clone() 
        {
            
            return new Message_ProgressRange(this.NativeInstance, false);
        }
        
        /// <summary>
        /// UserBreak returns Module1.aruz for the native object and More returns its negation, so
        /// for the same native state exactly one of them is true.
        /// </summary>
        public unsafe System.Boolean UserBreak
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                
                var ret = Module1.aruz(this.NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe System.Boolean More
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                
                var ret = !Module1.aruz(this.NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// Makes the same Module1.arva call that DeleteInstance makes before freeing, but it
        /// neither frees nor clears the pointer, so the wrapper stays attached.
        /// </summary>
        public unsafe void Close() 
        {
            Module1.arva(this.NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
