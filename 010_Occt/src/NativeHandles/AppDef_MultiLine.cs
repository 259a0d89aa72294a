/*
 * Wraps a native AppDef_MultiLine object in a managed handle that either owns it or only borrows
 * it. MultiLineHandleBase keeps the raw pointer and an ownership flag. Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter all release through the virtual DeleteInstance.
 * MultiLineHandle overrides DeleteInstance to hand the pointer to Module1 routines and then clear
 * it. Occt.AppDef_MultiLine adds static To and Cast helpers that map IntPtr.Zero to null rather
 * than to an empty wrapper. Its Clone builds a second wrapper over NativeInstance with
 * deleteOnFinalize set to false.
 */
namespace NativeHandles {
    /// <summary>
    /// A null pointer is the empty state that IsDisposed and IsNULL report. Subclasses must
    /// override DeleteInstance, because the base version throws, and that throw would come out of
    /// Dispose or the finalizer for any owned, non-null instance.
    /// </summary>
    public abstract class MultiLineHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// _NativeInstance is null when the wrapper is empty. _DeleteOnFinalize marks ownership:
        /// DeleteInstance is reached only while it is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]protected unsafe AppDef_MultiLine* _NativeInstance; [System.Xml.Serialization.XmlIgnore]protected bool _DeleteOnFinalize;
        /// <summary>
        /// Pass false for an object that other code frees, so disposing this wrapper only forgets
        /// the address. U1 marshals the flag as a single byte.
        /// </summary>
        public unsafe MultiLineHandleBase(AppDef_MultiLine* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize; }
        /// <summary>
        /// Assumes ownership, so Dispose or the finalizer will free the object through
        /// DeleteInstance. A null pointer gives an empty wrapper with nothing to free.
        /// </summary>
        public unsafe MultiLineHandleBase(AppDef_MultiLine* instance) { _NativeInstance = instance; _DeleteOnFinalize = true; }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees
        /// an owned object on the finalizer thread.
        /// </summary>
        ~MultiLineHandleBase() { Destroy(); }
        private void Destroy() { ReleaseNativeInstance(); }
        /// <summary>
        /// Does nothing on an empty wrapper, so calling Dispose twice is harmless. Otherwise it
        /// frees the object only when owned, then clears both flag and pointer. A pointer adopted
        /// later through SetInstance is therefore treated as borrowed until DeleteOnFinalize is set
        /// again.
        /// </summary>
        private unsafe void ReleaseNativeInstance() { if (!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); } _DeleteOnFinalize = false; _NativeInstance = null;}}

        /// <summary>
        /// DeleteInstance runs before a different pointer is stored only when _DeleteOnFinalize is true,
        /// so a borrowed previous object is left alive.
        /// </summary>
        public unsafe void SetInstance(AppDef_MultiLine* instance) { if (_DeleteOnFinalize && instance != _NativeInstance) { DeleteInstance(); } _NativeInstance = instance; }
        /// <summary>
        /// KeepAlive keeps the wrapper from being collected while the raw address is read. The
        /// setter frees an owned current object through DeleteInstance before adopting another address,
        /// and a zero IntPtr leaves the wrapper empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr { get { System.IntPtr retMarshalled = new System.IntPtr(_NativeInstance); System.GC.KeepAlive(this); return retMarshalled; } set { AppDef_MultiLine* instance; var __p = value; if (__p == System.IntPtr.Zero) instance = null; else instance = (AppDef_MultiLine*)__p.ToPointer(); if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; System.GC.KeepAlive(this); } }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer; any other address is cast as it is.
        /// </summary>
        public static unsafe AppDef_MultiLine* To(System.IntPtr intPtr) { if (intPtr == System.IntPtr.Zero) return null; return (AppDef_MultiLine*)intPtr.ToPointer(); }

        /// <summary>
        /// 获取类型实例的拷贝。注:本接口适用于類型 Occt.AppDef_MultiLine.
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
            // A null argument is never equal, not even to an empty wrapper.
            if(object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }
            // Matches when obj's runtime type is this wrapper's runtime type or derives from it,
            // and then compares addresses only. Two empty wrappers of one type are equal because
            // both hold null.
            if (base.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((MultiLineHandleBase)obj)._NativeInstance; }
            return false;
        }
        /// <summary>
        /// Keeps the low 32 bits of the address, so 0x1_0000_0040 hashes to 0x40. Equal addresses
        /// always give equal hashes, which agrees with Equals.
        /// </summary>
        public override unsafe int GetHashCode() { return unchecked((int)(long)_NativeInstance); }

        /// <summary>
        /// 派生类必须于合适的位置可以的条件下实现DeleteInstance函数，以销毁非托管内存
        /// </summary>
        protected virtual void DeleteInstance() { throw new System.Exception("必须自己实现销毁内存!"); }

        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both paths end in one ReleaseNativeInstance call. The early return only skips a
            // second call, which would find the pointer already null.
            if (disposing) { ReleaseNativeInstance(); return; }
            ReleaseNativeInstance();
        }
        /// <summary>
        /// 释放所占非托管内存。本接口不能直接调用，应由具体子类调用。
        /// </summary>
        public void Dispose() { this.Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
    }

    public abstract partial class MultiLineHandle : MultiLineHandleBase
    {
        /// <summary>
        /// Skips an empty wrapper. Otherwise it passes the pointer, viewed as
        /// opencascade.NativeObject*, to Module1.army and then to Module1.bpiv, and nulls
        /// _NativeInstance so a repeated call does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance() { var instance = (AppDef_MultiLine*)_NativeInstance; if (null != instance) { Module1.army((opencascade.NativeObject*)instance); Module1.bpiv(instance); _NativeInstance = null; } }
    }
}

namespace Occt
{
    public partial class AppDef_MultiLine : NativeHandles.MultiLineHandle
    {
		/// <summary>
		/// 静态操作：pointer to Occt::AppDef_MultiLine.
		/// </summary>
		public new static unsafe global::AppDef_MultiLine* To(System.IntPtr instancePtr) { if (instancePtr == System.IntPtr.Zero) return null; return (global::AppDef_MultiLine*)instancePtr.ToPointer(); }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MultiLine.
		/// </summary>
		public static unsafe AppDef_MultiLine Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) { AppDef_MultiLine __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MultiLine((global::AppDef_MultiLine*)instance.ToPointer(), deleteOnFinalize); return __RET; }

		/// <summary>
		/// 静态操作：convert to Occt.AppDef_MultiLine.
		/// </summary>
		public static unsafe AppDef_MultiLine Cast(System.IntPtr instance) { AppDef_MultiLine __RET; if (instance == System.IntPtr.Zero) __RET = null; else __RET = new AppDef_MultiLine((global::AppDef_MultiLine*)instance.ToPointer()); return __RET; }

        /// <summary>
        /// 注:本接口适用于類型 Occt.AppDef_MultiLine.
        /// </summary>
        public override unsafe object Clone() { return new AppDef_MultiLine(NativeInstance, false); }
    }
}
