/*
 * Wraps a raw pointer to a native Extrema_ExtCC2d object in a disposable managed handle that
 * records whether it owns that pointer. CC2dNativeBase holds the pointer and the ownership flag.
 * Dispose and the finalizer go through ReleaseInstance, and they, SetInstance and the
 * NativeInstancePtr setter call the virtual DeleteInstance only when the flag is set.
 * CC2dDeletableBase implements DeleteInstance with Module1.Extrema_ExtCC2d_Destroy. The Occt
 * Extrema_ExtCC2d class adds helpers that turn an IntPtr into a typed pointer or a wrapper,
 * mapping IntPtr.Zero to null, and a Clone that gives a non-owning wrapper.
 */
using Occt;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract class CC2dNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null means no native object is held; IsDisposed and Equals read this field directly.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Extrema_ExtCC2d* _NativeInstance;

        /// <summary>
        /// True when this wrapper must destroy the native object; only then do ReleaseInstance,
        /// SetInstance and the NativeInstancePtr setter reach DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        // Constructor.
        public unsafe CC2dNativeBase(global::Extrema_ExtCC2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// With no flag given the wrapper takes ownership, so disposing or finalizing it destroys
        /// the native object.
        /// </summary>
        public unsafe CC2dNativeBase(global::Extrema_ExtCC2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        // Finalizer.
        ~CC2dNativeBase()
        {
            // Dispose(bool) ignores its argument, so finalization does exactly what an explicit
            // Dispose does.
            Dispose(false);
        }

        // Releases the native instance if it is still held.
        private unsafe void ReleaseInstance()
        {
            // This guard makes a second release a no-op: the first pass clears both pointer and
            // flag, so a finalizer running after Dispose changes nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize == true)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        // Set native instance.
        public unsafe void SetInstance(global::Extrema_ExtCC2d* instance)
        {
            // The current object is destroyed only when this wrapper owns it and the new
            // pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag is kept, so the new pointer inherits it. For example, an owning
            // wrapper holding A and given B destroys A, stores B and later destroys B on Dispose;
            // given A again, nothing is destroyed.
            _NativeInstance = instance;
        }

        [XmlIgnore][Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr value = new IntPtr(_NativeInstance);

                // Keeps the wrapper reachable until the pointer is read, so the finalizer cannot
                // destroy the object mid-call.
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                // Cast to the native type.
                global::Extrema_ExtCC2d* native_value = value == IntPtr.Zero ? null : (global::Extrema_ExtCC2d*)(void*)value;
                // As with SetInstance, the held object is freed, when this wrapper owns it and
                // the new pointer differs, before the new pointer is stored. IntPtr.Zero leaves
                // the wrapper disposed.
                if (_DeleteOnFinalize && native_value != _NativeInstance) DeleteInstance();
                _NativeInstance = native_value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero maps to a null pointer; any other value is reinterpreted with no check on what it
        /// points to.
        /// </summary>
        public static unsafe global::Extrema_ExtCC2d* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::Extrema_ExtCC2d*)(void*)intPtr;
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore][Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed;}
        }

        // Returns true if the handle is disposed.
        [XmlIgnore][Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            // True exactly when no pointer is held: built around null, disposed, or reset to null
            // through SetInstance or NativeInstancePtr.
            [return: MarshalAs(UnmanagedType.U1)] get { return this == null || _NativeInstance == null ? true : false;}
        }

        [XmlIgnore][Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get {return _DeleteOnFinalize;}
            // Changing this moves ownership: false before Dispose leaves the native object alive,
            // and true makes Dispose destroy a pointer that was handed in as borrowed.
            [param: MarshalAs(UnmanagedType.U1)] set {  _DeleteOnFinalize = value;}
        }
        // Equals.
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if((object)null == obj)
            {
                GC.KeepAlive(this);
                return false;
            }
            // Matches only when obj is of this wrapper's runtime type or a subtype, then compares
            // pointers; two disposed wrappers of that type compare equal.
            if(this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((CC2dNativeBase)obj)._NativeInstance;
            }
            else
                return false;
        }

        // GetHashCode.
        public override unsafe int GetHashCode()
        {
            // The pointer converted to int, so equal pointers give equal hashes; in a 64-bit
            // process only the low 32 bits are kept.
            return (int)_NativeInstance;
        }

        // Derived types must release the native memory themselves.
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// Implement the IDisposable interface.
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool fromDisposeMethod)
        {
            /// Make sure dispose does its work only once,
            /// because it might be called both by the user and the
            /// finalizer.
            ReleaseInstance();
        }

        public void Dispose()
        {
            // Release happens first, then SuppressFinalize skips the finalizer for an object
            // already released.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class CC2dDeletableBase : CC2dNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            // The null check lets SetInstance call this on an empty owning wrapper without any
            // native call.
            if (_NativeInstance != null)
            {
                Module1.Extrema_ExtCC2d_Destroy(_NativeInstance, 1u);
                // Clearing the field makes IsDisposed true at once.
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class Extrema_ExtCC2d : NativeHandles.CC2dDeletableBase
    {
        public static unsafe global::Extrema_ExtCC2d* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::Extrema_ExtCC2d*)(void*)instancePtr;
        }

        public static unsafe Extrema_ExtCC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero yields a null reference rather than a wrapper around a null pointer;
            // otherwise ownership follows deleteOnFinalize.
            return instance == IntPtr.Zero ? null : new Extrema_ExtCC2d((global::Extrema_ExtCC2d*)(void*)instance, deleteOnFinalize);
        }

        public static unsafe Extrema_ExtCC2d Cast(IntPtr instance)
        {
            // Ownership here is whatever the one-argument constructor decides.
            return instance == IntPtr.Zero ? null : new Extrema_ExtCC2d((global::Extrema_ExtCC2d*)(void*)instance);
        }

        public override unsafe object Clone()
        {
            // The clone is built with deleteOnFinalize false, so disposing or finalizing it never
            // destroys the native object.
            return new Extrema_ExtCC2d(NativeInstance, false);
        }
    }
}
