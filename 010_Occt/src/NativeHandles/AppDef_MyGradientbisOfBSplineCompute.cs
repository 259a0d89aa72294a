/*
 * Puts a native AppDef_MyGradientbisOfBSplineCompute behind a managed handle, with a flag
 * recording whether the handle frees it. GradientbisBSplineHandleBase holds the pointer, reports
 * emptiness by whether it is null, and bases Equals and GetHashCode on the address. Dispose, the
 * finalizer, SetInstance and the NativeInstancePtr setter all pass through DeleteInstance. That
 * method throws in the base, and GradientbisBSplineHandle overrides it with a call to
 * Module1.arox. Occt.AppDef_MyGradientbisOfBSplineCompute adds To and Cast, where IntPtr.Zero
 * gives null rather than an empty wrapper, and a Clone that makes a non-owning wrapper over
 * NativeInstance.
 */
namespace NativeHandles {
    /// <summary>
    /// A concrete subclass has to override DeleteInstance. Otherwise disposing an owned, non-null
    /// wrapper raises the base exception.
    /// </summary>
    public abstract class GradientbisBSplineHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// A null _NativeInstance means empty. _DeleteOnFinalize tells every release path whether
        /// to free the object before letting go of it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]protected unsafe AppDef_MyGradientbisOfBSplineCompute* _NativeInstance; [System.Xml.Serialization.XmlIgnore]protected bool _DeleteOnFinalize;
        /// <summary>
        /// Pass false when the object belongs to other code, so this wrapper never frees it.
        /// </summary>
        public unsafe GradientbisBSplineHandleBase(AppDef_MyGradientbisOfBSplineCompute* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize; }
        /// <summary>
        /// Takes ownership by default, so Dispose or the finalizer will free the object.
        /// </summary>
        public unsafe GradientbisBSplineHandleBase(AppDef_MyGradientbisOfBSplineCompute* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

        /// <summary>
        /// Runs only for a wrapper that was never disposed, because Dispose calls
        /// GC.SuppressFinalize.
        /// </summary>
        ~GradientbisBSplineHandleBase() { Destroy(); }
        private void Destroy() { ReleaseNativeInstance(); }
        /// <summary>
        /// On an owned wrapper at a non-null address, DeleteInstance runs once, then flag and
        /// pointer are cleared. Any later call finds IsDisposed true and returns. A pointer set
        /// afterwards is treated as borrowed until the flag is set again.
        /// </summary>
        private unsafe void ReleaseNativeInstance() { if (!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); } _DeleteOnFinalize = false; _NativeInstance = null;}}

        /// <summary>
        /// Whatever object is held is handed to DeleteInstance before the new pointer is stored,
        /// only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(AppDef_MyGradientbisOfBSplineCompute* instance) { if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; }
        /// <summary>
        /// KeepAlive protects the wrapper during the read. The setter frees the current
        /// object, when this wrapper owns it and the new pointer differs, before adopting the
        /// new one, and zero empties the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr { get { System.IntPtr retMarshalled = new System.IntPtr(_NativeInstance); System.GC.KeepAlive(this); return retMarshalled; } set { AppDef_MyGradientbisOfBSplineCompute* instance; var __p = value; if (__p == System.IntPtr.Zero) instance = null; else instance = (AppDef_MyGradientbisOfBSplineCompute*)__p.ToPointer(); if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; System.GC.KeepAlive(this); } }

        /// <summary>
        /// Zero yields null, and other values are cast without validation.
        /// </summary>
        public static unsafe AppDef_MyGradientbisOfBSplineCompute* To(System.IntPtr intPtr) { if (intPtr == System.IntPtr.Zero) return null; return (AppDef_MyGradientbisOfBSplineCompute*)intPtr.ToPointer(); }

        /// <summary>
        /// 获取类型实例的拷贝。注:本接口适用于類型 Occt.AppDef_MyGradientbisOfBSplineCompute.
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
            // A null argument gives false regardless of this wrapper's state.
            if(object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }
            // Accepts obj when it is of this wrapper's runtime type or derives from it, and then
            // compares addresses. Two empty wrappers therefore compare equal.
            if (base.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((GradientbisBSplineHandleBase)obj)._NativeInstance; }
            // Objects of any other type are unequal.
            return false;
        }
        /// <summary>
        /// Only the low 32 bits of the address survive the unchecked cast. For example,
        /// 0x3_0000_0100 hashes to 0x100.
        /// </summary>
        public override unsafe int GetHashCode() { return unchecked((int)(long)_NativeInstance); }

        /// <summary>
        /// 派生类必须于合适的位置可以的条件下实现DeleteInstance函数，以销毁非托管内存
        /// </summary>
        protected virtual void DeleteInstance() { throw new System.Exception("必须自己实现销毁内存!"); }

        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Either value of disposing leads to exactly one ReleaseNativeInstance call.
            if (disposing) { ReleaseNativeInstance(); return; }
            ReleaseNativeInstance();
        }
        /// <summary>
        /// 释放所占非托管内存。本接口不能直接调用，应由具体子类调用。
        /// </summary>
        public void Dispose() { this.Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
    }

    public abstract partial class GradientbisBSplineHandle : GradientbisBSplineHandleBase
    {
        /// <summary>
        /// An empty wrapper is left alone. Otherwise the pointer is passed with 1u to Module1.arox,
        /// and _NativeInstance is nulled so repeating the call does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance() { var instance = (AppDef_MyGradientbisOfBSplineCompute*)_NativeInstance; if (null != instance) { Module1.arox(instance, 1u); _NativeInstance = null; } }
    }
}

namespace Occt
{
    public partial class AppDef_MyGradientbisOfBSplineCompute : NativeHandles.GradientbisBSplineHandle
    {
		/// <summary>
		/// 静态操作：pointer to Occt::AppDef_MyGradientbisOfBSplineCompute.
		/// </summary>
		public new static unsafe global::AppDef_MyGradientbisOfBSplineCompute* To(System.IntPtr instancePtr) { if (instancePtr == System.IntPtr.Zero) return null; return (global::AppDef_MyGradientbisOfBSplineCompute*)instancePtr.ToPointer(); }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MyGradientbisOfBSplineCompute.
		/// </summary>
		public static unsafe AppDef_MyGradientbisOfBSplineCompute Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { AppDef_MyGradientbisOfBSplineCompute __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MyGradientbisOfBSplineCompute((global::AppDef_MyGradientbisOfBSplineCompute*)instance.ToPointer(), deleteOnFinalize); return __RET; }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MyGradientbisOfBSplineCompute.
		/// </summary>
		public static unsafe AppDef_MyGradientbisOfBSplineCompute Cast(System.IntPtr instance) { AppDef_MyGradientbisOfBSplineCompute __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MyGradientbisOfBSplineCompute((global::AppDef_MyGradientbisOfBSplineCompute*)instance.ToPointer()); return __RET; }

        /// <summary>
        /// 注:本接口适用于類型 Occt.AppDef_MyGradientbisOfBSplineCompute.
        /// </summary>
        public override unsafe object Clone() { return new AppDef_MyGradientbisOfBSplineCompute(NativeInstance, false); }
    }
}
