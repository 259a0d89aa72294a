/*
 * Holds a native Extrema_ExtElCS pointer in a disposable managed wrapper that tracks whether it
 * owns the object. ElCSNativeBase stores the pointer and flag, and routes Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter to the virtual DeleteInstance, only when the flag
 * is set. ElCSDeletableBase implements that with Module1.Extrema_ExtElCS_Destroy and then clears
 * the pointer. The Occt Extrema_ExtElCS class makes a typed pointer or wrapper from an IntPtr,
 * returning null for IntPtr.Zero, and its Clone returns a non-owning wrapper over the same object.
 */
using Occt;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract class ElCSNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null is the released state; IsDisposed and Equals check this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Extrema_ExtElCS* _NativeInstance;

        /// <summary>
        /// Only while this is true does any release or replacement destroy the native object.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        // Constructor.
        public unsafe ElCSNativeBase(global::Extrema_ExtElCS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload makes the wrapper the owner of the pointer.
        /// </summary>
        public unsafe ElCSNativeBase(global::Extrema_ExtElCS* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        // Finalizer.
        ~ElCSNativeBase()
        {
            // Does the same as Dispose(true), since Dispose(bool) does not use its flag.
            Dispose(false);
        }

        // Releases the native instance if it is still held.
        private unsafe void ReleaseInstance()
        {
            // Pointer and flag are both cleared on the first pass, so later calls do nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize == true)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        // Set native instance.
        public unsafe void SetInstance(global::Extrema_ExtElCS* instance)
        {
            // Destroys the current object, if owned and replaced, before storing the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance)
                DeleteInstance();
            // The flag is kept, so the new pointer is owned exactly when the old one was. For
            // example, owned A replaced by B destroys A, and B is destroyed on Dispose.
            _NativeInstance = instance;
        }

        [XmlIgnore][Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr value = new IntPtr(_NativeInstance);

                // Prevents finalization until the pointer value has been copied out.
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                // Cast to the native type.
                global::Extrema_ExtElCS* native_value = value == IntPtr.Zero ? null : (global::Extrema_ExtElCS*)(void*)value;
                // The old object is freed first when owned and replaced. IntPtr.Zero results in a disposed wrapper.
                if (_DeleteOnFinalize && native_value != _NativeInstance)
                    DeleteInstance();
                _NativeInstance = native_value;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::Extrema_ExtElCS* To(IntPtr intPtr)
        {
            // Zero is returned as null; any other value is cast unchecked.
            return intPtr == IntPtr.Zero ? null : (global::Extrema_ExtElCS*)(void*)intPtr;
        }

        public virtual object Clone()
        {
            // The base yields null; Extrema_ExtElCS overrides it below.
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
            // Evaluates to true exactly when the stored pointer is null.
            [return: MarshalAs(UnmanagedType.U1)] get { return this == null || _NativeInstance == null ? true : false;}
        }

        [XmlIgnore][Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get {return _DeleteOnFinalize;}
            // Set false to leave the native object alive on Dispose, or true to have this wrapper
            // destroy it.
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
            // identity counts.
            if(this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ElCSNativeBase)obj)._NativeInstance;
            }
            else
                return false;
        }

        // GetHashCode.
        public override unsafe int GetHashCode()
        {
            // Pointer truncated to int, so equal pointers always hash the same.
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
            // Release runs before the finalizer is suppressed.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class ElCSDeletableBase : ElCSNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            // The null check skips the native call when nothing is held, so calling this twice is
            // harmless.
            if (_NativeInstance != null)
            {
                // The pointer and the constant 1u go to Module1.Extrema_ExtElCS_Destroy.
                Module1.Extrema_ExtElCS_Destroy(_NativeInstance, 1u);
                // Clearing the field at once makes IsDisposed true.
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class Extrema_ExtElCS : NativeHandles.ElCSDeletableBase
    {
        public static unsafe global::Extrema_ExtElCS* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::Extrema_ExtElCS*)(void*)instancePtr;
        }

        public static unsafe Extrema_ExtElCS Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives a null reference, not an empty wrapper; ownership otherwise follows
            // deleteOnFinalize.
            return instance == IntPtr.Zero ? null : new Extrema_ExtElCS((global::Extrema_ExtElCS*)(void*)instance, deleteOnFinalize);
        }

        public static unsafe Extrema_ExtElCS Cast(IntPtr instance)
        {
            // Ownership is set by the one-argument constructor.
            return instance == IntPtr.Zero ? null : new Extrema_ExtElCS((global::Extrema_ExtElCS*)(void*)instance);
        }

        public override unsafe object Clone()
        {
            // The clone does not own the native object, so disposing it leaves the object to the
            // original wrapper.
            return new Extrema_ExtElCS(NativeInstance, false);
        }
    }
}
