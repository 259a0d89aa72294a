/*
 * Manages a raw pointer to a native GCE2d_MakeScale object inside a disposable .NET wrapper, with
 * _DeleteOnFinalize marking whether the wrapper owns it. Cleanup from Dispose or the finalizer
 * goes through ReleaseNative. That method calls the virtual DeleteInstance only for an owned
 * pointer and then clears both fields, so cleanup happens once. ScaleMaker overrides
 * DeleteInstance with calls to Module1.bbik and Module1.bpiv, because the base version throws.
 * SetInstance and the NativeInstancePtr setter release an owned old pointer before storing a
 * different one. Identity for Equals and GetHashCode is the raw address.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles 
{
    public abstract partial class ScaleMakerBase: System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native address. A null value marks the wrapper as empty for IsDisposed and IsNULL.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::GCE2d_MakeScale* _NativeInstance;
        /// <summary>
        /// True when this wrapper must release the native object itself. False means the pointer is
        /// only borrowed.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// With false, the wrapper never calls DeleteInstance for this pointer unless
        /// DeleteOnFinalize is switched on later.
        /// </summary>
        public unsafe ScaleMakerBase(global::GCE2d_MakeScale* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Defaults to owning the pointer.
        /// </summary>
        public unsafe ScaleMakerBase(global::GCE2d_MakeScale* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Guarded by IsDisposed, so a second Dispose, or a finalizer after Dispose, finds a null
        /// pointer and returns.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // Dispatches to the override in ScaleMaker or another subclass. The base
                    // version throws.
                    this.DeleteInstance();
                }
                // Clearing ownership means a pointer assigned afterwards through SetInstance is
                // not released unless the flag is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        
        // <summary>
        // 用于更新实例
        // </summary>
        public unsafe void SetInstance(global::GCE2d_MakeScale* instance)
        {
            // Frees the old instance only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The flag is kept, so the new pointer is owned exactly when the old one was.
            _NativeInstance = instance;
        }
        
        // <summary>
        // 获取内存地址对象
        // </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            // Gives IntPtr.Zero for an empty wrapper. KeepAlive prevents finalization from freeing
            // the object during the read.
            get
            {
                IntPtr val = new System.IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return val;
            }
            // Zero clears the wrapper. A non-zero value is taken as a GCE2d_MakeScale address as
            // it stands.
            set
            {
                global::GCE2d_MakeScale* tempVar;
                System.IntPtr tempVar2 = value;
                if (tempVar2 == System.IntPtr.Zero)
                {
                    tempVar = null;
                }
                else
                {
                    tempVar = ((global::GCE2d_MakeScale*)(tempVar2.ToPointer()));
                }
                // Assigning a new pointer frees the current one first, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && tempVar != _NativeInstance) DeleteInstance();
                _NativeInstance = tempVar;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts without creating or changing a wrapper. Zero becomes a null pointer.
        /// </summary>
        public static unsafe global::GCE2d_MakeScale* To(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return ((global::GCE2d_MakeScale*)(0));
            }
            return ((global::GCE2d_MakeScale*)(intPtr.ToPointer()));
        }
        
        // / <summary>
        // / 深度复制
        // / </summary>
        // / <returns></returns>
        public virtual object Clone()
        {
            return null;
        }
        
        /// <summary>
        /// Equivalent to IsDisposed.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        
        // / <summary>
        // / 释放对象
        // / </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Looks only at the pointer. A wrapper made with null counts as disposed from the
                // start, and a new pointer set later makes it live again.
                if ((this != null) 
                            && (null != _NativeInstance))
                {
                    return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// Lets callers take or hand over ownership after construction. With false, disposal just
        /// forgets the pointer.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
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
                _DeleteOnFinalize = value;
            }
        }
        
        /// <summary>
        /// Equal only for the same address, and only when obj is an instance of this wrapper's
        /// runtime type. The check is asymmetric between base and derived wrappers, and two empty
        /// wrappers are equal.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            else
            {
                if (this.GetType().IsInstanceOfType(obj))
                {
                    System.GC.KeepAlive(this);
                    return _NativeInstance == ((NativeHandles.ScaleMakerBase)(obj))._NativeInstance;
                }
                return false;
            }
        }
        
        // / <summary>
        // / 重新实现哈希表算法
        // / </summary>
        public override unsafe int GetHashCode()
        {
            // Hash is the address truncated to int, so pointer-equal wrappers always hash alike.
            return ((int)(_NativeInstance));
        }
        
        // / <summary>
        // / 释放内存
        // / </summary>
        protected virtual void DeleteInstance()
        {
            // Only ever called for an owning wrapper, from ReleaseNative, SetInstance or the
            // NativeInstancePtr setter.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit and finalizer-driven disposal behave identically. Both call ReleaseNative.
            if (disposing)
            {
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }
        
        public void Dispose()
        {
            // Calls overload instead of other way around
            // (see http://blogs.msdn.com/b/ericgu/archive/2004/05/05/126607.aspx)
            Dispose(true);
            // Prevents a redundant finalizer run after explicit release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases an owned pointer for a wrapper that was never disposed.
        /// </summary>
        ~ScaleMakerBase()
        {
            Dispose(false);
        }
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
    }
    
    public abstract partial class ScaleMaker: ScaleMakerBase
    {
        
        /// <summary>
        /// A null field makes this a no-op. Otherwise the address goes to Module1.bbik cast to
        /// opencascade.NativeGeom2dTransformationHandle*, then to Module1.bpiv as void*, and the
        /// field is set to null.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::GCE2d_MakeScale* tempVar;
            global::GCE2d_MakeScale* __local = _NativeInstance;
            if ((null != __local))
            {
                tempVar = __local;
                Module1.bbik(((opencascade.NativeGeom2dTransformationHandle*)(tempVar)));
                Module1.bpiv(((void*)(tempVar)));
                _NativeInstance = null;
            }
        }
    }
}
