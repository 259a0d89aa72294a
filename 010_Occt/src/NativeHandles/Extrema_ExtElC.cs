/*
 * Manages the lifetime of a native Extrema_ExtElC object behind a disposable managed wrapper with
 * an ownership flag. ElCNativeBase stores the pointer and flag. Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter all call the virtual DeleteInstance, and only while
 * the flag is set. ElCDeletableBase implements that by passing the pointer to Module1.bpiv and
 * clearing it. The Occt Extrema_ExtElC class turns an IntPtr into a typed pointer or a wrapper,
 * with IntPtr.Zero giving null, and its Clone returns a wrapper that shares the object without
 * owning it.
 */
using Occt;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract class ElCNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// A null pointer marks the wrapper as released; IsDisposed and Equals read it directly.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Extrema_ExtElC* _NativeInstance;

        /// <summary>
        /// Ownership flag: while false, no path in this class destroys the native object.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        // Constructor.
        public unsafe ElCNativeBase(global::Extrema_ExtElC* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload always takes ownership.
        /// </summary>
        public unsafe ElCNativeBase(global::Extrema_ExtElC* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        // Finalizer.
        ~ElCNativeBase()
        {
            // Identical work to Dispose(true), since the argument of Dispose(bool) is unused.
            Dispose(false);
        }

        // Releases the native instance if it is still held.
        private unsafe void ReleaseInstance()
        {
            // Clearing both fields below means a repeated Dispose, or a finalizer after Dispose,
            // finds nothing to release.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize == true)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        // Set native instance.
        public unsafe void SetInstance(global::Extrema_ExtElC* instance)
        {
            // Frees the current object only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The flag carries over to the new pointer. For example, if an owned A is replaced by
            // B, A is released and B becomes owned; if A is replaced by A, nothing happens.
            _NativeInstance = instance;
        }

        [XmlIgnore][Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr value = new IntPtr(_NativeInstance);

                // Keeps the wrapper from being finalized until after the pointer value is copied.
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                // Cast to the native type.
                global::Extrema_ExtElC* native_value = value == IntPtr.Zero ? null : (global::Extrema_ExtElC*)(void*)value;
                // The old object is released, when this wrapper owns it and the new pointer
                // differs, before replacement. IntPtr.Zero makes IsDisposed true.
                if (_DeleteOnFinalize && native_value != _NativeInstance) DeleteInstance();
                _NativeInstance = native_value;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::Extrema_ExtElC* To(IntPtr intPtr)
        {
            // Zero becomes null; other values are cast as they are.
            return intPtr == IntPtr.Zero ? null : (global::Extrema_ExtElC*)(void*)intPtr;
        }

        public virtual object Clone()
        {
            // Returns null in the base; Extrema_ExtElC below builds a wrapper instead.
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
            // Evaluates to true precisely when the pointer is null.
            [return: MarshalAs(UnmanagedType.U1)] get { return this == null || _NativeInstance == null ? true : false;}
        }

        [XmlIgnore][Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get {return _DeleteOnFinalize;}
            // Lets callers take or give up ownership; with false, Dispose only drops the pointer.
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
            // Accepts obj only if it is this wrapper's runtime type or a subtype, then compares
            // pointers, so wrappers sharing one object are equal.
            if(this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ElCNativeBase)obj)._NativeInstance;
            }
            else
                return false;
        }

        // GetHashCode.
        public override unsafe int GetHashCode()
        {
            // Built from the pointer truncated to int, consistent with Equals because equal
            // pointers hash alike.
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
            // Skips the finalizer once the native object has already been handled.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class ElCDeletableBase : ElCNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Extrema_ExtElC* tmp_NativeInstance_;
            // Saves the pointer and skips the call when it is null, so calling on an empty wrapper
            // is harmless.
            if ((tmp_NativeInstance_ = _NativeInstance) != null)
            { 
                global::Extrema_ExtElC* tmp_NativeInstance = tmp_NativeInstance_;
                // Module1.bpiv is the single native call made on release here.
                Module1.bpiv((void*)tmp_NativeInstance); 
                // Clearing the field right after makes IsDisposed true.
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class Extrema_ExtElC : NativeHandles.ElCDeletableBase
    {
        public static unsafe global::Extrema_ExtElC* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::Extrema_ExtElC*)(void*)instancePtr;
        }

        public static unsafe Extrema_ExtElC Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer gives a null reference; otherwise ownership follows deleteOnFinalize.
            return instance == IntPtr.Zero ? null : new Extrema_ExtElC((global::Extrema_ExtElC*)(void*)instance, deleteOnFinalize);
        }

        public static unsafe Extrema_ExtElC Cast(IntPtr instance)
        {
            // Ownership is decided by the one-argument constructor.
            return instance == IntPtr.Zero ? null : new Extrema_ExtElC((global::Extrema_ExtElC*)(void*)instance);
        }

        public override unsafe object Clone()
        {
            // Passes false so the clone never destroys the shared native object; only the original
            // can.
            return new Extrema_ExtElC(NativeInstance, false);
        }
    }
}
