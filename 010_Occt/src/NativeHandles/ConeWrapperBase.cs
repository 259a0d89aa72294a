/*
 * Binds a managed object to a raw native gp_Cone pointer plus a flag saying whether this wrapper
 * owns it. The constructors, SetInstance and the NativeInstancePtr setter store a pointer, and an
 * owning wrapper first hands any different old pointer to DeleteInstance. Dispose() and the
 * finalizer both funnel through Dispose(bool) into ReleaseNative, which empties the wrapper.
 * ConeWrapper supplies the DeleteInstance override, since the base version throws. Equals and
 * GetHashCode compare addresses only.
 */
using System;
using System.Runtime.InteropServices;
namespace NativeHandles
{
    /// <summary>
    /// A subclass must override DeleteInstance before it can own a pointer; otherwise releasing an
    /// owned, non-null pointer throws.
    /// </summary>
    public abstract class ConeWrapperBase : System.IDisposable, System.ICloneable
    {
        /**
        * @brief 本地类型实例指针
        */
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::gp_Cone* _NativeInstance;

        /**
        * @brief 是否自动销毁
        */
        [System.Xml.Serialization.XmlIgnore]
        protected System.Boolean _DeleteOnFinalize;


        /**
        * @brief 根据指针初始化
        */
        public unsafe ConeWrapperBase(global::gp_Cone* instance, [MarshalAs(UnmanagedType.U1)]System.Boolean deleteOnFinalize)
        {
            // No validation takes place: a null pointer is accepted and simply makes IsDisposed
            // true, while deleteOnFinalize fixes whether disposal will release the object.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }


        /**
        * @brief 根据指针初始化
        */
        public unsafe ConeWrapperBase(global::gp_Cone* instance)
        {
            // Ownership is assumed here, so the native object is released on Dispose or
            // finalization unless DeleteOnFinalize is cleared beforehand.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }


        /// <summary>
        /// 释放销毁
        /// </summary>
        private unsafe void ReleaseNative()
        {
            // Nothing happens when the pointer is already null, which makes repeated Dispose calls
            // and a late finalizer harmless.
            if (!this.IsDisposed)
            {
                // Without ownership the pointer is dropped from the wrapper but the native object
                // itself is not touched.
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // The flag and pointer are reset regardless of what DeleteInstance did, leaving
                // the wrapper empty and non-owning; an exception from DeleteInstance skips these
                // two lines.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }


        /// <summary>
        /// 设置实例对象指针
        /// </summary>
        public unsafe void SetInstance(global::gp_Cone* instance)
        {
            // The current object is freed before the new pointer is stored, and this happens
            // only when this wrapper owns it and the new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag is kept as it was, so an owning wrapper becomes owner of the
            // newly stored pointer as well.
            this._NativeInstance = instance;
        }

		
        /// <summary>
        /// 实例指针(易语言只支持INT类型)
        /// </summary>
	    [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                // A null pointer is returned as IntPtr.Zero.
                System.IntPtr instancePtr = new System.IntPtr(this._NativeInstance);
                System.IntPtr result = instancePtr;
                // The wrapper stays reachable until after the pointer is read, so finalization
                // cannot release it mid-call.
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                System.IntPtr instancePtr = value;

                // A zero handle becomes a null pointer, after which IsDisposed reports true.
                global::gp_Cone* instance = instancePtr == System.IntPtr.Zero ? null : (global::gp_Cone*)instancePtr.ToPointer();

                // The previous native object is released, when this wrapper owns it and the new
                // pointer differs, before the new pointer replaces it.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }



        /**
        * @brief 根据指针转换为本地API对象
        */
        public static unsafe global::gp_Cone* To(System.IntPtr intPtr)
        {
            // A plain conversion with no wrapper and no ownership; zero gives null.
            return intPtr == System.IntPtr.Zero ? null : (global::gp_Cone*)intPtr.ToPointer();
        }


        /**
        * @brief 复制一个新的实例
        */
        public virtual System.Object Clone()
        {
            // Returns null here; a usable copy exists only where a subclass overrides Clone, as
            // gp_Cone does.
            return null;
        }


	    /**
        * @brief 是否为空
        */
	    [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Boolean IsNULL
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // Mirrors IsDisposed, so an empty wrapper and a released one cannot be told apart.
                return this.IsDisposed;
            }
        }


        /**
        * @brief 是否已被释放过
        */
	    [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe System.Boolean IsDisposed
        {
		    [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // Decided only by the pointer: true after release, after assigning IntPtr.Zero, or
                // when built with null.
                return (null == this) || this._NativeInstance == null;
            }
        }


        /**
        * @brief 实例销毁时是否自动销毁本地对象实例
        */
	    [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public System.Boolean DeleteOnFinalize
        {
		    [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
		    [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                // Turning this off before disposal keeps the native object alive; turning it on
                // makes a later pointer replacement release the old pointer.
                this._DeleteOnFinalize = value;
            }
        }



	    [return:MarshalAs(UnmanagedType.U1)]
        public override unsafe System.Boolean Equals(System.Object obj)
        {
            if (System.Object.ReferenceEquals(null, obj)) {
                System.GC.KeepAlive(this);
                return false;
            }
            // The check passes for this wrapper's runtime type or anything derived from it, so
            // equality can hold in one direction and fail in the other between base and derived
            // wrappers.
            if (this.GetType().IsInstanceOfType(obj)) {
                System.GC.KeepAlive(this);
                // Equality is identity of the native address; separate cones with equal values are
                // unequal.
                return ((global::gp_Cone*)this._NativeInstance == (global::gp_Cone*)((ConeWrapperBase)obj)._NativeInstance) == true;
            }
            return false;
        }

        public override unsafe System.Int32 GetHashCode()
        {
            // Consistent with Equals because the hash is taken from the address itself, narrowed
            // to its low 32 bits.
            return (System.Int32)this._NativeInstance;
        }


        /// <summary>
        /// 释放实现
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Reached only while the wrapper owns a pointer; throwing here leaves ReleaseNative's
            // fields unchanged.
            throw new System.Exception("必须自己实现销毁内存!");
        }


        /// <summary>
        /// 处理崩溃
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]System.Boolean disposing)
        {
            // Explicit disposal and finalization run the identical release.
            if (disposing) {
                this.ReleaseNative();
            } else {
                this.ReleaseNative();
            }
        }

        /// <summary>
        /// 释放销毁
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing the finalizer after an explicit release avoids running ReleaseNative a
            // second time from Dispose(false).
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// 未调用Dispose而被回收时释放
        /// </summary>
        ~ConeWrapperBase()
        {
            // Only runs for wrappers that were never disposed, releasing an owned pointer the same
            // way Dispose does.
            this.Dispose(false);
        }

        /// <summary>
        /// 初始化方式
        /// </summary>
        public enum InitMode : int
        {
            /// <summary>
            /// Single member, value 0.
            /// </summary>
            Uninitialized = 0,
        }
    }

    public abstract partial class ConeWrapper : ConeWrapperBase
    {
        /// <summary>
        /// 销毁本地对象
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            // The pointer is read once so the test and the call use the same value.
            global::gp_Cone* instance = this._NativeInstance;
            if (instance != null)
            {
                // Uses the same Module1.bpiv routine as the gp_Ax3 wrapper, passing the address as
                // void*.
                Module1.bpiv((void*)instance);
                // Clearing the field lets ReleaseNative see an empty wrapper and lets SetInstance
                // store its new pointer right after.
                this._NativeInstance = null;
            }
        }
    }
}
