/*
 * Holds a pointer to a native BRepTools_Substitution plus an ownership flag, and frees the native
 * object through the virtual DeleteInstance when the wrapper owns it. Release comes by two routes
 * that meet in ReleaseInstance. Dispose() goes through Dispose(bool) and InstanceDestroy, while
 * the finalizer calls InstanceDestroy directly. ReleaseInstance frees only an owned, non-null
 * pointer, then clears both the flag and the pointer, so once a release completes the other route
 * finds nothing to do. The base DeleteInstance throws, so a subclass must override it before an
 * owned pointer can be released cleanly.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;
using Occt;


namespace NativeHandles
{
    /// <summary>
    /// BRepTools_Substitution
    ///</summary>
    public abstract class SubstitutionNativeBase : IDisposable, ICloneable
    {
        #region 字段
        /// <summary>
        /// Null means empty or already released; IsDisposed, Equals and GetHashCode all read it
        /// directly.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepTools_Substitution* _NativeInstance;
        /// <summary>
        /// When true, this wrapper frees the native object on Dispose, on finalization or when the
        /// pointer is replaced.
        /// </summary>
        [XmlIgnore]
        protected Boolean _DeleteOnFinalize;
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化-[BRepTools_Substitution]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        /// <param name="deleteOnFinalize">析构时释放标识</param>
        public unsafe SubstitutionNativeBase(global::BRepTools_Substitution* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
		/// 初始化-[BRepTools_Substitution]
		/// </summary>
		/// <param name="instance">相应的非托管类指针</param>
        public unsafe SubstitutionNativeBase(global::BRepTools_Substitution* instance)
        {
            // This overload takes ownership by default.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        #endregion

        #region 析构函数
        /// <summary>
        /// 析构函数
        /// </summary>
        ~SubstitutionNativeBase()
        {
            // Runs on the finalizer thread unless Dispose() has already suppressed finalization.
            this.InstanceDestroy();
        }
        private void InstanceDestroy()
        {
            this.ReleaseInstance();
        }

        /// <summary>
        /// Reads the flag through the non-virtual DeleteOnFinalize property, which gives the same
        /// value as the field. The pointer is nulled after the delete, so IsDisposed turns true and
        /// repeated calls do nothing.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!this.IsDisposed)
            {
                if (this.DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this.DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// 设置相应的非托管的类
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        public unsafe void SetInstance(global::BRepTools_Substitution* instance)
        {
            // The current instance is deleted only when this wrapper owns it and the new
            // pointer differs, and the new pointer keeps the old ownership flag.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        /// <summary>
        /// 获取指向相应的非托管的类
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr intptr = new IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return intptr;
            }
            set
            {
                IntPtr a_0 = value;
                global::BRepTools_Substitution* instance;


                if (a_0 == System.IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepTools_Substitution*)a_0.ToPointer();
                }
                // As in SetInstance, the old instance is deleted, when this wrapper owns it and
                // the new pointer differs, before the new pointer is stored; setting Zero frees
                // it, when this wrapper owns it, and leaves the wrapper empty.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取指向相应的非托管的类
        /// </summary>
        /// <param name="intPtr">非托管内存的指针</param>
        /// <returns>指向相应的非托管的类</returns>
        public static unsafe global::BRepTools_Substitution* To(System.IntPtr intPtr)
        {
            // Zero maps to null; no wrapper is created and no ownership changes.
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepTools_Substitution*)intPtr.ToPointer();
        }

        /// <summary>
        /// 获取指向相应的非托管的类
        /// </summary>
        public virtual object Clone()
        {
            // The base class makes no copy; callers get null unless a subclass overrides Clone.
            return null;
        }

        /// <summary>
        /// 类是否为空指针
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        /// <summary>
        /// 获取-类是否被释放掉了
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Inside an instance member this is never null, so only the pointer decides.
                return (null == this || this._NativeInstance == null);
            }
        }

        /// <summary>
        /// 获取-析构函数释放am时对应的非托管对象是否释放
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public Boolean DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setting false hands ownership back to the caller, and the native object then
                // outlives Dispose and finalization of this wrapper.
                this._DeleteOnFinalize = value;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 判断类是否相同
        /// </summary>
        /// <param name="obj">要判断的类</param>
        /// <returns>类是否相同标志</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // base.GetType() returns the runtime type, the same as GetType(); obj must be that
            // type or derive from it.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Compares addresses only, so two wrappers of one native object are equal whatever
                // their ownership flags.
                return ((global::BRepTools_Substitution*)this._NativeInstance == ((SubstitutionNativeBase)obj)._NativeInstance);
            }
            return false;
        }
        /// <summary>
        /// 返回类的hash值
        /// </summary>
        /// <returns></returns>
        public override unsafe int GetHashCode()
        {
            // The address narrowed to int makes wrappers that are Equal hash alike.
            return (int)this._NativeInstance;
        }

        /// <summary>
        /// 必须自己实现销毁内存!
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // When this throws, the caller's flag and pointer stay set, because ReleaseInstance
            // clears them only after the delete returns.
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// 释放流
        /// </summary>
        /// <param name="A_0">释放参数</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches do the same work; A_0 does not change how the native object is
            // released.
            if (A_0)
            {
                this.InstanceDestroy();
                return;
            }
            this.InstanceDestroy();
        }
        public void Dispose()
        {
            // Release comes before SuppressFinalize, and KeepAlive holds the wrapper until both
            // calls have run.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion

        #region 枚举
        public enum InitMode
        {
            Uninitialized,
        }
        #endregion
    }
}
