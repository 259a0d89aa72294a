/*
 * Holds a raw native OptionsForAttach pointer inside a disposable .NET wrapper, together with a
 * flag saying whether the wrapper owns that memory. Every release path calls the virtual
 * DeleteInstance: Dispose, the finalizer, SetInstance and the NativeInstancePtr setter. The base
 * version of DeleteInstance throws, so only subclasses that override it, such as
 * DeletingNativeObject, may own memory. Two wrappers compare equal and hash alike exactly when
 * they hold the same address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract unsafe class NativeObjectBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::AIS_Manipulator.OptionsForAttach* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeObjectBase(global::AIS_Manipulator.OptionsForAttach* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public NativeObjectBase(global::AIS_Manipulator.OptionsForAttach* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeObjectBase()
        {
            // Only reached when Dispose was skipped; an owning wrapper frees its native memory
            // here.
            Dispose(false);
        }

        private void ReleaseInstance()
        {
            // A null pointer means the object was already released, which makes release
            // idempotent.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing ownership here means reusing the wrapper through SetInstance cannot
                // free the new pointer.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current instance is deleted only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public void SetInstance(global::AIS_Manipulator.OptionsForAttach* instance)
        {
            // The ownership flag is left unchanged. For example, an owning wrapper given a new
            // pointer q frees its old pointer and then owns q.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(_NativeInstance);
                // Holds the wrapper alive past the read so a concurrent finalizer cannot delete
                // the native object mid-call.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::AIS_Manipulator.OptionsForAttach* instance =
                    value == IntPtr.Zero ? null : (global::AIS_Manipulator.OptionsForAttach*)value.ToPointer();
                // Same rule as SetInstance; assigning IntPtr.Zero frees an owned object and leaves
                // the wrapper disposed.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static global::AIS_Manipulator.OptionsForAttach* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::AIS_Manipulator.OptionsForAttach*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            // The type test uses this object's runtime type, so a base-typed wrapper can equal a
            // derived one but not the other way round.
            if (GetType().IsInstanceOfType(obj))
                return _NativeInstance == ((NativeObjectBase)obj)._NativeInstance;
            return false;
        }

        public override int GetHashCode()
        {
            // The hash comes from the stored address, consistent with Equals comparing addresses.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Any owning wrapper without an override throws here when disposed or finalized.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization would find nothing left to free after this Dispose call.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe class DeletingNativeObject : NativeObjectBase
    {
        protected DeletingNativeObject(global::AIS_Manipulator.OptionsForAttach* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            : base(instance, deleteOnFinalize) { }

        protected DeletingNativeObject(global::AIS_Manipulator.OptionsForAttach* instance)
            : base(instance) { }

        protected override void DeleteInstance()
        {
            global::AIS_Manipulator.OptionsForAttach* instance = _NativeInstance;
            if (instance != null)
            {
                // Frees through Module1.delete with the constant 3u, then nulls the field so
                // ReleaseInstance's guard treats the object as released.
                Module1.delete(instance, 3u);
                _NativeInstance = null;
            }
        }
    }
}
