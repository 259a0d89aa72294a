using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;
using Occt;

namespace NativeHandles
{
    /// <summary>
	/// 对象的基类，主要用于托管对象创建析构与非托管内存创建销毁
	/// </summary>
    public abstract class NativeCircTanOnRadGeoBase : IDisposable,ICloneable
    {
        /// <summary>
        ///非托管对象指针
        /// </summary>
        [XmlIgnore]
        protected unsafe Geom2dGcc_Circ2dTanOnRadGeo* _NativeInstance;
		
        /// <summary>
        ///是否自动销毁非托管对象指针
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 初始化一个指定的非托管对象指针、指定是否在派生类销毁时自动销毁指向的非托管对象内存
        /// </summary>
        /// <param name="instance">非托管对象指针</param>
        /// <param name="deleteOnFinalize">true表示在派生类销毁时自动销毁非托管对象；false表示不自动销毁非托管对象</param>
        public unsafe NativeCircTanOnRadGeoBase(Geom2dGcc_Circ2dTanOnRadGeo* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // The pointer is stored unchecked; null makes the wrapper report IsDisposed from the
            // start.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;

        }

        /// <summary>
        /// 初始化一个指定的非托管对象指针，当派生类销毁时自动销毁指向的非托管对象内存
        /// </summary>
        /// <param name="instance">非托管对象指针</param>        
        public unsafe NativeCircTanOnRadGeoBase(Geom2dGcc_Circ2dTanOnRadGeo* instance)
        {
            _NativeInstance = instance;
            // Owning is the default, so the caller must not also free this pointer.
            _DeleteOnFinalize = true;
        }
		
        /// <summary>
        /// 析构函数
        /// </summary>
        ~NativeCircTanOnRadGeoBase()
		{
            // This runs only if Dispose was never called, since Dispose suppresses finalization.
            OnFinalize(); 
        }

        private void OnFinalize()
        {
            this.FinalizeCore();
        }

        private unsafe void FinalizeCore()
        {
            // A null pointer means there is nothing left to release, so repeated calls are
            // harmless.
            if (!this.IsDisposed)
            {
                // A non-owning wrapper forgets the address without freeing it.
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are cleared so the release cannot happen a second time.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
		
        /// <summary>
        ///  设置实例指针
        /// </summary>
        /// <param name="instance"> Geom2dGcc_Circ2dTanOnRadGeo 的指针</param>
        public unsafe void SetInstance(Geom2dGcc_Circ2dTanOnRadGeo* instance)
        {
            // The existing object is released only when this wrapper owns it and the new pointer
            // differs, and only then is the new pointer stored.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
		
        /// <summary>
        /// 本实例的指针
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
    			{
    				// The address is copied into an IntPtr, which does not keep the native object
    				// alive after disposal.
    				IntPtr ptr = new IntPtr((void*)_NativeInstance);
    				// Prevent this from getting garbage collected
    				GC.KeepAlive(this);
    				return ptr;
    			}
            }
    		set
    		{
    			Geom2dGcc_Circ2dTanOnRadGeo* tempptr;
    			{
    				IntPtr ptr = value;
    				// A zero value stores null and leaves the wrapper disposed.
    				if (ptr == IntPtr.Zero)
    					tempptr = null;
    				else
    					tempptr = (Geom2dGcc_Circ2dTanOnRadGeo*)ptr.ToPointer();
    			}
    			// The old native object is freed, when this wrapper owns it and the new pointer differs,
    			// before the new address is taken.
    			if (this._DeleteOnFinalize && tempptr != this._NativeInstance) this.DeleteInstance();
    			this._NativeInstance = tempptr;
    			// Prevent this from getting garbage collected
    			GC.KeepAlive(this);
    		}
        }
        /// <summary>
        /// 将intPtr转换为Geom2dGcc_Circ2dTanOnRadGeo类型的对象实例指针
        /// </summary>
        /// <param name="intPtr">Geom2dGcc_Circ2dTanOnRadGeo类型对象实例指针</param>
        /// <returns>Geom2dGcc_Circ2dTanOnRadGeo类型对象实例指针</returns>
        public static unsafe Geom2dGcc_Circ2dTanOnRadGeo* To(IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            	return null;
            return (Geom2dGcc_Circ2dTanOnRadGeo*)intPtr.ToPointer();
        }

        /// <summary>
        /// 克隆当前实例
        /// </summary>
        /// <returns>返回克隆的新实例</returns>
        public virtual object Clone()
        {
            return null;
        }
		
	    /// <summary>
        /// 本实例是否为空引用
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }
		
        /// <summary>
        /// 是否已经被销毁
        /// </summary>
		[XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
			get
		    {
				// The answer depends only on the pointer; "this" cannot be null in an instance
				// call.
				return (((null == this) || (this._NativeInstance == null)) ? 1 : 0) != 0;
			}
        }
		
        /// <summary>
        /// 本实例是否自动销毁本对象内存，以GC方式或程序析构释放本对象时
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        
        /// <summary>
        /// 比较非托管指针是否相等
        /// </summary>
        /// <param name="obj">比较到的内部的实例对象</param>
        /// <returns>true表示相等，false表示不相等</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
			
            bool result;
            // Only objects of this runtime type or a derived type can be equal, and only when they
            // share a native address.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                result = (this._NativeInstance == ((NativeCircTanOnRadGeoBase)obj)._NativeInstance);
                
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 获取当前实例指向的非托管对象的指针的哈西值
        /// </summary>
        /// <returns>哈西值</returns>
        public override unsafe int GetHashCode()
        {
            // The address cast to int keeps the hash consistent with Equals.
            return (int)this._NativeInstance;
        }
		
		/// <summary>
		/// 销毁当前本地对象内存的方法，为实现该方法
		/// </summary>
        protected virtual void DeleteInstance()
        {

            // Concrete subclasses must override this; the base version only throws.
            throw new Exception("必须自己实现销毁内存!");
        }
		
        /// <summary>
        /// 销毁本实例
        /// </summary> 
        /// <param name="disposing">disposing</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the native object the same way.
            if (disposing)
            {
                this.FinalizeCore();
                return;
            }
            this.FinalizeCore();
        }
        

        /// <summary>
        /// 销毁本实例
        /// </summary> 
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed only after the release, so a failed release still leaves
            // the finalizer to retry.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);            
        }

        /// <summary>
        //枚举 未初始化
        /// </summary>
            public enum InitMode
        {
           Uninitialized, 
        }
	}        
}
