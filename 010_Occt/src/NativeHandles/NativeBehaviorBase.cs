/*
 * Wraps a raw native BehaviorOnTransform pointer in a disposable .NET object that records whether
 * it owns that memory. The constructors store the pointer and the ownership flag. Dispose, the
 * finalizer, SetInstance and the NativeInstancePtr setter all free memory through the virtual
 * DeleteInstance. The base class makes DeleteInstance throw, so an owning subclass must override
 * it; DeletingNativeBehavior does so through Module1.delete. Equality and hashing compare only the
 * wrapped address, so two wrappers over one pointer are equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract unsafe class NativeBehaviorBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::AIS_Manipulator.BehaviorOnTransform* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeBehaviorBase(global::AIS_Manipulator.BehaviorOnTransform* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public NativeBehaviorBase(global::AIS_Manipulator.BehaviorOnTransform* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeBehaviorBase()
        {
            // Runs only if Dispose was never called, since Dispose suppresses finalization; an
            // owning wrapper still frees its native object here.
            Dispose(false);
        }

        private void ReleaseInstance()
        {
            // Guards repeated release: after the first pass the pointer is null, so a second
            // Dispose or the finalizer does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Ownership is cleared along with the pointer, so a later SetInstance on this
                // wrapper will not free the new pointer.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// DeleteInstance runs only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public void SetInstance(global::AIS_Manipulator.BehaviorOnTransform* instance)
        {
            // Ownership is kept. If the wrapper owned p1 and is given p2, p1 is freed and p2
            // becomes owned; passing p1 again frees nothing.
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
                // Keeps the wrapper reachable until the address is read, so the finalizer cannot
                // free the native object first.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // IntPtr.Zero maps to null, which leaves the wrapper in the disposed state.
                global::AIS_Manipulator.BehaviorOnTransform* instance =
                    value == IntPtr.Zero ? null : (global::AIS_Manipulator.BehaviorOnTransform*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static global::AIS_Manipulator.BehaviorOnTransform* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::AIS_Manipulator.BehaviorOnTransform*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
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
            // Accepts obj only if it has this wrapper's runtime type or a type derived from it, so
            // a.Equals(b) can differ from b.Equals(a) when one of them is a subclass.
            if (GetType().IsInstanceOfType(obj))
                return _NativeInstance == ((NativeBehaviorBase)obj)._NativeInstance;
            return false;
        }

        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached whenever an owning wrapper is released and no subclass overrides this
            // method.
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
            // After explicit disposal the finalizer would only find a null pointer, so it is
            // skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe class DeletingNativeBehavior : NativeBehaviorBase
    {
        protected DeletingNativeBehavior(global::AIS_Manipulator.BehaviorOnTransform* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            : base(instance, deleteOnFinalize) { }

        protected DeletingNativeBehavior(global::AIS_Manipulator.BehaviorOnTransform* instance)
            : base(instance) { }

        protected override void DeleteInstance()
        {
            global::AIS_Manipulator.BehaviorOnTransform* instance = _NativeInstance;
            if (instance != null)
            {
                // Passes the pointer and the constant 3u to Module1.delete. The field is then
                // nulled, so a following ReleaseInstance sees no instance and skips freeing.
                Module1.delete(instance, 3u);
                _NativeInstance = null;
            }
        }
    }
}
