/*
 * Holds a pointer to a native AppDef_Gradient_BFGSOfMyGradientOfCompute inside an abstract
 * disposable base, together with a flag that decides whether this wrapper frees that object.
 * Inside the class, freeing goes only through the virtual DeleteInstance. SetInstance and the
 * NativeInstancePtr setter call it directly, and Dispose reaches it through ReleaseInstance. After
 * release the pointer is null and ownership is cleared, so repeated Dispose calls do nothing.
 * Equality and hashing are based on the native address.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;


namespace NativeHandles
{
    public abstract class MyGradientBfgsNativeObject :
        IDisposable, ICloneable

    {
        /// <summary>
        /// Ownership is explicit here: with false, the native object is left alone on release or
        /// replacement for as long as the flag stays false.
        /// </summary>
        public unsafe MyGradientBfgsNativeObject(AppDef_Gradient_BFGSOfMyGradientOfCompute* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the native object.
        /// </summary>
        public unsafe MyGradientBfgsNativeObject(AppDef_Gradient_BFGSOfMyGradientOfCompute* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region ReleaseInstance
        /// <summary>
        /// Frees the object only when it is owned, then always nulls the pointer and drops
        /// ownership, so a second call finds IsDisposed true and returns.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
            
        }

        #endregion

        #region SetInstance
        /// <summary>
        /// 设置本地对象指针!
        /// </summary>
        /// <param name="instance">new instance pointer</param>
        public unsafe void SetInstance(AppDef_Gradient_BFGSOfMyGradientOfCompute* instance)
        {

            // Frees the current native object, when this wrapper owns it and the new pointer
            // differs, before storing the new pointer; _DeleteOnFinalize keeps its old value.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        #endregion

        #region NativeInstancePtr
        /// <summary>
        /// 底层对象的指针!
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                
                IntPtr result =  new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address is copied out, so collection
                // cannot intervene mid-read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // IntPtr.Zero becomes null; the old native object is freed, when this wrapper
                // owns it and the new pointer differs, before the new pointer is stored.
                AppDef_Gradient_BFGSOfMyGradientOfCompute* temp = value == IntPtr.Zero ? null : (AppDef_Gradient_BFGSOfMyGradientOfCompute*)value.ToPointer();
                if (_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
                _NativeInstance = temp;
                GC.KeepAlive(this);
            }
        }
        #endregion

        #region To
        /// <summary>
        /// Converts an IntPtr to a typed pointer, with IntPtr.Zero becoming null; it has no effect
        /// on any wrapper's state.
        /// </summary>
        public static unsafe AppDef_Gradient_BFGSOfMyGradientOfCompute* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (AppDef_Gradient_BFGSOfMyGradientOfCompute*)intPtr.ToPointer();
        }

        #endregion

        /// <summary>
        /// 克隆函数!
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // Returns null here; derived wrappers override it.
            return null;
        }

        #region IsNull
        /// <summary>
        /// 判断是否可以为空值
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Delegates to IsDisposed, so "null" means no native pointer is held.
                return IsDisposed;
            }
        }

        #endregion

        #region IsDisposed
        /// <summary>
        /// 判断是否已经释放掉了
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever the stored pointer is null.
                return null == this || null == _NativeInstance;
            }
        }
        #endregion

        #region DeleteOnFinalize
        /// <summary>
        /// 是否在析构函数中删除
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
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
                // Flipping the flag hands over ownership: false keeps the native object alive
                // through Dispose, and true makes this wrapper responsible for freeing it.
                _DeleteOnFinalize = value;
            }
        }

        #endregion

        #region Equals
        /// <summary>
        /// 判断是否两个对象相同
        /// </summary>
        /// <param name="obj">要比较的对象</param>
        /// <returns>是否相同</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                // A null argument is never equal.
                return false;
            }
            else if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Compares the native addresses only, for obj of this runtime type or a subtype;
                // two wrappers over one pointer are equal whatever their ownership flags.
                return _NativeInstance == ((MyGradientBfgsNativeObject)obj)._NativeInstance;
            }
            return false;
        }
        #endregion

        #region GetHashCode
        /// <summary>
        /// 获取哈西值
        /// </summary>
        /// <returns>哈希值</returns>
        public override unsafe int GetHashCode()
        {
            // Derived from the address, in step with Equals.
            return (int)_NativeInstance;
        }
        #endregion

        #region DeleteInstance
        /// <summary>
        /// 删除底层对象!
        /// </summary>
        protected virtual void DeleteInstance()
        {

            // The base throws, so a subclass must override this before any owned pointer is
            // released or replaced.
            throw new Exception("必须自己实现销毁内存!");

        }
        #endregion

        #region Dispose
        /// <summary>
        /// 释放函数!
        /// </summary>
        /// <param name="disposing">控制参数，删除关联对象!</param>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Both values of disposing lead to the same ReleaseInstance call.
            if (disposing)
            {
                ReleaseInstance();
                return;
            }
            
            ReleaseInstance();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 释放函数!
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Called after release has finished, so the GC skips finalization for this object.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);


        }
        #endregion



        #region Fields
        
        /// <summary>
        /// A null pointer marks the wrapper as disposed or empty.
        /// </summary>
        [XmlIgnore()]
        protected unsafe AppDef_Gradient_BFGSOfMyGradientOfCompute* _NativeInstance;

        /// <summary>
        /// When true, this wrapper may free the native object through DeleteInstance.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;

        #endregion //Fields

        /// <summary>
        /// Contains one member with value zero; it is not used inside this class.
        /// </summary>
        public enum InitMode
        {
            Uninitialized = 0,
        };

    }
}
