/*
 * Manages a native GeomPlate_BuildAveragePlane object through a raw pointer and an ownership flag.
 * A constructor sets both, and SetInstance and the NativeInstancePtr setter swap the pointer,
 * deleting the old object first when it is owned. Dispose and the finalizer both end in
 * ReleaseUnmanagedResources. It calls the overridable DeleteInstance when the object is owned,
 * then nulls the pointer and clears the flag, so IsDisposed turns true and any later release is a
 * no-op. The base DeleteInstance throws, so a subclass that owns its pointer has to override it.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class BuildAveragePlaneNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected GeomPlate_BuildAveragePlane* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// With deleteOnFinalize false, the native object belongs to someone else and is never
        /// deleted by this wrapper.
        /// </summary>
        public BuildAveragePlaneNativeBase(GeomPlate_BuildAveragePlane* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public BuildAveragePlaneNativeBase(GeomPlate_BuildAveragePlane* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~BuildAveragePlaneNativeBase()
        {
            ReleaseUnmanagedResources();
        }

        /// <summary>
        /// Example: an owning wrapper disposed twice deletes only once, because the first call
        /// nulls the pointer and the second sees IsDisposed true.
        /// </summary>
        unsafe private void ReleaseUnmanagedResources()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current instance, only when this wrapper owns it and the new pointer differs,
        /// before taking the new one; the flag stays as it was.
        /// </summary>
        public void SetInstance(GeomPlate_BuildAveragePlane* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            // Setting this also frees the old instance only when this wrapper owns it and the
            // new pointer differs; Zero leaves the wrapper disposed.
            set
            {
                GeomPlate_BuildAveragePlane* instance = value == IntPtr.Zero ? (GeomPlate_BuildAveragePlane*)0 : (GeomPlate_BuildAveragePlane*)value.ToPointer();

                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts without taking ownership: Zero gives a null pointer, and any other value is
        /// reinterpreted as it is.
        /// </summary>
        public static GeomPlate_BuildAveragePlane* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? (GeomPlate_BuildAveragePlane*)0 : (GeomPlate_BuildAveragePlane*)(intPtr.ToPointer());
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reduces to a null-pointer test, since this is never null inside an instance
                // member.
                return !((null != this && null != _NativeInstance));
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Matches when obj's type is this runtime type or a subclass of it and the two
                // addresses are identical.
                return _NativeInstance == ((BuildAveragePlaneNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The low 32 bits of the address serve as the hash.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception(@"必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            ReleaseUnmanagedResources();
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize follows the release, so the finalizer does not repeat it.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
