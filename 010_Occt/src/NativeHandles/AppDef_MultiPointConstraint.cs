/*
 * Gives a native AppDef_MultiPointConstraint a managed handle that either owns or borrows it.
 * MultiPointConstraintHandleBase keeps the pointer and an ownership flag. Every release path
 * (Dispose, the finalizer, SetInstance and the NativeInstancePtr setter) goes through the virtual
 * DeleteInstance, which throws in this base. The real release must therefore come from an override
 * in the chain that Occt.AppDef_MultiPointConstraint inherits through
 * NativeHandles.MultiPointConstraintHandle. The Occt class adds To and Cast, which turn an IntPtr
 * into a pointer or a wrapper with IntPtr.Zero giving null, and a Clone that wraps NativeInstance
 * with ownership off.
 */
namespace NativeHandles {
    /// <summary>
    /// The wrapper counts as empty exactly when its pointer is null; IsDisposed and IsNULL both
    /// read that. Equality and hashing depend only on the address.
    /// </summary>
    public abstract class MultiPointConstraintHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// While the flag is true, the held object goes to DeleteInstance before it is dropped or
        /// replaced. While it is false, the wrapper only forgets the address.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]protected unsafe AppDef_MultiPointConstraint* _NativeInstance; [System.Xml.Serialization.XmlIgnore]protected bool _DeleteOnFinalize;
        /// <summary>
        /// Use false when something else frees the object, so disposing or collecting this wrapper
        /// leaves the object intact.
        /// </summary>
        public unsafe MultiPointConstraintHandleBase(AppDef_MultiPointConstraint* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize; }
        /// <summary>
        /// Defaults the flag to true, making this wrapper responsible for freeing the object.
        /// </summary>
        public unsafe MultiPointConstraintHandleBase(AppDef_MultiPointConstraint* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

        /// <summary>
        /// Reached only when Dispose never ran, since Dispose calls GC.SuppressFinalize.
        /// </summary>
        ~MultiPointConstraintHandleBase() { Destroy(); }
        /// <summary>
        /// The finalizer and Dispose(bool) share this single release path.
        /// </summary>
        private void Destroy() { ReleaseNativeInstance(); }
        /// <summary>
        /// Trace for an owned wrapper with a non-null address: DeleteInstance runs once, then the
        /// flag becomes false and the pointer null. A second call sees IsDisposed true and returns
        /// at once.
        /// </summary>
        private unsafe void ReleaseNativeInstance() { if (!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); } _DeleteOnFinalize = false; _NativeInstance = null;}}

        /// <summary>
        /// DeleteInstance is called on the current object before a different pointer is stored,
        /// when _DeleteOnFinalize is true.
        /// </summary>
        public unsafe void SetInstance(AppDef_MultiPointConstraint* instance) { if (_DeleteOnFinalize && instance != _NativeInstance) { DeleteInstance(); } _NativeInstance = instance; }
        /// <summary>
        /// KeepAlive stops the wrapper from being collected while the address is read. The setter
        /// frees an owned held object first when it is replaced, and IntPtr.Zero leaves the wrapper empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr { get { System.IntPtr retMarshalled = new System.IntPtr(_NativeInstance); System.GC.KeepAlive(this); return retMarshalled; } set { AppDef_MultiPointConstraint* instance; var __p = value; if (__p == System.IntPtr.Zero) instance = null; else instance = (AppDef_MultiPointConstraint*)__p.ToPointer(); if (_DeleteOnFinalize && instance != _NativeInstance) { DeleteInstance(); } _NativeInstance = instance; System.GC.KeepAlive(this); } }

        /// <summary>
        /// No check is made of what the address points to.
        /// </summary>
        public static unsafe AppDef_MultiPointConstraint* To(System.IntPtr intPtr) { if (intPtr == System.IntPtr.Zero) return null; return (AppDef_MultiPointConstraint*)intPtr.ToPointer(); }

        /// <summary>
        /// 获取类型实例的拷贝。注:本接口适用于類型 Occt.AppDef_MultiPointConstraint.
        /// </summary>
        public virtual object Clone() { return null; }
        public enum InitMode
        {Uninitialized = 0}

        /// <summary>
        /// 判断类型实例是否为空。本接口不能直接调用，应由具体子类调用。
        /// </summary>
        [System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get { return IsDisposed; } }

        /// <summary>
        /// 判断非托管内存是否已经被销毁的标志位。True, 已经销毁; false,尚未销毁。
        /// </summary>
        [System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get { return (null == this) || (null == _NativeInstance); } }

        /// <summary>
        /// 判断对象是否随着垃圾回收被销毁非托管内存。True, 是。false,否。
        /// </summary>
        [System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get { return _DeleteOnFinalize; } [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]set { _DeleteOnFinalize = value; } }

        /// <summary>
        /// 相等判断：类型相同；内存地址相同。
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Returns false for null even when this wrapper is itself empty.
            if(object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }
            // IsInstanceOfType accepts obj of this wrapper's runtime type or a subtype. The result
            // then depends only on whether both hold the same address.
            if (base.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((MultiPointConstraintHandleBase)obj)._NativeInstance; }
            // Any other type is unequal, even at the same address.
            return false;
        }
        /// <summary>
        /// On a 64-bit process the address is cut to its low 32 bits. For example, 0x7FFF_8000_1234
        /// gives 0x8000_1234, which is -2147478988 as an int.
        /// </summary>
        public override unsafe int GetHashCode() { return unchecked((int)(long)_NativeInstance); }

        /// <summary>
        /// 派生类必须于合适的位置可以的条件下实现DeleteInstance函数，以销毁非托管内存
        /// </summary>
        protected virtual void DeleteInstance() { throw new System.Exception("必须自己实现销毁内存!"); }

        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // With either flag value the result is one ReleaseNativeInstance call. A repeat would
            // see a null pointer and do nothing.
            if (disposing) { ReleaseNativeInstance(); return; }
            ReleaseNativeInstance();
        }
        /// <summary>
        /// 释放所占非托管内存。本接口不能直接调用，应由具体子类调用。
        /// </summary>
        public void Dispose() { this.Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
    }
}

namespace Occt
{
    public partial class AppDef_MultiPointConstraint : NativeHandles.MultiPointConstraintHandle
    {
		/// <summary>
		/// 静态操作：pointer to Occt::AppDef_MultiPointConstraint.
		/// </summary>
		public new static unsafe global::AppDef_MultiPointConstraint* To(System.IntPtr instancePtr) { if (instancePtr == System.IntPtr.Zero) return null; return (global::AppDef_MultiPointConstraint*)instancePtr.ToPointer(); }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MultiPointConstraint.
		/// </summary>
		public static unsafe AppDef_MultiPointConstraint Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { AppDef_MultiPointConstraint __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MultiPointConstraint((global::AppDef_MultiPointConstraint*)instance.ToPointer(), deleteOnFinalize); return __RET; }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MultiPointConstraint.
		/// </summary>
		public static unsafe AppDef_MultiPointConstraint Cast(System.IntPtr instance) { AppDef_MultiPointConstraint __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MultiPointConstraint((global::AppDef_MultiPointConstraint*)instance.ToPointer()); return __RET; }

        /// <summary>
        /// 注:本接口适用于類型 Occt.AppDef_MultiPointConstraint.
        /// </summary>
        public override unsafe object Clone() { return new AppDef_MultiPointConstraint(NativeInstance, false); }
    }
}
