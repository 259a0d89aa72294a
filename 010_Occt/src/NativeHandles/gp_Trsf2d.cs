/*
 * Wraps a raw pointer to a native gp_Trsf2d together with a flag that says whether this wrapper
 * must free it. Release runs through ReleaseNative from either Dispose or the finalizer. It calls
 * DeleteInstance only when the flag is set, then clears both pointer and flag, so a second release
 * does nothing. The base DeleteInstance throws, and OwnedTrsf2dObject supplies the version that
 * hands the pointer to Module1.bpiv. Replacing the pointer through SetInstance or
 * NativeInstancePtr first releases an owned old instance, and equality and hashing go by pointer
 * identity, not by the transform's contents.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    public abstract class Trsf2dNativeObject : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// C++实例
        /// </summary>
        [XmlIgnore]
        protected unsafe gp_Trsf2d* _NativeInstance;

        /// <summary>
        /// 析构时销毁内存
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        // 构造函数:
        public unsafe Trsf2dNativeObject(gp_Trsf2d* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // 这个传入的必须是具有所有权的instance
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Same as the two-argument constructor with deleteOnFinalize true, so a caller passing a
        /// pointer it must not give away has to use the other overload or clear DeleteOnFinalize.
        /// </summary>
        public unsafe Trsf2dNativeObject(gp_Trsf2d* instance)
        {
            // 这个传入的默认为具有所有权的instance
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        ~Trsf2dNativeObject()
        {
            this.MyFinalize();
        }
        private void MyFinalize()
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// IsDisposed is true once the pointer is null, so repeated calls do nothing.
        /// DeleteInstance runs before the field is nulled because it reads _NativeInstance, and the
        /// flag is cleared so a later finalizer cannot free the instance again.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize) DeleteInstance();

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current instance is freed only when this wrapper owns it and the new pointer
        /// differs, and the new pointer takes its place without changing that flag.
        /// </summary>
        public unsafe void SetInstance(gp_Trsf2d* instance)
        {
            // Passing the pointer already held frees nothing, while passing null to an owning
            // wrapper frees the instance and leaves the wrapper reporting IsDisposed.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();

            this._NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr _returnValue = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so its finalizer
                // cannot free the native memory in between.
                GC.KeepAlive(this);
                return _returnValue;
            }
            // 这个set在拥有且指针不同时会delete到C++端
            set
            {
                // 增强健壮性
                gp_Trsf2d* _val;

                IntPtr _ptr = value;

                if (_ptr == IntPtr.Zero)
                {
                    _val = null;
                }
                else
                {
                    _val = (gp_Trsf2d*)_ptr.ToPointer();
                }

                // The old native instance is freed, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored, even when the new value is zero.
                if (_DeleteOnFinalize && _val != _NativeInstance) DeleteInstance();

                _NativeInstance = _val;
                GC.KeepAlive(this);
            }
        }

        #region 静态成员
        /// <summary>
        /// IntPtr.Zero maps to a null pointer, and any other value is reinterpreted as a gp_Trsf2d
        /// address.
        /// </summary>
        public static unsafe gp_Trsf2d* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;

            return (gp_Trsf2d*)intPtr.ToPointer();
        }
        #endregion

        #region 构造函数复制
        public virtual Object Clone()
        {
            return null;
        }
        #endregion

        #region 属性


        /// <summary>
        /// 判断此类是否是空的
        /// </summary>
        /// <returns></returns>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)] get { return this.IsDisposed; }
        }

        /// <summary>
        /// 检查类型, 判断类是否已经被清空.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever the pointer is null: after release, after SetInstance(null) or a
                // zero NativeInstancePtr, or when the wrapper was constructed with null.
                if (this != null && _NativeInstance != (gp_Trsf2d*)0)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// 析构时销毁内存
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; }
            // Changing the flag after construction decides whether Dispose, the finalizer,
            // SetInstance and the NativeInstancePtr setter free the current instance.
            [param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value; }
        }
        #endregion

        // 方法: Equals
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(Object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // obj counts only if it is of this object's runtime type or a type derived from it,
            // and then only the two native addresses are compared.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                if (this._NativeInstance == ((Trsf2dNativeObject)obj)._NativeInstance)
                    return true;
                else return false;
            }

            return false;
        }

        // 函数: GetHashCode
        public override unsafe int GetHashCode()
        {
            // Built from the native address, so wrappers that Equals matches hash alike, and a
            // null pointer hashes to 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 实现这个方法去清空内存
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Any type that can own an instance must override this, because an owning wrapper that
            // keeps this base version throws when it is released.
            throw new Exception("必须自己实现销毁内存!");
        }

        #region Dispose和析构
        // Dispose重载: 
        // 注意 这个属性要加[HandleProcessCorruptedStateExceptions]否则将不能访问AccessDenyed内存， 在调用任何Dispose时都必须相同。
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The flag argument is ignored, so explicit disposal and finalization release in the
            // same way.
            ReleaseNative();
        }

        // 方法: Dispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }


    /// <summary>
    /// 带有DeleteInstance的
    /// </summary>
    public abstract partial class OwnedTrsf2dObject : Trsf2dNativeObject
    {
        /// <summary>
        /// 销毁C++实例
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            // The pointer goes to Module1.bpiv and the field is zeroed. A null pointer is skipped,
            // so a repeated call does nothing, and ReleaseNative clearing the field again
            // afterwards has no further effect.
            gp_Trsf2d* _ins = _NativeInstance;
            if (_ins != (gp_Trsf2d*)0)
            {
                Occt.Module1.bpiv((void*)_ins);
                _NativeInstance = (gp_Trsf2d*)0;
            }
        }
    }
}
