/*
 * Wraps a raw pointer to a native TopOpeBRepDS_Check in a disposable .NET object that also records
 * whether the wrapper owns that pointer. The pointer enters through a constructor, SetInstance or
 * the NativeInstancePtr setter. When the wrapper owns the pointer and it is replaced or released,
 * DeleteInstance runs; in this base class that method throws unless a subclass overrides it.
 * Equality and hashing follow the pointer address, not the wrapper object. The Occt partial class
 * adds To and Cast helpers that turn IntPtr.Zero into null, plus a Clone that shares the pointer
 * without owning it.
 */
namespace NativeHandles
{
    public abstract class CheckHandleBase : global::System.IDisposable, global::System.ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe global::TopOpeBRepDS_Check* _NativeInstance;
        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe CheckHandleBase(global::TopOpeBRepDS_Check* instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so a wrapper built this way calls DeleteInstance when it is
        /// disposed.
        /// </summary>
        public unsafe CheckHandleBase(global::TopOpeBRepDS_Check* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
        {
            // Does nothing once the pointer is null, so a second Dispose call releases nothing,
            // because both fields are cleared below on the first call.
            if (!this.IsDisposed)
            {
                if ((bool) this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Calls DeleteInstance on the old pointer only when this wrapper owns it and the new
        /// pointer differs, then stores the new pointer without changing the flag.
        /// </summary>
        public unsafe void SetInstance(global::TopOpeBRepDS_Check* instance)
        {
            // Passing the pointer already held deletes nothing, so setting the same pointer again
            // keeps the native object alive.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new global::System.IntPtr( (void*) this._NativeInstance);
                // Keeps this wrapper reachable until the address has been copied into the IntPtr.
                global::System.GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // A zero value becomes null, and the old object goes through DeleteInstance, when
                // this wrapper owns it and the new pointer differs, before the replacement is
                // stored.
                var param_ptr = value;
                global::TopOpeBRepDS_Check* v;
                if (param_ptr == global::System.IntPtr.Zero)
                {
                    v = null;
                }
                else
                {
                    v = (global::TopOpeBRepDS_Check*) param_ptr.ToPointer();
                }

                if (this._DeleteOnFinalize && v != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = v;
                global::System.GC.KeepAlive(this);
            }
        }

        public enum InitMode
        {
            Uninitialized  = 0,
        }

        public unsafe static global::TopOpeBRepDS_Check* To(global::System.IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer, and any other value is reinterpreted as a
            // TopOpeBRepDS_Check pointer as is.
            return intPtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepDS_Check*) intPtr.ToPointer();
        }

        public virtual global::System.Object Clone()
        {
            // Returns null in this base class, and the Occt subclass overrides it to share the
            // pointer.
            return null;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // True once the pointer is null, whether it was never set, was set to IntPtr.Zero,
                // or was cleared by ReleaseNative.
                return !(this != null) || this._NativeInstance == null;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(global::System.Object obj)
        {
            if (global::System.Object.ReferenceEquals((global::System.Object) null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            else if (!this.GetType().IsInstanceOfType(obj))
            {
                return false;
            }
            else
            {
                global::System.GC.KeepAlive(this);
                // Two wrappers around the same address are equal even when only one of them owns
                // it.
                return this._NativeInstance == ((CheckHandleBase) obj)._NativeInstance;
            }
        }

        public override unsafe int GetHashCode()
        {
            // Casts the pointer address to int, which matches Equals: wrappers around one address
            // get the same hash.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Runs whenever an owning wrapper releases or replaces its pointer and the class has
            // not overridden this method.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches release in the same way, so the disposing flag does not change what
            // happens.
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Tells the runtime not to finalize this wrapper, since it has already been released.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

}

namespace Occt
{
    /// <summary>
    /// Occ类: TopOpeBRepDS_Check
    /// </summary>
    public partial class TopOpeBRepDS_Check : NativeHandles.CheckHandle
    {
        public new unsafe static global::TopOpeBRepDS_Check* To(global::System.IntPtr instancePtr)
        {
            return instancePtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepDS_Check*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper around a null pointer, and
        /// deleteOnFinalize decides whether the new wrapper deletes the object.
        /// </summary>
        public new unsafe static TopOpeBRepDS_Check Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepDS_Check( (global::TopOpeBRepDS_Check*) instance.ToPointer(), deleteOnFinalize);
        }

        public new unsafe static TopOpeBRepDS_Check Cast(global::System.IntPtr instance)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepDS_Check( (global::TopOpeBRepDS_Check*) instance.ToPointer());
        }

        public override unsafe global::System.Object Clone()
        {
            // The copy wraps the same native object with ownership off, so disposing the copy
            // leaves the object to the wrapper that owns it.
            return new global::Occt.TopOpeBRepDS_Check(this.NativeInstance, false);
        }

    }

    /// <summary>
    /// Occ类: connex
    /// </summary>
    public class connex
    {
        /// <summary>
        /// The class has no members besides this empty constructor.
        /// </summary>
        public connex()
        {
        }
    }

}
