/*
 * Wraps a raw pointer to a native AppDef_Compute object in an abstract, disposable managed base
 * class, and records whether the wrapper owns that object. The pointer lives in _NativeInstance
 * and ownership lives in _DeleteOnFinalize. SetInstance, the NativeInstancePtr setter, Dispose and
 * the finalizer all free through the virtual DeleteInstance, which a subclass must override.
 * ReleaseInstance frees only an owned object, then nulls the pointer and clears ownership, so a
 * later Dispose or finalizer run does nothing. Equals and GetHashCode work from the native
 * address, not from the wrapper object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;


namespace NativeHandles
{
    public abstract class AppDefComputeNativeBase :
        IDisposable, ICloneable

    {
        /// <summary>
        /// Lets the caller choose ownership: pass false when the native object belongs elsewhere.
        /// While the flag stays false, release and pointer replacement leave the object alive.
        /// </summary>
        public unsafe AppDefComputeNativeBase(AppDef_Compute* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so release will free the native object through
        /// DeleteInstance.
        /// </summary>
        public unsafe AppDefComputeNativeBase(AppDef_Compute* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region 24B61CA9-78D19541-3BCD5D82-C397F202
        /// <summary>
        /// Can run more than once without harm. The first call frees an owned object, then nulls
        /// the pointer and clears the flag. IsDisposed is then true, so later calls from Dispose or
        /// the finalizer skip the body.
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

        

        #region 15FA025B-A06A3A75-E391AB78-80A65A05
        /// <summary>
        /// 设置本地对象指针!
        /// </summary>
        /// <param name="instance">new instance pointer</param>
        public unsafe void SetInstance(AppDef_Compute* instance)
        {

            // Frees the current native object before storing the new pointer, only
            // when this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The assignment must come after DeleteInstance, because the OwnedNativeObject
            // override nulls _NativeInstance and this line then installs the new pointer.
            _NativeInstance = instance;
        }

        #endregion // 15FA025B-A06A3A75-E391AB78-80A65A05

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
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot free the native object in the middle of this getter.
                GC.KeepAlive(this);
                return result;
            }
            // Converts IntPtr.Zero to null, then frees the old native object, when this wrapper
            // owns it and the new pointer differs, before taking the new pointer.
            set
            {
                AppDef_Compute* temp = value == IntPtr.Zero ? null : (AppDef_Compute*)value.ToPointer();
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
        public static unsafe AppDef_Compute* To(IntPtr intPtr)
        {
            // Static helper that maps IntPtr.Zero to a null pointer and any other value to a typed
            // pointer; it touches no wrapper and changes no ownership.
            return intPtr == IntPtr.Zero ? null : (AppDef_Compute*)intPtr.ToPointer();
        }

        #endregion // 24B61CA9-A0A9A4D6-97F96D89-99B53E83

        /// <summary>
        /// 克隆函数!
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // The base result is null; the derived wrappers override this to return a copy.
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
                // Gives the same answer as IsDisposed: a wrapper without a native pointer counts
                // as NULL.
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
                // Becomes true once the pointer is null, either after release or after null or
                // IntPtr.Zero was passed in.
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
                // Changing this flag moves ownership. Set it to false before Dispose to keep the
                // native object alive, or to true to make this wrapper free it.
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
                return false;
            }
            else if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Matches when obj has this wrapper's runtime type, or a type derived from it, and
                // holds the same address. Ownership is ignored, so an owning wrapper and a
                // non-owning clone over one pointer compare equal.
                return _NativeInstance == ((AppDefComputeNativeBase)obj)._NativeInstance;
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
            // The hash comes from the native address, which keeps it consistent with Equals
            // comparing addresses.
            return (int)_NativeInstance;
        }
        #endregion // 24B61CA9-D66CAA20-66E49A7B-A55B31C5

        #region 24B61CA9-D87D9330-9A1ED518-BBF30E92
        /// <summary>
        /// 删除底层对象!
        /// </summary>
        protected virtual void DeleteInstance()
        {

            // The base version throws. Any wrapper that frees an owned pointer therefore needs an
            // override, and OwnedNativeObject supplies one.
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
            // The explicit path and the finalizer path both end in ReleaseInstance; no separate
            // managed resources are held that would need telling apart.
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
            // Runs after release so that the finalizer does not run Dispose(false) a second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);


        }

        /// <summary>未调用 Dispose 而被回收时释放所拥有的本地实例。</summary>
        ~AppDefComputeNativeBase()
        {
            Dispose(false);
        }
        #endregion // 24B61CA9-5F5F0405-D8C32A27-BD264F6E


        #region Fields
        
        /// <summary>
        /// A null pointer means there is no native object; every release check tests this field.
        /// </summary>
        [XmlIgnore()]
        protected unsafe AppDef_Compute* _NativeInstance;

        /// <summary>
        /// When true, ReleaseInstance, SetInstance and the pointer setter may call DeleteInstance
        /// on the current pointer.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;

        #endregion //Fields

        /// <summary>
        /// Has a single zero-valued member; nothing in this class reads it.
        /// </summary>
        public enum InitMode
        {
            Uninitialized = 0,
        };

    }
}
