/*
 * Wraps a native ShapeFix_SplitTool pointer in a disposable managed object that may or may not own
 * it. The constructors store the pointer and an ownership flag. Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter all release through DeleteInstance, which an owning
 * derived type overrides because the base version throws. After a release the pointer is null and
 * the flag false, so IsDisposed and IsNULL report true and a later release does nothing. Equals
 * and GetHashCode use the native address, so two wrappers over one object compare equal.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;


namespace NativeHandles
{
    public abstract class SplitToolNativeBase : System.IDisposable , System.ICloneable
    {
        /// <summary>
        /// 包装类基类
        /// </summary>
        /// <param name="instance">本机实例</param>
        /// <param name="deleteOnFinalize">销毁时是否执行析构函数</param>
        public unsafe SplitToolNativeBase(ShapeFix_SplitTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The pointer is not checked; a null pointer gives a wrapper that is already
            // IsDisposed and never calls DeleteInstance.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 使用本机实例构造，销毁时执行析构函数
        /// </summary>
        /// <param name="instance">本机实例</param>
        public unsafe SplitToolNativeBase(ShapeFix_SplitTool* instance)
        {
            this._NativeInstance = instance;
            // Ownership defaults to true, so disposing or finalizing this wrapper calls
            // DeleteInstance on the pointer.
            this._DeleteOnFinalize = true;
        }

        ~SplitToolNativeBase()
        {
            // Runs only if Dispose was not called first, because Dispose suppresses finalization;
            // both routes end in ReleaseInstance.
            this.FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            this.ReleaseInstance();
        }

        private unsafe void ReleaseInstance()
        {
            
            // This guard makes release run once: after the pointer is cleared, a second Dispose or
            // the finalizer finds IsDisposed true and skips DeleteInstance.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    // If a derived type has not overridden DeleteInstance, the base version throws
                    // here, and that includes the finalizer path.
                    this.DeleteInstance();
                }
                // Both fields are reset even for a non-owning wrapper, which then just drops its
                // address without deleting anything.
                this._DeleteOnFinalize = false;
                this._NativeInstance = (ShapeFix_SplitTool*)0;
            }
        }
        /// <summary>
        /// 设置实例
        /// </summary>
        /// <param name="instance">本机实例</param>
        public unsafe void SetInstance(ShapeFix_SplitTool* instance)
        {
            // The current native object is deleted only when this wrapper owns it and the new
            // pointer differs, and the flag is left as it was for the new pointer.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag is kept, so a wrapper that owned the old object will also delete
            // this new one on release unless DeleteOnFinalize is set to false afterwards.
            this._NativeInstance = instance;
        }
        /// <summary>
        /// 图形句柄指针
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*)this._NativeInstance);
                IntPtr ptr2 = ptr;
                // Keeps the wrapper reachable until the address has been read, so its finalizer
                // cannot release the native object while the getter runs.
                GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                ShapeFix_SplitTool* tool;
                IntPtr ptr = value;
                // IntPtr.Zero becomes a null pointer, which leaves the wrapper in the disposed
                // state.
                if (ptr == IntPtr.Zero)
                {
                    tool = null;
                }
                else
                {
                    tool = (ShapeFix_SplitTool*)ptr.ToPointer();
                }
                // As in SetInstance, the old object is deleted before the new pointer is stored,
                // only when this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && tool != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = tool;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// IntPtr转指针
        /// </summary>
        /// <param name="intPtr">NativeInstance的IntPtr值</param>
        /// <returns>本机指针</returns>
        public unsafe static ShapeFix_SplitTool* To(IntPtr intPtr)
        {
            // Only reinterprets the address and touches no wrapper or ownership state; IntPtr.Zero
            // gives null.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (ShapeFix_SplitTool*)intPtr.ToPointer();
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆的对象</returns>
        public virtual object Clone()
        {

            // Returns null unless a derived type overrides it, so ICloneable callers get no copy
            // from this base.
            return null;
        }
        /// <summary>
        /// 是否为空
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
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
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // In C# `this != null` holds inside an instance member, so the result depends only
                // on whether the native pointer is null.
                if ((this != null) && (null != this._NativeInstance))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (num != 0);
            }
        }
        /// <summary>
        /// 程序结束后是否执行动态库里面的析构函数，
        /// 通过new申请的对象指针并且该值为真可以不手动析构该对象，否则就需手动析构。
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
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
                // The flag is read at release time, so changing it later decides whether the
                // pointer held at that moment gets deleted.
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// 类是否相同
        /// </summary>
        /// <param name="obj">要判断的类</param>
        /// <returns>是否指向同一本机实例</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // IsInstanceOfType accepts obj of this wrapper's runtime type or a type derived from
            // it; any other type compares unequal even when it holds the same address.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((SplitToolNativeBase)obj)._NativeInstance);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>哈希值</returns>
        public override unsafe int GetHashCode()
        {
            // Hashing the address keeps equal wrappers on equal hashes; casting to int keeps only
            // 32 bits of the address.
            return (int)this._NativeInstance;
        }
        /// <summary>
        /// 销毁内存，须由派生类实现
        /// </summary>
        protected virtual unsafe void DeleteInstance()
        {
            // The base version always throws, so a wrapper whose ownership flag is true needs a
            // derived override before it is released.
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// 释放本机实例
        /// </summary>
        /// <param name="disposing">是否由Dispose调用</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        
            // Both branches do the same thing; the disposing argument does not change what is
            // released.
            if (disposing)
            {
                this.ReleaseInstance();
            }
            else
            {
                this.ReleaseInstance();
            }
        }
        /// <summary>
        /// 手动调用虚构函数，并且释放内存
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // With finalization suppressed, the finalizer does not run again after an explicit
            // release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Has one member, Uninitialized; no code in this type reads it.
        /// </summary>
        public enum InitMode
        {
            Uninitialized
        }
        /// <summary>
        /// Null means no native object; IsDisposed, Equals and GetHashCode read only this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe ShapeFix_SplitTool* _NativeInstance;

        [XmlIgnore]
        /// <summary>
        /// 如果为假，则销毁时不执行析构函数。
        /// </summary>
        protected bool _DeleteOnFinalize; 
    }
}
