/*
 * Wraps a raw pointer to a native TopOpeBRepTool_REGUW object and a flag that says whether this
 * wrapper owns it. Dispose and the finalizer both go through Dispose(bool) to DisposeHelper, which
 * calls the overridable DeleteInstance only for an owned object. DisposeHelper then clears the
 * pointer and the flag, so a second pass does nothing. SetInstance and the NativeInstancePtr
 * setter replace the pointer after freeing an owned old object. Equals and GetHashCode are based
 * on the pointer address.
 */
namespace NativeHandles
{
    public abstract class RegularityNativeBase : System.IDisposable, System.ICloneable
    {
        #region Internal members

        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::TopOpeBRepTool_REGUW* _NativeInstance;

        /// <summary>
        /// Both constructors assign the flag, so this initial value is always overwritten.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize = false;

        #endregion

        /// <summary>构造本包装类实例</summary>
        /// <param name="instance">本包装类实例的内存地址.</param>
        /// <param name="deleteOnFinalize">是否在垃圾回收时主动销毁本实例的内存.</param>
        public unsafe RegularityNativeBase(global::TopOpeBRepTool_REGUW* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>构造本包装类实例</summary>
        /// <param name="instance">本包装类实例的内存地址.</param>
        /// <remarks>垃圾回收时会主动销毁本实例的内存.</remarks>
        public unsafe RegularityNativeBase(global::TopOpeBRepTool_REGUW* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region IDisposable 成员

        /// <summary>
        /// If DeleteInstance throws, the pointer and flag stay set, and a later Dispose or the
        /// finalizer runs this again.
        /// </summary>
        private unsafe void DisposeHelper()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();

                // Clearing the flag along with the pointer stops a later SetInstance from deleting
                // anything until the flag is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>更新本托管类包含的非托管实例的指针值.</summary>
        /// <param name="instance">本托管类包含的非托管实例的指针.</param>
        /// <remarks>托管类拥有且与新指针不同时，销毁掉托管类之前包含的非托管实例的指针所指向的内存空间.</remarks>
        public unsafe void SetInstance(global::TopOpeBRepTool_REGUW* instance)
        {
            // The old instance is deleted here only when this wrapper owns it and the new pointer
            // differs. The owning flag is left unchanged for the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }

        /// <summary>设置或者读取本实例所包含的非托管类实例的指针值.</summary>
        /// <value>本实例所包含的非托管类实例的指针值.</value>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr returnValue = new System.IntPtr(_NativeInstance);
                System.IntPtr result = returnValue;
                // Keeps this wrapper alive until the address has been read, so the finalizer
                // cannot free the native object in between.
                System.GC.KeepAlive(this);
                return result;
            }

            set
            {
                global::TopOpeBRepTool_REGUW* tempInstance;
                System.IntPtr tempValue = value;
                // Zero maps to null, and any other value is taken as an address without checks.
                if (System.IntPtr.Zero == tempValue)
                    tempInstance = null;
                else
                    tempInstance = (global::TopOpeBRepTool_REGUW*)tempValue.ToPointer();

                // The previous instance is freed, when this wrapper owns it and the new pointer
                // differs, before the new address is stored, so the setter behaves like
                // SetInstance.
                if (_DeleteOnFinalize && tempInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = tempInstance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>将\p System.IntPtr类型的参数转换为原生类型的实例指针.</summary>
        /// <param name="intPtr">实例指针.</param>

        public static unsafe global::TopOpeBRepTool_REGUW* To(System.IntPtr intPtr)
        {
            // A static conversion that does not touch any wrapper or its ownership flag.
            if (System.IntPtr.Zero == intPtr) return null;

            return (global::TopOpeBRepTool_REGUW*)intPtr.ToPointer();
        }

        #endregion

        /// <summary>
        /// The base returns null rather than a copy, so a derived type must override this to clone.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>指示本实例是否为Null指针.</summary>
        /// <value>本实例是否为Null指针.</value>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // True after DisposeHelper has run, or when the wrapper was built or set with a
                // null pointer. IsNULL reports the same value.
                return (null == this) || (null == _NativeInstance);
            }
        }

        /// <summary>设置或者读取指示本实例是否在被垃圾回收时销毁非托管实例的标记.</summary>
        /// <value>指示本实例是否在被垃圾回收时销毁非托管实例的标记.</value>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }

            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>比较两个过包装类实例是否管理的是同一个内存资源.</summary>
        /// <param name="obj">另一个本包装类类型的实例.</param>
        /// <returns>\p true同一个实例, 否则返回\p false.</returns>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }

            // obj must have this wrapper's runtime type or a type derived from it. So when called
            // on a derived wrapper, a wrapper of a base type never matches.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                // Two wrappers of one address are equal even if only one of them owns it.
                return((byte)(_NativeInstance == (((RegularityNativeBase)(obj))._NativeInstance) ? 1 : 0) != 0);
            }

            return false;
        }

        /// <summary>计算本实例对应的哈希码.</summary>
        /// <returns>本实例对应的哈希码.</returns>
        /// <remarks>返回内部包含的原生实例指针的值作为该类的哈希码.</remarks>
        public override unsafe int GetHashCode()
        {
            // Only the low 32 bits of a 64-bit address remain. For example, 0x100000010 gives 16.
            return unchecked((int)(_NativeInstance));
        }

        /// <summary>析构原生实例.</summary>
        /// <remarks>本方法必须重载后才可使用.否则将引发异常.</remarks>
        protected virtual void DeleteInstance()
        {
            // Every subclass that can set the owning flag must override this. The base throws,
            // which aborts Dispose before SuppressFinalize runs.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is ignored, so explicit disposal and finalization take the
            // same path.
            DisposeHelper();
        }

        #region IDisposable 成员

        /// <summary>销毁本实例.</summary>
        public void Dispose()
        {
            Dispose(true);

            // Skipped when Dispose(true) throws, in which case the finalizer later calls
            // DisposeHelper again.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>垃圾回收时销毁本实例.</summary>
        ~RegularityNativeBase()
        {
            // Runs only if Dispose did not complete. A non-owning wrapper frees nothing here.
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized
        }
        #endregion
    }
}
