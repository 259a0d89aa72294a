/*
 * Holds a raw pointer to a native ShapeProcessAPI_ApplySequence and an ownership flag, and
 * releases that object at most once. Dispose and the finalizer both go through ReleaseInstance,
 * which calls the derived DeleteInstance only while the wrapper owns the pointer and then clears
 * both pointer and flag. SetInstance and the NativeInstancePtr setter swap in a new pointer,
 * deleting an owned old one first. Equality and hashing follow the pointer, so distinct wrappers
 * around one native object compare equal.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;


namespace NativeHandles
{
    /// <summary>
    /// Derived classes supply the native delete through DeleteInstance; this base only tracks the
    /// pointer and decides when deletion happens.
    /// </summary>
    public abstract class NativeApplySequenceBase : System.IDisposable , System.ICloneable
    {
        /// <summary>
        /// 包装类基类
        /// </summary>
        /// <param name="instance">本机实例</param>
        /// <param name="deleteOnFinalize">销毁时是否执行析构函数</param>
        public unsafe NativeApplySequenceBase(ShapeProcessAPI_ApplySequence* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // With deleteOnFinalize false the wrapper only borrows the pointer, and Dispose or
            // finalization just forget it without deleting it.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 使用本机实例构造，销毁时执行析构函数
        /// </summary>
        /// <param name="instance">本机实例</param>
        public unsafe NativeApplySequenceBase(ShapeProcessAPI_ApplySequence* instance)
        {
            this._NativeInstance = instance;
            // This form always takes ownership, so freeing the same object elsewhere as well would
            // delete it twice.
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization.
        /// </summary>
        ~NativeApplySequenceBase()
        {
            this.FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            this.ReleaseInstance();
        }

        private unsafe void ReleaseInstance()
        {
            
            // A null pointer counts as disposed, so a second release, or the release of a wrapper
            // built around null, does nothing.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Clearing the flag and pointer after deletion keeps a later Dispose or finalizer
                // from deleting the same object again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = (ShapeProcessAPI_ApplySequence*)0;
            }
        }
        /// <summary>
        /// 设置实例
        /// </summary>
        /// <param name="instance">本机实例</param>
        public unsafe void SetInstance(ShapeProcessAPI_ApplySequence* instance)
        {
            // The current object is deleted only when this wrapper owns it and the new
            // pointer differs before the new pointer is stored.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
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
                // Keeps the wrapper reachable until the address is read, so the finalizer cannot
                // free the native object in the middle of this call.
                GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                ShapeProcessAPI_ApplySequence* tool;
                IntPtr ptr = value;
                // IntPtr.Zero maps to a null pointer, after which the wrapper reports IsDisposed.
                if (ptr == IntPtr.Zero)
                {
                    tool = null;
                }
                else
                {
                    tool = (ShapeProcessAPI_ApplySequence*)ptr.ToPointer();
                }
                // The old object is deleted before replacement, only when this wrapper owns it
                // and the new pointer differs.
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
        public unsafe static ShapeProcessAPI_ApplySequence* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (ShapeProcessAPI_ApplySequence*)intPtr.ToPointer();
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆的对象</returns>
        public virtual object Clone()
        {

            // The base returns null; a copy comes only from a derived override.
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
                // The state comes solely from the pointer: after SetInstance(null), for example,
                // the wrapper reports disposed although Dispose was never called.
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
                // The new value takes effect at the next release or pointer swap; false leaves
                // deletion to whoever else holds the object.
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
            // The test uses this wrapper's runtime type, so if obj's class derives from it the
            // call can return true while the same pair compared the other way returns false.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((NativeApplySequenceBase)obj)._NativeInstance);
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
            // Hashes the pointer's address, so wrappers that Equals treats as equal get the same
            // hash.
            return (int)this._NativeInstance;
        }
        /// <summary>
        /// 销毁内存，须由派生类实现
        /// </summary>
        protected virtual unsafe void DeleteInstance()
        {
            // Reached from ReleaseInstance, SetInstance and the NativeInstancePtr setter whenever
            // the wrapper owns a pointer, so an owning derived class without an override throws
            // there.
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// 释放本机实例
        /// </summary>
        /// <param name="disposing">是否由Dispose调用</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        
            // Both branches release the same way, so a finalizer-driven call deletes an owned
            // object just as Dispose does.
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
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


        public enum InitMode
        {
            Uninitialized
        }
        /// <summary>
        /// IsDisposed reads only this field, and both swap paths compare the incoming pointer
        /// against it.
        /// </summary>
        [XmlIgnore]
        protected unsafe ShapeProcessAPI_ApplySequence* _NativeInstance;

        [XmlIgnore]
        /// <summary>
        /// 如果为假，则销毁时不执行析构函数。
        /// </summary>
        protected bool _DeleteOnFinalize; 
    }
}
