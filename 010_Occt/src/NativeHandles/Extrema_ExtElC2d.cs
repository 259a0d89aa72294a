/*
 * Puts a native Extrema_ExtElC2d pointer behind a disposable managed wrapper that destroys the
 * object only if it owns it. ElC2dNativeBase stores the pointer and ownership flag. Dispose, the
 * finalizer, SetInstance and the NativeInstancePtr setter reach the virtual DeleteInstance only
 * while that flag is true. ElC2dDeletableBase implements DeleteInstance by handing the saved
 * pointer to Module1.bpiv. The Occt Extrema_ExtElC2d class converts an IntPtr to a typed pointer
 * or wrapper, treating IntPtr.Zero as null, and clones into non-owning wrappers over the same
 * object.
 */
using Occt;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract class ElC2dNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null signals that the wrapper holds nothing; IsDisposed and Equals test it.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Extrema_ExtElC2d* _NativeInstance;

        /// <summary>
        /// True means this wrapper must destroy the native object when released or replaced.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        // Constructor.
        public unsafe ElC2dNativeBase(global::Extrema_ExtElC2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Taking the pointer without a flag makes this wrapper its owner.
        /// </summary>
        public unsafe ElC2dNativeBase(global::Extrema_ExtElC2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        // Finalizer.
        ~ElC2dNativeBase()
        {
            // Runs the same release as an explicit Dispose, since Dispose(bool) ignores its
            // argument.
            Dispose(false);
        }

        // Releases the native instance if it is still held.
        private unsafe void ReleaseInstance()
        {
            // The guard and the clearing below keep release idempotent across Dispose and the
            // finalizer.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize == true)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        // Set native instance.
        public unsafe void SetInstance(global::Extrema_ExtElC2d* instance)
        {
            // The held object is destroyed only when DeleteOnFinalize marks it as owned and it is
            // replaced, before the new one is adopted.
            if (_DeleteOnFinalize && instance != _NativeInstance)
                DeleteInstance();
            // The ownership flag stays unchanged, so the incoming pointer is owned exactly when
            // the old one was.
            _NativeInstance = instance;
        }

        [XmlIgnore][Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr value = new IntPtr(_NativeInstance);

                // Ensures the finalizer cannot run while the pointer is being read.
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                // Cast to the native type.
                global::Extrema_ExtElC2d* native_value = value == IntPtr.Zero ? null : (global::Extrema_ExtElC2d*)(void*)value;
                // Frees the old object first when it is owned and differs from the new one; a zero
                // value leaves the wrapper disposed.
                if (_DeleteOnFinalize && native_value != _NativeInstance)
                    DeleteInstance();
                _NativeInstance = native_value;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::Extrema_ExtElC2d* To(IntPtr intPtr)
        {
            // Zero maps to null; other values are cast without checks.
            return intPtr == IntPtr.Zero ? null : (global::Extrema_ExtElC2d*)(void*)intPtr;
        }

        public virtual object Clone()
        {
            // The base gives null; Extrema_ExtElC2d supplies a real clone below.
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
            // Reports true exactly when no pointer is stored.
            [return: MarshalAs(UnmanagedType.U1)] get { return this == null || _NativeInstance == null ? true : false;}
        }

        [XmlIgnore][Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get {return _DeleteOnFinalize;}
            // False before Dispose keeps the native object alive; true makes this wrapper destroy
            // it.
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
            // Requires obj to be this wrapper's runtime type or a subtype, then compares raw
            // pointers.
            if(this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ElC2dNativeBase)obj)._NativeInstance;
            }
            else
                return false;
        }

        // GetHashCode.
        public override unsafe int GetHashCode()
        {
            // Pointer converted to int; pointers that compare equal always produce the same hash.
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
            // The finalizer is suppressed only after the release has run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class ElC2dDeletableBase : ElC2dNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Extrema_ExtElC2d* tmp_NativeInstance_;
            // A null field skips the native call, which lets SetInstance call this on an empty
            // owning wrapper.
            if ((tmp_NativeInstance_ = _NativeInstance) != null)
            { 
                global::Extrema_ExtElC2d* tmp_NativeInstance = tmp_NativeInstance_;
                // Module1.bpiv receives the saved pointer; no other native call happens in this
                // release.
                Module1.bpiv((void*)tmp_NativeInstance); 
                // Clearing the field makes IsDisposed true immediately.
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class Extrema_ExtElC2d : NativeHandles.ElC2dDeletableBase
    {
        public static unsafe global::Extrema_ExtElC2d* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::Extrema_ExtElC2d*)(void*)instancePtr;
        }

        public static unsafe Extrema_ExtElC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero returns null rather than a wrapper; ownership otherwise follows
            // deleteOnFinalize.
            return instance == IntPtr.Zero ? null : new Extrema_ExtElC2d((global::Extrema_ExtElC2d*)(void*)instance, deleteOnFinalize);
        }

        public static unsafe Extrema_ExtElC2d Cast(IntPtr instance)
        {
            // The one-argument constructor decides ownership.
            return instance == IntPtr.Zero ? null : new Extrema_ExtElC2d((global::Extrema_ExtElC2d*)(void*)instance);
        }

        public override unsafe object Clone()
        {
            // Uses false so the clone never destroys the native object the original still manages.
            return new Extrema_ExtElC2d(NativeInstance, false);
        }
    }
}
