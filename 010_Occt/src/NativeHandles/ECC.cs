/*
 * Wraps a raw pointer to a native Extrema_ECC object in a managed object. An ownership flag
 * decides whether the pointer goes to native release calls when the wrapper is disposed, finalized
 * or given a different pointer. EccNativeBase holds the pointer and the flag. Dispose and the
 * finalizer both reach ReleaseNativeInstance, which calls the overridable DeleteInstance only for
 * an owned pointer and then clears both fields. EccHandleBase supplies DeleteInstance through two
 * Module1 calls, and Occt.Extrema_ECC turns an IntPtr into a raw pointer or a wrapper, mapping
 * zero to null.
 */
namespace NativeHandles
{
    public abstract class EccNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Raw address of the wrapped object; null is the empty state that IsDisposed and
        /// ReleaseNativeInstance test for. XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::Extrema_ECC* _NativeInstance;

        /// <summary>
        /// True when this wrapper must pass its pointer to DeleteInstance; ReleaseNativeInstance
        /// clears it so a second release does nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Neither constructor checks the pointer: a null argument gives a wrapper that reports
        /// IsDisposed at once and never reaches DeleteInstance.
        /// </summary>
        public unsafe EccNativeBase(global::Extrema_ECC* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the pointer, so Dispose or the finalizer will hand it to
        /// DeleteInstance.
        /// </summary>
        public unsafe EccNativeBase(global::Extrema_ECC* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Example: an owned wrapper holding P calls DeleteInstance, then stores false and null; a
        /// second call sees IsDisposed and returns. A wrapper that does not own P only forgets it.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object through DeleteInstance only when _DeleteOnFinalize is true and
        /// the new pointer differs, then stores the new pointer. The ownership flag keeps its old value.
        /// </summary>
        public unsafe void SetInstance(global::Extrema_ECC* instance)
        {
            // Example: an owned wrapper holding A and given B frees A and stays owning, so B is
            // freed later by Dispose; given A again, nothing is freed.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }

        /// <summary>
        /// Reads give IntPtr.Zero for an empty wrapper. GC.KeepAlive keeps the wrapper reachable
        /// until the read ends, so the finalizer cannot release the object first.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                global::System.IntPtr __retVal = new System.IntPtr(this._NativeInstance);
                global::System.IntPtr __retVal_ = __retVal;
                System.GC.KeepAlive(this);
                return __retVal_;
            }

            set
            {
                global::Extrema_ECC* ptr_val;
                global::System.IntPtr __val = value;
                if (__val == global::System.IntPtr.Zero)
                {
                    ptr_val = null;
                }
                else
                {
                    ptr_val = (global::Extrema_ECC*)__val.ToPointer();
                }

                // An owned old object is freed before a different pointer is stored. Zero stores null,
                // which leaves the wrapper reporting IsDisposed.
                if (this._DeleteOnFinalize && ptr_val != this._NativeInstance) DeleteInstance();
                this._NativeInstance = ptr_val;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts only; no wrapper is made and no ownership changes.
        /// </summary>
        public static unsafe global::Extrema_ECC* To(System.IntPtr intPtr)
        {
            if (intPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return ((global::Extrema_ECC*)intPtr.ToPointer());
        }

        /// <summary>
        /// Returns null at this level; Occt.Extrema_ECC overrides it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Gives the same answer as IsDisposed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        /// <summary>
        /// Turns true after Dispose, after a null constructor argument, after SetInstance(null) or
        /// after storing IntPtr.Zero.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return (this == null) || (this._NativeInstance == null);
            }
        }

        /// <summary>
        /// Setting it false before Dispose leaves the native object alive for another holder;
        /// setting it true on a wrapper that shares its pointer makes it release that pointer too.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }

            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Equality is pointer identity, so an owning wrapper and its Clone compare equal. The test
        /// uses this object's runtime type, so a wrapper of a derived type can match a base-typed
        /// receiver but not the reverse.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                bool ___retval = this._NativeInstance == ((EccNativeBase)obj)._NativeInstance;
                return ___retval;
            }

            return false;
        }

        /// <summary>
        /// Taken from the address so it agrees with Equals; on 64-bit only the low 32 bits remain,
        /// so address 0x100000010 gives 16.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return ((int)(long)this._NativeInstance);
        }

        /// <summary>
        /// Throws a generic exception, so any subclass that may own a pointer must override it;
        /// ReleaseNativeInstance, SetInstance and the NativeInstancePtr setter all reach it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both branches run the same release, so DeleteInstance can execute on the finalizer
        /// thread for a wrapper that is never disposed.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                ReleaseNativeInstance();
            }
            else
            {
                ReleaseNativeInstance();
            }
        }

        /// <summary>
        /// SuppressFinalize comes after the release so the finalizer does not repeat it.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        ~EccNativeBase()
        {
            this.Dispose(false);
        }
        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class EccHandleBase : EccNativeBase
    {
        /// <summary>
        /// Passes the pointer to Module1.avvc and then to Module1.bpiv, in that order, and nulls
        /// the field; a null pointer does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::Extrema_ECC* InstToDel = this._NativeInstance;
            if (InstToDel != null)
            {
                global::Extrema_ECC* __to_delete_this_native = (global::Extrema_ECC*)InstToDel;
                global::Module1.avvc(__to_delete_this_native);
                global::Module1.bpiv(__to_delete_this_native);
                this._NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class Extrema_ECC : NativeHandles.EccHandleBase
    {
        /// <summary>
        /// Same conversion as the inherited To, redeclared with new on this type.
        /// </summary>
        public static unsafe new global::Extrema_ECC* To(System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return ((global::Extrema_ECC*)instancePtr.ToPointer());
        }

        /// <summary>
        /// Zero gives a null reference rather than an empty wrapper. Each call makes a new wrapper,
        /// so two casts of one address give distinct objects that compare equal, each owning as its
        /// flag says.
        /// </summary>
        public static unsafe new Extrema_ECC Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize)
        {
            global::Occt.Extrema_ECC ret_val;

            if (instance == global::System.IntPtr.Zero)
            {
                ret_val = null;
            }
            else
            {
                ret_val = new global::Occt.Extrema_ECC(((global::Extrema_ECC*)instance.ToPointer()), deleteOnFinalize);
            }

            return ret_val;
        }

        /// <summary>
        /// Ownership is whatever the one-argument constructor sets.
        /// </summary>
        public static unsafe new Extrema_ECC Cast(System.IntPtr instance)
        {
            global::Occt.Extrema_ECC ret_val;

            if (instance == global::System.IntPtr.Zero)
            {
                ret_val = null;
            }
            else
            {
                ret_val = new global::Occt.Extrema_ECC(((global::Extrema_ECC*)instance.ToPointer()));
            }

            return ret_val;
        }

        /// <summary>
        /// Wraps the same native pointer without taking ownership, so only the original frees it.
        /// No new native object is created.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Occt.Extrema_ECC((global::Extrema_ECC*)NativeInstance, false);
        }
    }
}
