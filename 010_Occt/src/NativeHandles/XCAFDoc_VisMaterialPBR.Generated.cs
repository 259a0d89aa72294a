/*
 * Gives a native XCAFDoc_VisMaterialPBR object a .NET handle that can own it and release it either
 * through Dispose or, failing that, through the finalizer. PbrMaterialNativeHandle holds the
 * pointer and the ownership flag. PbrMaterialHandle overrides the release step, and the Occt class
 * turns IntPtr values into pointers or wrappers. Every release goes through DeleteInstance, which
 * runs only for an owning handle. Disposal nulls the pointer, so IsDisposed turns true and later
 * disposals skip the release. Two wrappers are equal when they hold the same address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Serialization;
using System.ComponentModel;
using Occt;

namespace NativeHandles
{
    #region NativeHandles XCAFDoc_VisMaterialPBR

    /// <summary>
    /// 类型类:XCAFDoc_VisMaterialPBR C++:class XCAFDoc_VisMaterialPBR
    /// </summary>
    public abstract class PbrMaterialNativeHandle : System.IDisposable, System.ICloneable
    {
        #region enum InitMode

        /// <summary>
        /// enum init
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 初始化实例 UnSet
            /// </summary>
            Uninitialized = 0 //UnSet
        }

        #endregion InitMode

        /// <summary>
        /// Address of the wrapped PBR material. A null value marks the handle as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::XCAFDoc_VisMaterialPBR* _NativeInstance;

        /// <summary>
        /// Ownership flag. When it is false, disposal drops the pointer without freeing the object.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The caller chooses ownership here. Passing false suits pointers whose lifetime is
        /// managed elsewhere.
        /// </summary>
        public unsafe PbrMaterialNativeHandle(global::XCAFDoc_VisMaterialPBR* instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default.
        /// </summary>
        public unsafe PbrMaterialNativeHandle(global::XCAFDoc_VisMaterialPBR* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~PbrMaterialNativeHandle()
        {
            this.__Finalize();
        }
        private void __Finalize()
        {
            this._Dispose();
        }

        /// <summary>
        /// Idempotent release used by both Dispose and the finalizer. The IsDisposed check skips a
        /// null pointer, and clearing both fields afterwards makes a repeat call a no-op.
        /// </summary>
        private unsafe void _Dispose()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                _NativeInstance = null;
                _DeleteOnFinalize = false;
            }
        }

        public unsafe void SetInstance(global::XCAFDoc_VisMaterialPBR* instance)
        {
            // Frees the current object first, only when this wrapper owns it and the new pointer
            // differs, then takes the new pointer.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe nint NativeInstancePtr
        {
            // KeepAlive stops the finalizer from releasing the object before the caller has the
            // address.
            get
            {
                nint ret = (nint) this._NativeInstance;
                GC.KeepAlive(this);
                return ret;
            }

            set
            {
                // A zero value becomes a null pointer, leaving the handle disposed after the old
                // object is freed, when this handle owns it.
                global::XCAFDoc_VisMaterialPBR* instance = value == IntPtr.Zero ? null : ((global::XCAFDoc_VisMaterialPBR*) ((IntPtr) value).ToPointer());
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an IntPtr to a typed pointer, with zero giving null.
        /// </summary>
        public static unsafe global::XCAFDoc_VisMaterialPBR* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return ((global::XCAFDoc_VisMaterialPBR*) intPtr.ToPointer());
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return this.IsDisposed; }
        }

        /// <summary>
        /// True exactly when the pointer is null. IsNULL returns the same value.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return ((null == this) || (null == this._NativeInstance)); }
        }

        /// <summary>
        /// Lets a caller hand ownership over or take it back after construction.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.I1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Compares raw addresses, so different wrappers of one native object, owning or not,
            // are equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((PbrMaterialNativeHandle) obj)._NativeInstance);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The address cast to int keeps hashing consistent with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return ((int) this._NativeInstance);
        }

        /// <summary>
        /// A subclass must override this, or releasing an owned object throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            this._Dispose();
        }

        /// <summary>
        /// Releases the object now and suppresses the finalizer, which has nothing left to do.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    #endregion NativeHandles XCAFDoc_VisMaterialPBR

    public abstract partial class PbrMaterialHandle : NativeHandles.PbrMaterialNativeHandle
    {
        /// <summary>
        /// Only a non-null pointer is released: Module1.bjdm runs on it, then Module1.delete is
        /// called with size 64u. The pointer is then nulled so SetInstance and _Dispose do not free
        /// it a second time.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::XCAFDoc_VisMaterialPBR* __ptr0;
            global::XCAFDoc_VisMaterialPBR* tmpPtr0 = this._NativeInstance;
            if (!(null == tmpPtr0))
            {
                __ptr0 = tmpPtr0;
                Module1.bjdm(__ptr0);
                Module1.delete((void*)__ptr0, 64u);
                this._NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class XCAFDoc_VisMaterialPBR : NativeHandles.PbrMaterialHandle
    {
        public static unsafe global::XCAFDoc_VisMaterialPBR* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return ((global::XCAFDoc_VisMaterialPBR*) instancePtr.ToPointer());
        }

        /// <summary>类型转换</summary>
        public static unsafe XCAFDoc_VisMaterialPBR Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            // Zero gives null instead of a wrapper.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new XCAFDoc_VisMaterialPBR(((global::XCAFDoc_VisMaterialPBR*) instance.ToPointer()), deleteOnFinalize);
        }

        /// <summary>类型转换</summary>
        public static unsafe XCAFDoc_VisMaterialPBR Cast(IntPtr instance)
        {
            // Zero gives null. Otherwise the constructor that takes only the pointer is used.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new XCAFDoc_VisMaterialPBR(((global::XCAFDoc_VisMaterialPBR*) instance.ToPointer()));
        }

        public override unsafe object Clone()
        {
            // The clone shares the same native pointer but does not own it.
            return new XCAFDoc_VisMaterialPBR(this.NativeInstance, false);
        }
    }
}
