/*
 * Holds a native AppDef_MyBSplGradientOfBSplineCompute behind a managed handle, tracking in one
 * flag whether the handle must free it. BSplGradientHandleBase stores the pointer, answers
 * emptiness from whether it is null, and compares and hashes by address. Its release paths
 * (Dispose, the finalizer, SetInstance and the NativeInstancePtr setter) all call DeleteInstance.
 * BSplGradientHandle overrides DeleteInstance to pass the pointer to Module1.arou and then
 * Module1.bpiv. Occt.AppDef_MyBSplGradientOfBSplineCompute supplies To and Cast, which turn
 * IntPtr.Zero into null, and a Clone that creates a non-owning second wrapper over NativeInstance.
 */
namespace NativeHandles {
    /// <summary>
    /// The base DeleteInstance throws, so only a subclass that overrides it can be disposed while
    /// owning a non-null pointer.
    /// </summary>
    public abstract class BSplGradientHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// _NativeInstance is the wrapped address, null when empty. _DeleteOnFinalize decides
        /// whether dropping or replacing that address first frees the object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]protected unsafe AppDef_MyBSplGradientOfBSplineCompute* _NativeInstance; [System.Xml.Serialization.XmlIgnore]protected bool _DeleteOnFinalize;
        /// <summary>
        /// Lets the caller state ownership. false suits an object that other code will free.
        /// </summary>
        public unsafe BSplGradientHandleBase(AppDef_MyBSplGradientOfBSplineCompute* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize; }
        /// <summary>
        /// The wrapper owns the object by default.
        /// </summary>
        public unsafe BSplGradientHandleBase(AppDef_MyBSplGradientOfBSplineCompute* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

        /// <summary>
        /// Fires only for a wrapper that was not disposed, since Dispose suppresses finalization,
        /// and frees the object if owned.
        /// </summary>
        ~BSplGradientHandleBase() { Destroy(); }
        private void Destroy() { ReleaseNativeInstance(); }
        /// <summary>
        /// The order matters: DeleteInstance runs while the pointer is still set, and only then are
        /// flag and pointer cleared. Once cleared, IsDisposed is true, so later calls return at
        /// once and the object is freed at most once through this path.
        /// </summary>
        private unsafe void ReleaseNativeInstance() { if (!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); } _DeleteOnFinalize = false; _NativeInstance = null;}}

        /// <summary>
        /// The current object is passed to DeleteInstance before replacement by a different pointer,
        /// only when the wrapper owns it.
        /// </summary>
        public unsafe void SetInstance(AppDef_MyBSplGradientOfBSplineCompute* instance) { if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; }
        /// <summary>
        /// KeepAlive prevents the wrapper from being collected during the address read. Assigning
        /// a different pointer frees the held object first when owned, and zero leaves the wrapper empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr { get { System.IntPtr retMarshalled = new System.IntPtr(_NativeInstance); System.GC.KeepAlive(this); return retMarshalled; } set { AppDef_MyBSplGradientOfBSplineCompute* instance; var __p = value; if (__p == System.IntPtr.Zero) instance = null; else instance = (AppDef_MyBSplGradientOfBSplineCompute*)__p.ToPointer(); if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; System.GC.KeepAlive(this); } }

        /// <summary>
        /// Zero maps to null; other values are reinterpreted without checks.
        /// </summary>
        public static unsafe AppDef_MyBSplGradientOfBSplineCompute* To(System.IntPtr intPtr) { if (intPtr == System.IntPtr.Zero) return null; return (AppDef_MyBSplGradientOfBSplineCompute*)intPtr.ToPointer(); }

        /// <summary>
        /// 获取类型实例的拷贝。注:本接口适用于類型 Occt.AppDef_MyBSplGradientOfBSplineCompute.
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
            // Comparing with null always yields false.
            if(object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }
            // Two wrappers holding address 0x1000 are equal when obj is of this wrapper's runtime
            // type or a subtype of it. Two empty ones are equal as well.
            if (base.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((BSplGradientHandleBase)obj)._NativeInstance; }
            // Objects of unrelated types never match.
            return false;
        }
        /// <summary>
        /// Uses the low 32 bits of the address, consistent with address-based Equals.
        /// </summary>
        public override unsafe int GetHashCode() { return unchecked((int)(long)_NativeInstance); }

        /// <summary>
        /// 派生类必须于合适的位置可以的条件下实现DeleteInstance函数，以销毁非托管内存
        /// </summary>
        protected virtual void DeleteInstance() { throw new System.Exception("必须自己实现销毁内存!"); }

        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // A disposing value of true or false leads to the same single release.
            if (disposing) { ReleaseNativeInstance(); return; }
            ReleaseNativeInstance();
        }
        /// <summary>
        /// 释放所占非托管内存。本接口不能直接调用，应由具体子类调用。
        /// </summary>
        public void Dispose() { this.Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
    }

    public abstract partial class BSplGradientHandle : BSplGradientHandleBase
    {
        /// <summary>
        /// Returns early for an empty wrapper. Otherwise it hands the pointer to Module1.arou and
        /// then Module1.bpiv, and nulls _NativeInstance so a second call is a no-op.
        /// </summary>
        protected override unsafe void DeleteInstance() { var instance = (AppDef_MyBSplGradientOfBSplineCompute*)_NativeInstance; if (null != instance) { Module1.arou(instance); Module1.bpiv(instance); _NativeInstance = null; } }
    }
}

namespace Occt
{
    public partial class AppDef_MyBSplGradientOfBSplineCompute : NativeHandles.BSplGradientHandle
    {
		/// <summary>
		/// 静态操作：pointer to Occt::AppDef_MyBSplGradientOfBSplineCompute.
		/// </summary>
		public new static unsafe global::AppDef_MyBSplGradientOfBSplineCompute* To(System.IntPtr instancePtr) { if (instancePtr == System.IntPtr.Zero) return null; return (global::AppDef_MyBSplGradientOfBSplineCompute*)instancePtr.ToPointer(); }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MyBSplGradientOfBSplineCompute.
		/// </summary>
		public static unsafe AppDef_MyBSplGradientOfBSplineCompute Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { AppDef_MyBSplGradientOfBSplineCompute __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MyBSplGradientOfBSplineCompute((global::AppDef_MyBSplGradientOfBSplineCompute*)instance.ToPointer(), deleteOnFinalize); return __RET; }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MyBSplGradientOfBSplineCompute.
		/// </summary>
		public static unsafe AppDef_MyBSplGradientOfBSplineCompute Cast(System.IntPtr instance) { AppDef_MyBSplGradientOfBSplineCompute __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MyBSplGradientOfBSplineCompute((global::AppDef_MyBSplGradientOfBSplineCompute*)instance.ToPointer()); return __RET; }

        /// <summary>
        /// 注:本接口适用于類型 Occt.AppDef_MyBSplGradientOfBSplineCompute.
        /// </summary>
        public override unsafe object Clone() { return new AppDef_MyBSplGradientOfBSplineCompute(NativeInstance, false); }
    }
}
