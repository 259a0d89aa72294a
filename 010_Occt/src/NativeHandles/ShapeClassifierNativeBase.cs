/*
 * Holds a TopOpeBRepTool_ShapeClassifier pointer for managed code and uses an ownership flag to
 * decide whether disposing the wrapper frees it. Explicit Dispose and the finalizer both reach
 * DisposeHelper, which calls DeleteInstance only for an owning wrapper and then clears the pointer
 * and the flag. SetInstance and the NativeInstancePtr setter call DeleteInstance directly when
 * they replace an owned pointer. The base DeleteInstance throws, so derived types must override
 * it. Equals and GetHashCode both come from the pointer address, so equal wrappers always get
 * equal hash codes.
 */
namespace NativeHandles
{
    public abstract class ShapeClassifierNativeBase : System.IDisposable, System.ICloneable
    {
        #region Internal members

        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::TopOpeBRepTool_ShapeClassifier* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize = false;

        #endregion

        /// <summary>构造本包装类实例</summary>
        /// <param name="instance">本包装类实例的内存地址.</param>
        /// <param name="deleteOnFinalize">是否在垃圾回收时主动销毁本实例的内存.</param>
        public unsafe ShapeClassifierNativeBase(global::TopOpeBRepTool_ShapeClassifier* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>构造本包装类实例</summary>
        /// <param name="instance">本包装类实例的内存地址.</param>
        /// <remarks>垃圾回收时会主动销毁本实例的内存.</remarks>
        public unsafe ShapeClassifierNativeBase(global::TopOpeBRepTool_ShapeClassifier* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region IDisposable 成员

        /// <summary>
        /// DeleteInstance must run while _NativeInstance still holds the address; only after that
        /// are the flag and the pointer cleared. Because the pointer ends null, repeated calls do
        /// nothing. Example: an owning wrapper disposed twice deletes once, because the second call
        /// finds IsDisposed true.
        /// </summary>
        private unsafe void DisposeHelper()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>更新本托管类包含的非托管实例的指针值.</summary>
        /// <param name="instance">本托管类包含的非托管实例的指针.</param>
        /// <remarks>托管类拥有且与新指针不同时，销毁掉托管类之前包含的非托管实例的指针所指向的内存空间.</remarks>
        public unsafe void SetInstance(global::TopOpeBRepTool_ShapeClassifier* instance)
        {
            // Deletes the previous instance only when this wrapper owns it and the new
            // pointer differs. The flag carries over to the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            // Example: an owning wrapper holding address A that is given A again deletes nothing.
            // Given null, it deletes A and then holds nothing, so a later Dispose finds it
            // disposed and skips DeleteInstance.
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
                // GC.KeepAlive keeps the wrapper reachable until the address is copied, so its
                // finalizer cannot free the object during the read.
                System.GC.KeepAlive(this);
                return result;
            }

            set
            {
                global::TopOpeBRepTool_ShapeClassifier* tempInstance;
                System.IntPtr tempValue = value;
                // IntPtr.Zero maps to a null pointer, so assigning zero to an owning wrapper frees
                // its object and leaves the wrapper disposed.
                if (System.IntPtr.Zero == tempValue)
                    tempInstance = null;
                else
                    tempInstance = (global::TopOpeBRepTool_ShapeClassifier*)tempValue.ToPointer();

                // The old instance is freed, when this wrapper owns it and the new pointer
                // differs, before replacement, the same as SetInstance.
                if (_DeleteOnFinalize && tempInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = tempInstance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>将\p System.IntPtr类型的参数转换为原生类型的实例指针.</summary>
        /// <param name="intPtr">实例指针.</param>

        public static unsafe global::TopOpeBRepTool_ShapeClassifier* To(System.IntPtr intPtr)
        {
            // Turns an IntPtr into the native pointer without touching any wrapper or ownership;
            // zero becomes null.
            if (System.IntPtr.Zero == intPtr) return null;

            return (global::TopOpeBRepTool_ShapeClassifier*)intPtr.ToPointer();
        }

        #endregion

        public virtual object Clone()
        {
            // The base returns null rather than a copy; a duplicate comes only from a derived
            // override.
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
                // Clearing this before Dispose leaves the native object alive for another owner;
                // Dispose then just forgets the pointer.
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

            // Only objects of this wrapper's runtime type or a subtype are compared by pointer, so
            // the result can depend on which operand Equals is called on.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return((byte)(_NativeInstance == (((ShapeClassifierNativeBase)(obj))._NativeInstance) ? 1 : 0) != 0);
            }

            return false;
        }

        /// <summary>计算本实例对应的哈希码.</summary>
        /// <returns>本实例对应的哈希码.</returns>
        /// <remarks>返回内部包含的原生实例指针的值作为该类的哈希码.</remarks>
        public override unsafe int GetHashCode()
        {
            // The unchecked cast keeps only the low 32 bits of the address in 64-bit processes.
            // Distinct pointers may therefore share a hash code, but equal pointers always match.
            return unchecked((int)(_NativeInstance));
        }

        /// <summary>析构原生实例.</summary>
        /// <remarks>本方法必须重载后才可使用.否则将引发异常.</remarks>
        protected virtual void DeleteInstance()
        {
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

            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>垃圾回收时销毁本实例.</summary>
        ~ShapeClassifierNativeBase()
        {
            // Runs only if Dispose() was not called, since Dispose suppresses finalization.
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized
        }
        #endregion
    }
}
