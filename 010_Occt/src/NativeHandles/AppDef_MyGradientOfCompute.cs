/*
 * Manages a native AppDef_MyGradientOfCompute through a managed handle that may own or merely
 * borrow it. GradientHandleBase stores the pointer with an ownership flag and treats a null
 * pointer as empty. Its Dispose, finalizer, SetInstance and NativeInstancePtr setter reach the
 * virtual DeleteInstance, which GradientHandle overrides with one call to Module1.arpa.
 * Occt.AppDef_MyGradientOfCompute adds To and Cast, mapping IntPtr.Zero to null, and a Clone
 * wrapping NativeInstance with deleteOnFinalize false. Equality and hash codes depend only on the
 * stored address.
 */
namespace NativeHandles {
    /// <summary>
    /// Subclasses must replace DeleteInstance, because this base version throws whenever an owned,
    /// non-null pointer is released.
    /// </summary>
    public abstract class GradientHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// While _DeleteOnFinalize is true, the object at _NativeInstance is freed before the
        /// wrapper drops or replaces it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]protected unsafe AppDef_MyGradientOfCompute* _NativeInstance; [System.Xml.Serialization.XmlIgnore]protected bool _DeleteOnFinalize;
        /// <summary>
        /// Choose false for an object freed elsewhere, so this wrapper only forgets the pointer.
        /// </summary>
        public unsafe GradientHandleBase(AppDef_MyGradientOfCompute* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize; }
        /// <summary>
        /// Ownership is assumed, so disposing the wrapper frees the object.
        /// </summary>
        public unsafe GradientHandleBase(AppDef_MyGradientOfCompute* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

        /// <summary>
        /// Called by the garbage collector only when Dispose was skipped, because Dispose
        /// suppresses it.
        /// </summary>
        ~GradientHandleBase() { Destroy(); }
        private void Destroy() { ReleaseNativeInstance(); }
        /// <summary>
        /// Safe to call repeatedly: the first call frees an owned object and nulls the pointer, and
        /// later calls find IsDisposed true. Clearing the flag here means a pointer adopted
        /// afterwards is not freed unless DeleteOnFinalize is set again.
        /// </summary>
        private unsafe void ReleaseNativeInstance() { if (!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); } _DeleteOnFinalize = false; _NativeInstance = null;}}

        /// <summary>
        /// DeleteInstance runs on the held object before replacement by a different pointer only when
        /// the ownership flag is set.
        /// </summary>
        public unsafe void SetInstance(AppDef_MyGradientOfCompute* instance) { if (_DeleteOnFinalize && instance != _NativeInstance) { DeleteInstance(); } _NativeInstance = instance; }
        /// <summary>
        /// KeepAlive guards the wrapper during the read. Assigning a different pointer frees the held
        /// object first when owned, and zero leaves the wrapper empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr { get { System.IntPtr retMarshalled = new System.IntPtr(_NativeInstance); System.GC.KeepAlive(this); return retMarshalled; } set { AppDef_MyGradientOfCompute* instance; var __p = value; if (__p == System.IntPtr.Zero) instance = null; else instance = (AppDef_MyGradientOfCompute*)__p.ToPointer(); if (_DeleteOnFinalize && instance != _NativeInstance) { DeleteInstance(); } _NativeInstance = instance; System.GC.KeepAlive(this); } }

        /// <summary>
        /// The address is cast unchecked, and zero becomes null.
        /// </summary>
        public static unsafe AppDef_MyGradientOfCompute* To(System.IntPtr intPtr) { if (intPtr == System.IntPtr.Zero) return null; return (AppDef_MyGradientOfCompute*)intPtr.ToPointer(); }

        /// <summary>
        /// 获取类型实例的拷贝。注:本接口适用于類型 Occt.AppDef_MyGradientOfCompute.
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
            // Null is unequal even to an empty wrapper.
            if(object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }
            // Requires obj to be of this wrapper's runtime type or a subtype, then compares the
            // two stored addresses.
            if (base.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((GradientHandleBase)obj)._NativeInstance; }
            // Any other object is unequal.
            return false;
        }
        /// <summary>
        /// The address cast to long and then to int keeps its low 32 bits. For example,
        /// 0x2_0000_0008 hashes to 8.
        /// </summary>
        public override unsafe int GetHashCode() { return unchecked((int)(long)_NativeInstance); }

        /// <summary>
        /// 派生类必须于合适的位置可以的条件下实现DeleteInstance函数，以销毁非托管内存
        /// </summary>
        protected virtual void DeleteInstance() { throw new System.Exception("必须自己实现销毁内存!"); }

        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same one release call, and the return avoids a redundant
            // second call.
            if (disposing) { ReleaseNativeInstance(); return; }
            ReleaseNativeInstance();
        }
        /// <summary>
        /// 释放所占非托管内存。本接口不能直接调用，应由具体子类调用。
        /// </summary>
        public void Dispose() { this.Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
    }

    public abstract partial class GradientHandle : GradientHandleBase
    {
        /// <summary>
        /// Empty wrappers are skipped. Otherwise the pointer goes to Module1.arpa together with 1u,
        /// and _NativeInstance is then nulled so later calls do nothing.
        /// </summary>
        protected override unsafe void DeleteInstance() { var instance = (AppDef_MyGradientOfCompute*)_NativeInstance; if (null != instance) { Module1.arpa(instance, 1u); _NativeInstance = null; } }
    }
}

namespace Occt
{
    public partial class AppDef_MyGradientOfCompute : NativeHandles.GradientHandle
    {
		/// <summary>
		/// 静态操作：pointer to Occt::AppDef_MyGradientOfCompute.
		/// </summary>
		public new static unsafe global::AppDef_MyGradientOfCompute* To(System.IntPtr instancePtr) { if (instancePtr == System.IntPtr.Zero) return null; return (global::AppDef_MyGradientOfCompute*)instancePtr.ToPointer(); }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MyGradientOfCompute.
		/// </summary>
		public static unsafe AppDef_MyGradientOfCompute Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { AppDef_MyGradientOfCompute __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MyGradientOfCompute((global::AppDef_MyGradientOfCompute*)instance.ToPointer(), deleteOnFinalize); return __RET; }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MyGradientOfCompute.
		/// </summary>
		public static unsafe AppDef_MyGradientOfCompute Cast(System.IntPtr instance) { AppDef_MyGradientOfCompute __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MyGradientOfCompute((global::AppDef_MyGradientOfCompute*)instance.ToPointer()); return __RET; }

        /// <summary>
        /// 注:本接口适用于類型 Occt.AppDef_MyGradientOfCompute.
        /// </summary>
        public override unsafe object Clone() { return new AppDef_MyGradientOfCompute(NativeInstance, false); }
    }
}
