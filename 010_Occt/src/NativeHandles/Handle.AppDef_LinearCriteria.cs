/*
 * Wraps a pointer to a native AppDef_LinearCriteria in an abstract disposable base class that also
 * tracks ownership. The _NativeInstance and _DeleteOnFinalize fields are the only state.
 * SetInstance, the NativeInstancePtr setter and ReleaseInstance, the last reached from Dispose,
 * check ownership before passing the current pointer to the virtual DeleteInstance. After release
 * the pointer is null and ownership is false, so disposing again does nothing. Equals and
 * GetHashCode depend only on the native address.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;


namespace NativeHandles
{
    public abstract class LinearCriteriaNativeObject :
        IDisposable, ICloneable

    {
        /// <summary>
        /// Ownership is chosen by the caller. With false, the native object survives release and
        /// replacement for as long as the flag is not changed.
        /// </summary>
        public unsafe LinearCriteriaNativeObject(AppDef_LinearCriteria* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The one-argument form makes this wrapper the owner.
        /// </summary>
        public unsafe LinearCriteriaNativeObject(AppDef_LinearCriteria* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region 24B61CA9-78D19541-3BCD5D82-C397F202
        /// <summary>
        /// Frees the object only if it is owned, then clears both fields. IsDisposed is then true,
        /// so a repeated call skips everything.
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

        #endregion // 24B61CA9-78D19541-3BCD5D82-C397F202

        #region 24B61CA9-62F6AE33-157FCED6-829CB483
        /// <summary>
        /// 设置本地对象指针!
        /// </summary>
        /// <param name="instance">new instance pointer</param>
        public unsafe void SetInstance(AppDef_LinearCriteria* instance)
        {

            // Frees the current native object before storing the new pointer,
            // only when this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Runs after any DeleteInstance call, so an override that nulls the field is followed
            // by the new pointer being stored.
            _NativeInstance = instance;
        }

        #endregion // 24B61CA9-62F6AE33-157FCED6-829CB483

        #region 24B61CA9-1E2CC55F-95A00511-CABB2F60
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
                // Keeps this wrapper reachable until the address has been read, so that cleanup
                // cannot interleave with the read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // IntPtr.Zero becomes null; the old native object is freed, when this wrapper
                // owns it and the new pointer differs, before the new pointer is stored.
                AppDef_LinearCriteria* temp = value == IntPtr.Zero ? null : (AppDef_LinearCriteria*)value.ToPointer();
                if (_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
                _NativeInstance = temp;
                GC.KeepAlive(this);
            }
        }
        #endregion // 24B61CA9-1E2CC55F-95A00511-CABB2F60

        #region 24B61CA9-A0A9A4D6-97F96D89-99B53E83

        /// <summary>
        /// 指针转换函数!
        /// </summary>
        /// <param name="intPtr"></param>
        /// <returns></returns>
        public static unsafe AppDef_LinearCriteria* To(IntPtr intPtr)
        {
            // Static conversion: IntPtr.Zero gives null and other values become a typed pointer;
            // no wrapper or ownership is affected.
            return intPtr == IntPtr.Zero ? null : (AppDef_LinearCriteria*)intPtr.ToPointer();
        }

        #endregion // 24B61CA9-A0A9A4D6-97F96D89-99B53E83

        /// <summary>
        /// 克隆函数!
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // The base returns null; derived wrappers override it to make a copy.
            return null;
        }

        #region 24B61CA9-88F65611-C019171E-97FE8EA3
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
                // Reports the same state as IsDisposed.
                return IsDisposed;
            }
        }

        #endregion // 24B61CA9-88F65611-C019171E-97FE8EA3

        #region 24B61CA9-28A86D72-F3E09EC2-ED07C4AF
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
                // True once the pointer has been nulled by release or was null from the start.
                return null == this || null == _NativeInstance;
            }
        }
        #endregion // 24B61CA9-28A86D72-F3E09EC2-ED07C4AF

        #region 24B61CA9-BEEBA308-2B0721B6-E927B0F0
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
                // Hands ownership over: set false to keep the native object alive through Dispose,
                // or true to have this wrapper free it.
                _DeleteOnFinalize = value;
            }
        }

        #endregion // 24B61CA9-BEEBA308-2B0721B6-E927B0F0

        #region 24B61CA9-82C071F2-6E246AA0-A2BB11A9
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
                // Equal when obj is of this runtime type or a subtype and wraps the same address.
                // Ownership is not compared, so an owning wrapper and a non-owning one over one
                // pointer match.
                return _NativeInstance == ((LinearCriteriaNativeObject)obj)._NativeInstance;
            }
            return false;
        }
        #endregion // 24B61CA9-82C071F2-6E246AA0-A2BB11A9

        #region 24B61CA9-D66CAA20-66E49A7B-A55B31C5
        /// <summary>
        /// 获取哈西值
        /// </summary>
        /// <returns>哈希值</returns>
        public override unsafe int GetHashCode()
        {
            // Uses the address so that the hash agrees with Equals.
            return (int)_NativeInstance;
        }
        #endregion // 24B61CA9-D66CAA20-66E49A7B-A55B31C5

        #region 24B61CA9-D87D9330-9A1ED518-BBF30E92
        /// <summary>
        /// 删除底层对象!
        /// </summary>
        protected virtual void DeleteInstance()
        {

            // Throws in the base class, so freeing an owned pointer fails unless a subclass
            // overrides this.
            throw new Exception("必须自己实现销毁内存!");

        }
        #endregion // 24B61CA9-D87D9330-9A1ED518-BBF30E92

        #region 24B61CA9-3967C422-D12DB86B-C948081A
        /// <summary>
        /// 释放函数!
        /// </summary>
        /// <param name="disposing">控制参数，删除关联对象!</param>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Either value of disposing results in the same ReleaseInstance call.
            if (disposing)
            {
                ReleaseInstance();
                return;
            }
            
            ReleaseInstance();
        }
        #endregion // 24B61CA9-3967C422-D12DB86B-C948081A

        #region 24B61CA9-5F5F0405-D8C32A27-BD264F6E
        /// <summary>
        /// 释放函数!
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Comes after release so that the GC skips finalization for this wrapper.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);


        }
        #endregion // 24B61CA9-5F5F0405-D8C32A27-BD264F6E


        #region Fields
        
        /// <summary>
        /// A null value means there is no native object.
        /// </summary>
        [XmlIgnore()]
        protected unsafe AppDef_LinearCriteria* _NativeInstance;

        /// <summary>
        /// When true, DeleteInstance may be called on the current pointer.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;

        #endregion //Fields

        /// <summary>
        /// Holds a single zero-valued member; this class never reads it.
        /// </summary>
        public enum InitMode
        {
            Uninitialized = 0,
        };

    }
}
