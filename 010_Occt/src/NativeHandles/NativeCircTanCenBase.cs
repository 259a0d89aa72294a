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
    public abstract class NativeCircTanCenBase : IDisposable,ICloneable
    {
        /// <summary>
        ///非托管对象指针
        /// </summary>
        [XmlIgnore]
        protected unsafe Geom2dGcc_Circ2dTanCen* _NativeInstance;
		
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
        public unsafe NativeCircTanCenBase(Geom2dGcc_Circ2dTanCen* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // The wrapper takes the pointer as given; null is accepted and makes the instance
            // report IsDisposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;

        }

        /// <summary>
        /// 初始化一个指定的非托管对象指针，当派生类销毁时自动销毁指向的非托管对象内存
        /// </summary>
        /// <param name="instance">非托管对象指针</param>        
        public unsafe NativeCircTanCenBase(Geom2dGcc_Circ2dTanCen* instance)
        {
            _NativeInstance = instance;
            // Ownership is assumed by default, so a pointer handed in here must not be freed
            // elsewhere.
            _DeleteOnFinalize = true;
        }
		
        /// <summary>
        /// 析构函数
        /// </summary>
        ~NativeCircTanCenBase()
		{
            // The finalizer runs only if Dispose was never called, because Dispose suppresses
            // finalization.
            OnFinalize(); 
        }

        private void OnFinalize()
        {
            this.FinalizeCore();
        }

        private unsafe void FinalizeCore()
        {
            // A null pointer means the native object is already released or was never set, so
            // repeated Dispose or finalize calls do nothing.
            if (!this.IsDisposed)
            {
                // Wrappers that do not own the pointer only drop their reference and never free
                // it.
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are cleared so that IsDisposed stays true and later calls skip the
                // release.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
		
        /// <summary>
        ///  设置实例指针
        /// </summary>
        /// <param name="instance"> Geom2dGcc_Circ2dTanCen 的指针</param>
        public unsafe void SetInstance(Geom2dGcc_Circ2dTanCen* instance)
        {
            // The current native object is released before the new pointer is stored.
            // DeleteInstance runs here only when this wrapper owns it and the new
            // pointer differs.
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
    				// The returned IntPtr is only a copy of the address. It does not keep the
    				// native object alive once this wrapper is disposed.
    				IntPtr ptr = new IntPtr((void*)_NativeInstance);
    				// Prevent this from getting garbage collected
    				GC.KeepAlive(this);
    				return ptr;
    			}
            }
    		set
    		{
    			Geom2dGcc_Circ2dTanCen* tempptr;
    			{
    				IntPtr ptr = value;
    				// A zero IntPtr stores null, which leaves the wrapper disposed.
    				if (ptr == IntPtr.Zero)
    					tempptr = null;
    				else
    					tempptr = (Geom2dGcc_Circ2dTanCen*)ptr.ToPointer();
    			}
    			// The previous native object is released, when this wrapper owns it and the new pointer
    			// differs, before the new address replaces it.
    			if (this._DeleteOnFinalize && tempptr != this._NativeInstance) this.DeleteInstance();
    			this._NativeInstance = tempptr;
    			// Prevent this from getting garbage collected
    			GC.KeepAlive(this);
    		}
        }
        /// <summary>
        /// 将intPtr转换为Geom2dGcc_Circ2dTanCen类型的对象实例指针
        /// </summary>
        /// <param name="intPtr">Geom2dGcc_Circ2dTanCen类型对象实例指针</param>
        /// <returns>Geom2dGcc_Circ2dTanCen类型对象实例指针</returns>
        public static unsafe Geom2dGcc_Circ2dTanCen* To(IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            	return null;
            return (Geom2dGcc_Circ2dTanCen*)intPtr.ToPointer();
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
				// The pointer check alone decides the result; "this" is never null inside an
				// instance call.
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
            // The argument must be an instance of this wrapper's runtime type or a subclass of it.
            // Two wrappers are equal when they share one native address.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                result = (this._NativeInstance == ((NativeCircTanCenBase)obj)._NativeInstance);
                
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
            // The cast turns the native address into an int, so wrappers that are equal by Equals
            // get the same hash.
            return (int)this._NativeInstance;
        }
		
		/// <summary>
		/// 销毁当前本地对象内存的方法，为实现该方法
		/// </summary>
        protected virtual void DeleteInstance()
        {

            // Derived wrappers must override this to free the native object; the base version only
            // throws.
            throw new Exception("必须自己实现销毁内存!");
        }
		
        /// <summary>
        /// 销毁本实例
        /// </summary> 
        /// <param name="disposing">disposing</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same release, because no other managed resources are held.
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
            // Finalization is suppressed only after the release, so if the release throws, the
            // finalizer can still try again.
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
