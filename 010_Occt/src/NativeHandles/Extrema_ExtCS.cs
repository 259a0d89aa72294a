/*
 * Gives a native Extrema_ExtCS pointer a managed, disposable wrapper that destroys the object only
 * when it owns it. CSNativeBase keeps the pointer and the ownership flag, and sends Dispose, the
 * finalizer, SetInstance and the NativeInstancePtr setter to the virtual DeleteInstance.
 * CSDeletableBase implements that with two Module1 calls on the saved pointer. The Occt
 * Extrema_ExtCS class converts an IntPtr to a typed pointer or a wrapper, returning null for
 * IntPtr.Zero. A cleared pointer is the single sign of a released wrapper, which IsDisposed
 * checks.
 */
using Occt;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract class CSNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null is the released state; IsDisposed and Equals both test this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Extrema_ExtCS* _NativeInstance;

        /// <summary>
        /// Set when the wrapper owns the native object; every destroy path is skipped while it is
        /// false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        // Constructor.
        public unsafe CSNativeBase(global::Extrema_ExtCS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Omitting the flag makes the wrapper the owner, so its Dispose or finalizer destroys the
        /// object.
        /// </summary>
        public unsafe CSNativeBase(global::Extrema_ExtCS* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        // Finalizer.
        ~CSNativeBase()
        {
            // The same release runs as for Dispose(true), since Dispose(bool) does not look at its
            // argument.
            Dispose(false);
        }

        // Releases the native instance if it is still held.
        private unsafe void ReleaseInstance()
        {
            // Both fields are cleared after the first release, so a later call from the finalizer
            // or a repeated Dispose finds IsDisposed true and stops.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize == true)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        // Set native instance.
        public unsafe void SetInstance(global::Extrema_ExtCS* instance)
        {
            // The held object is destroyed only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The flag is not reset, so a replaced pointer is owned exactly when the old one was;
            // passing the same pointer keeps the object alive.
            _NativeInstance = instance;
        }

        [XmlIgnore][Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr value = new IntPtr(_NativeInstance);

                // Holds this wrapper alive past the read, so the finalizer cannot free the object
                // while the pointer is being taken.
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                // Cast to the native type.
                global::Extrema_ExtCS* native_value = value == IntPtr.Zero ? null : (global::Extrema_ExtCS*)(void*)value;
                // Frees the old object, when this wrapper owns it and the new pointer differs,
                // before adopting the new one. Zero leaves the wrapper in the disposed state.
                if (_DeleteOnFinalize && native_value != _NativeInstance) DeleteInstance();
                _NativeInstance = native_value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero becomes null; anything else is cast without validation.
        /// </summary>
        public static unsafe global::Extrema_ExtCS* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::Extrema_ExtCS*)(void*)intPtr;
        }

        public virtual object Clone()
        {
            // The base returns null; nothing is duplicated here.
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
            // True only when the pointer is null, whether from construction, Dispose,
            // SetInstance(null) or a zero NativeInstancePtr.
            [return: MarshalAs(UnmanagedType.U1)] get { return this == null || _NativeInstance == null ? true : false;}
        }

        [XmlIgnore][Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get {return _DeleteOnFinalize;}
            // Setting false before Dispose hands the native object to someone else; setting true
            // makes this wrapper destroy it.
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
            // obj must be this wrapper's runtime type or derived from it; then only pointer
            // identity decides, so two released wrappers compare equal.
            if(this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((CSNativeBase)obj)._NativeInstance;
            }
            else
                return false;
        }

        // GetHashCode.
        public override unsafe int GetHashCode()
        {
            // Truncating conversion of the pointer: equal pointers always hash alike, and distinct
            // ones can collide in a 64-bit process.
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
            Dispose(true);
            // Runs after the release, so the finalizer does not repeat the work.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class CSDeletableBase : CSNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Extrema_ExtCS* tmp_NativeInstance_;
            // Copies the field first so the native calls use one saved pointer; a null field skips
            // both calls.
            if ((tmp_NativeInstance_ = _NativeInstance) != null)
            { 
                global::Extrema_ExtCS* tmp_NativeInstance = tmp_NativeInstance_;
                // Module1.Extrema_ExtCS_Destroy runs before Module1.bpiv, both on the same saved
                // pointer.
                Module1.Extrema_ExtCS_Destroy(tmp_NativeInstance);
                Module1.bpiv((void*)tmp_NativeInstance); 
                // Clearing the field makes IsDisposed true immediately.
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class Extrema_ExtCS : NativeHandles.CSDeletableBase
    {
        public static unsafe global::Extrema_ExtCS* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::Extrema_ExtCS*)(void*)instancePtr;
        }

        public static unsafe Extrema_ExtCS Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives a null reference instead of an empty wrapper; ownership follows
            // deleteOnFinalize.
            return instance == IntPtr.Zero ? null : new Extrema_ExtCS((global::Extrema_ExtCS*)(void*)instance, deleteOnFinalize);
        }

        public static unsafe Extrema_ExtCS Cast(IntPtr instance)
        {
            // Ownership is whatever the one-argument constructor sets.
            return instance == IntPtr.Zero ? null : new Extrema_ExtCS((global::Extrema_ExtCS*)(void*)instance);
        }
    }
}
