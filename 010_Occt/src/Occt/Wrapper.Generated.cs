/*
 * Declares an empty sealed BRepOffset class and three parallel wrapper bases, one per native
 * pointer type, that share one lifetime contract. Each base stores a raw pointer and an ownership
 * flag. Dispose and the finalizer both go through DisposeUnmanaged, which calls DeleteInstance
 * only when the flag is set and then clears both fields, so a second disposal does nothing. The
 * base DeleteInstance throws, and the abstract partial subclasses override it to pass the pointer
 * to Module1 release functions. Equality and hashing follow the pointer, not the wrapper object.
 */
namespace Occt {
   /// <summary>
   /// Holds no state and has only a parameterless constructor.
   /// </summary>
   public sealed class BRepOffset {
      public  BRepOffset() {
      }


   }
}
namespace NativeHandles {
   /// <summary>
   /// Base for wrappers around a native Inter2d pointer; a subclass must supply DeleteInstance, and
   /// Inter2dNativeBase below does.
   /// </summary>
   public abstract class Inter2dObjectBase : System.IDisposable, System.ICloneable {
      /// <summary>
      /// Raw native pointer. Zero means empty or already released, and that is all IsDisposed
      /// tests.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore ]
      protected unsafe global::BRepOffset_Inter2d* _NativeInstance;
      /// <summary>
      /// Ownership flag: when true, disposal and pointer replacement call DeleteInstance on the
      /// current pointer.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore ]
      protected bool _DeleteOnFinalize ;
      public unsafe Inter2dObjectBase(global::BRepOffset_Inter2d* instance,bool deleteOnFinalize) {
         _NativeInstance = instance;
         _DeleteOnFinalize = deleteOnFinalize;
      }
      /// <summary>
      /// Defaults to owning, so this wrapper will release the pointer on disposal; a borrowed
      /// pointer needs the other constructor with false.
      /// </summary>
      public unsafe Inter2dObjectBase(global::BRepOffset_Inter2d* instance) {
         _NativeInstance = instance;
         _DeleteOnFinalize = true;
      }
      /// <summary>
      /// Finalization takes the same DisposeUnmanaged path as Dispose(), so an owned pointer that
      /// was never disposed explicitly is released from the finalizer.
      /// </summary>
      ~Inter2dObjectBase () {
      Dispose(false);
      }
      private unsafe void DisposeUnmanaged() {
         // The guard makes disposal repeatable: the first call releases and zeroes the pointer,
         // and a second call sees IsDisposed true and returns.
         if (!IsDisposed) {
            if (_DeleteOnFinalize) DeleteInstance ();
            // Clearing the flag means a pointer later assigned through NativeInstancePtr or
            // SetInstance is not owned, so it will not be released.
            _DeleteOnFinalize = false;
            _NativeInstance = (global::BRepOffset_Inter2d*)0;
         }
      }
      /// <summary>
      /// Frees the current object only when this wrapper owns it and the new pointer differs,
      /// then adopts the new pointer without changing ownership.
      /// </summary>
      public unsafe void SetInstance(global::BRepOffset_Inter2d* instance) {
         if (_DeleteOnFinalize&&instance != _NativeInstance) DeleteInstance ();
         _NativeInstance = instance;
      }
      [System.ComponentModel.Browsable (false)]
      [System.Xml.Serialization.XmlIgnore ]
      public unsafe System.IntPtr NativeInstancePtr {
         get {
            // Returns IntPtr.Zero once the wrapper is disposed.
            var ret = new System.IntPtr((void*) _NativeInstance);
            System.GC.KeepAlive(this);
            return ret;
         }
         // Assigning frees the old native object first, only when this wrapper owns it and
         // the new pointer differs.
         set {
            global::BRepOffset_Inter2d* __result0;
            // IntPtr.Zero maps to a null pointer. Example: an owning wrapper holding P that is
            // assigned Zero releases P through DeleteInstance, ends with a zero pointer and
            // reports IsDisposed, while its flag stays true.
            if ((System.IntPtr.Zero != value)) __result0 = ((global::BRepOffset_Inter2d*)value.ToPointer()); else  __result0 = (global::BRepOffset_Inter2d*)0;
            var __nativeInstance = __result0;
            if (_DeleteOnFinalize&&__nativeInstance != _NativeInstance) DeleteInstance ();
            _NativeInstance = __nativeInstance;
            System.GC.KeepAlive(this);
         }
      }
      public static unsafe global::BRepOffset_Inter2d* To(System.IntPtr intPtr) {
         if ((intPtr == System.IntPtr.Zero)) return null;
         return (global::BRepOffset_Inter2d*)intPtr.ToPointer();
      }
      /// <summary>
      /// The base returns null; the concrete wrappers override it to return a wrapper over the same
      /// pointer.
      /// </summary>
      public virtual object Clone() {
         return null;
      }
      [System.Xml.Serialization.XmlIgnore ]
      [System.ComponentModel.Browsable (false)]
      public virtual bool IsNULL {
         [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         get {
            // Always the same value as IsDisposed.
            var __result0 = this.IsDisposed;
            return __result0;
         }
      }
      [System.ComponentModel.Browsable (false)]
      [System.Xml.Serialization.XmlIgnore ]
      public virtual unsafe bool IsDisposed {
         [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         get {
            bool __result0;
            // True whenever the pointer is zero, whether it was never set, was disposed or was
            // assigned IntPtr.Zero.
            if (((null != this)&&((_NativeInstance == (global::BRepOffset_Inter2d*)0) ==false))) __result0 = false;
            else  __result0 = true;
            return __result0;
         }
      }
      [System.ComponentModel.Browsable (false)]
      [System.Xml.Serialization.XmlIgnore ]
      public bool DeleteOnFinalize {
         [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         get {
            var __result0 = this._DeleteOnFinalize;
            return __result0;
         }
         [param: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         set {
            // Changing the flag changes who releases the object: false before Dispose leaves the
            // native object alive, and true makes this wrapper release it.
            _DeleteOnFinalize = value;
         }
      }
      [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
      public override unsafe bool Equals(object obj) {
         if (object.ReferenceEquals(null , obj)) {
            System.GC.KeepAlive(this);
            return false;
         }
         // obj counts only if it is an instance of this wrapper's runtime type, including
         // subclasses; then only the native pointers are compared. Example: a wrapper and its
         // Clone share one pointer and are Equal, though only one of them owns it.
         if (this.GetType().IsInstanceOfType(obj)) {
            {
               System.GC.KeepAlive(this);
               return (_NativeInstance==((Inter2dObjectBase)obj )._NativeInstance);
            }
         }
         return false;
      }
      public override unsafe int GetHashCode() {
         // The hash comes from the pointer alone, so wrappers that are Equal by pointer hash
         // alike.
         return ((int)_NativeInstance);
      }
      /// <summary>
      /// Throws unless overridden. An owning wrapper whose class has no override therefore throws
      /// from Dispose, from the finalizer or when its pointer is replaced.
      /// </summary>
      protected virtual void DeleteInstance() {
         throw new System.Exception("必须自己实现销毁内存!");
      }
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions ]
      protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
         // Both the disposing and the finalizing branch do the same work, because the wrapper
         // holds only the native pointer.
         if (A_0) {
            {
               this.DisposeUnmanaged();
            }
         }
         else {
            this.DisposeUnmanaged();
         }
      }
      public void Dispose() {
         this.Dispose(true);
         // SuppressFinalize after the release skips the finalizer, which would find nothing left
         // to do anyway.
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
      public enum  InitMode {
         Uninitialized = 0,
      }
   }
}
namespace NativeHandles {
   public abstract partial class Inter2dNativeBase : Inter2dObjectBase {
      /// <summary>
      /// Releases a nonzero pointer through Module1.bpiv and zeroes the field. A zero pointer is
      /// left alone, so a second call has no effect.
      /// </summary>
      protected override unsafe void DeleteInstance() {
         var __nativeInstance = this._NativeInstance;
         if ((__nativeInstance != (global::BRepOffset_Inter2d*)0)) {
            {
               Occt.Module1.bpiv((void*)__nativeInstance);
               this._NativeInstance = (global::BRepOffset_Inter2d*)0;
            }
         }
      }
   }
}
namespace NativeHandles {
   /// <summary>
   /// Same contract as Inter2dObjectBase, for a native Inter3d pointer; Inter3dNativeBase supplies
   /// the release.
   /// </summary>
   public abstract class NativeObject3dBase : System.IDisposable, System.ICloneable {
      [System.Xml.Serialization.XmlIgnore ]
      protected unsafe global::BRepOffset_Inter3d* _NativeInstance;
      [System.Xml.Serialization.XmlIgnore ]
      protected bool _DeleteOnFinalize ;
      public unsafe NativeObject3dBase(global::BRepOffset_Inter3d* instance,bool deleteOnFinalize) {
         _NativeInstance = instance;
         _DeleteOnFinalize = deleteOnFinalize;
      }
      public unsafe NativeObject3dBase(global::BRepOffset_Inter3d* instance) {
         _NativeInstance = instance;
         _DeleteOnFinalize = true;
      }
      ~NativeObject3dBase () {
      Dispose(false);
      }
      private unsafe void DisposeUnmanaged() {
         // Releases only a nonzero, owned pointer, then clears both fields, the same as the
         // Inter2d base.
         if (!IsDisposed) {
            if (_DeleteOnFinalize) DeleteInstance ();
            _DeleteOnFinalize = false;
            _NativeInstance = (global::BRepOffset_Inter3d*)0;
         }
      }
      /// <summary>
      /// Frees the current object only when this wrapper owns it
      /// and the new pointer differs.
      /// </summary>
      public unsafe void SetInstance(global::BRepOffset_Inter3d* instance) {
         // DeleteInstance zeroes the field before the new pointer is stored, and the ownership
         // flag carries over to the new pointer.
         if (_DeleteOnFinalize&&instance != _NativeInstance) DeleteInstance ();
         _NativeInstance = instance;
      }
      [System.ComponentModel.Browsable (false)]
      [System.Xml.Serialization.XmlIgnore ]
      public unsafe System.IntPtr NativeInstancePtr {
         get {
            var ret = new System.IntPtr((void*) _NativeInstance);
            System.GC.KeepAlive(this);
            return ret;
         }
         set {
            global::BRepOffset_Inter3d* __result0;
            if ((System.IntPtr.Zero != value)) __result0 = ((global::BRepOffset_Inter3d*)value.ToPointer()); else  __result0 = (global::BRepOffset_Inter3d*)0;
            var __nativeInstance = __result0;
            // The old instance is freed before the new one is stored, only when this wrapper
            // owns it and the new pointer differs.
            if (_DeleteOnFinalize&&__nativeInstance != _NativeInstance) DeleteInstance ();
            _NativeInstance = __nativeInstance;
            System.GC.KeepAlive(this);
         }
      }
      public static unsafe global::BRepOffset_Inter3d* To(System.IntPtr intPtr) {
         if ((intPtr == System.IntPtr.Zero)) return null;
         return (global::BRepOffset_Inter3d*)intPtr.ToPointer();
      }
      public virtual object Clone() {
         return null;
      }
      [System.Xml.Serialization.XmlIgnore ]
      [System.ComponentModel.Browsable (false)]
      public virtual bool IsNULL {
         [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         get {
            var __result0 = this.IsDisposed;
            return __result0;
         }
      }
      [System.ComponentModel.Browsable (false)]
      [System.Xml.Serialization.XmlIgnore ]
      public virtual unsafe bool IsDisposed {
         [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         get {
            bool __result0;
            // True exactly when the stored pointer is zero.
            if (((null != this)&&((_NativeInstance == (global::BRepOffset_Inter3d*)0) ==false))) __result0 = false;
            else  __result0 = true;
            return __result0;
         }
      }
      [System.ComponentModel.Browsable (false)]
      [System.Xml.Serialization.XmlIgnore ]
      public bool DeleteOnFinalize {
         [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         get {
            var __result0 = this._DeleteOnFinalize;
            return __result0;
         }
         [param: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         set {
            _DeleteOnFinalize = value;
         }
      }
      [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
      public override unsafe bool Equals(object obj) {
         if (object.ReferenceEquals(null , obj)) {
            System.GC.KeepAlive(this);
            return false;
         }
         if (this.GetType().IsInstanceOfType(obj)) {
            {
               System.GC.KeepAlive(this);
               // Equality is by native pointer, so a non-owning Clone equals its source.
               return (_NativeInstance==((NativeObject3dBase)obj )._NativeInstance);
            }
         }
         return false;
      }
      public override unsafe int GetHashCode() {
         return ((int)_NativeInstance);
      }
      protected virtual void DeleteInstance() {
         // Throws unless a subclass overrides it.
         throw new System.Exception("必须自己实现销毁内存!");
      }
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions ]
      protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
         if (A_0) {
            {
               this.DisposeUnmanaged();
            }
         }
         else {
            this.DisposeUnmanaged();
         }
      }
      public void Dispose() {
         this.Dispose(true);
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
      public enum  InitMode {
         Uninitialized = 0,
      }
   }
}
namespace NativeHandles {
   public abstract partial class Inter3dNativeBase : NativeObject3dBase {
      /// <summary>
      /// Unlike the Inter2d and Interval releases, this passes the pointer to Module1.ayez first
      /// and only then to Module1.bpiv; the field is zeroed last, and a zero pointer skips both
      /// calls.
      /// </summary>
      protected override unsafe void DeleteInstance() {
         global::BRepOffset_Inter3d* __nativeSelf;
         var __nativeInstance = this._NativeInstance;
         if ((__nativeInstance != (global::BRepOffset_Inter3d*)0)) {
            {
               __nativeSelf = __nativeInstance;
               Occt.Module1.ayez(__nativeSelf);
               Occt.Module1.bpiv((void*)__nativeInstance);
               this._NativeInstance = (global::BRepOffset_Inter3d*)0;
            }
         }
      }
   }
}
namespace NativeHandles {
   /// <summary>
   /// Same contract for a native Interval pointer; IntervalNativeBase supplies the release.
   /// </summary>
   public abstract class NativeObjectIntervalBase : System.IDisposable, System.ICloneable {
      [System.Xml.Serialization.XmlIgnore ]
      protected unsafe global::BRepOffset_Interval* _NativeInstance;
      [System.Xml.Serialization.XmlIgnore ]
      protected bool _DeleteOnFinalize ;
      public unsafe NativeObjectIntervalBase(global::BRepOffset_Interval* instance,bool deleteOnFinalize) {
         _NativeInstance = instance;
         _DeleteOnFinalize = deleteOnFinalize;
      }
      public unsafe NativeObjectIntervalBase(global::BRepOffset_Interval* instance) {
         _NativeInstance = instance;
         _DeleteOnFinalize = true;
      }
      ~NativeObjectIntervalBase () {
      Dispose(false);
      }
      private unsafe void DisposeUnmanaged() {
         if (!IsDisposed) {
            // The object is released only for an owning wrapper; the flag and the pointer are
            // cleared either way.
            if (_DeleteOnFinalize) DeleteInstance ();
            _DeleteOnFinalize = false;
            _NativeInstance = (global::BRepOffset_Interval*)0;
         }
      }
      /// <summary>
      /// Frees the current object only when this wrapper owns it
      /// and the new pointer differs.
      /// </summary>
      public unsafe void SetInstance(global::BRepOffset_Interval* instance) {
         if (_DeleteOnFinalize&&instance != _NativeInstance) DeleteInstance ();
         _NativeInstance = instance;
      }
      [System.ComponentModel.Browsable (false)]
      [System.Xml.Serialization.XmlIgnore ]
      public unsafe System.IntPtr NativeInstancePtr {
         get {
            var ret = new System.IntPtr((void*) _NativeInstance);
            System.GC.KeepAlive(this);
            return ret;
         }
         set {
            global::BRepOffset_Interval* __result0;
            if ((System.IntPtr.Zero != value)) __result0 = ((global::BRepOffset_Interval*)value.ToPointer()); else  __result0 = (global::BRepOffset_Interval*)0;
            var __nativeInstance = __result0;
            // The old instance is freed, when this wrapper owns it and the new pointer differs,
            // before the new one is stored.
            if (_DeleteOnFinalize&&__nativeInstance != _NativeInstance) DeleteInstance ();
            _NativeInstance = __nativeInstance;
            System.GC.KeepAlive(this);
         }
      }
      public static unsafe global::BRepOffset_Interval* To(System.IntPtr intPtr) {
         if ((intPtr == System.IntPtr.Zero)) return null;
         return (global::BRepOffset_Interval*)intPtr.ToPointer();
      }
      public virtual object Clone() {
         return null;
      }
      [System.Xml.Serialization.XmlIgnore ]
      [System.ComponentModel.Browsable (false)]
      public virtual bool IsNULL {
         [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         get {
            var __result0 = this.IsDisposed;
            return __result0;
         }
      }
      [System.ComponentModel.Browsable (false)]
      [System.Xml.Serialization.XmlIgnore ]
      public virtual unsafe bool IsDisposed {
         [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         get {
            bool __result0;
            if (((null != this)&&((_NativeInstance == (global::BRepOffset_Interval*)0) ==false))) __result0 = false;
            else  __result0 = true;
            return __result0;
         }
      }
      [System.ComponentModel.Browsable (false)]
      [System.Xml.Serialization.XmlIgnore ]
      public bool DeleteOnFinalize {
         [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         get {
            var __result0 = this._DeleteOnFinalize;
            return __result0;
         }
         [param: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
         set {
            _DeleteOnFinalize = value;
         }
      }
      [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
      public override unsafe bool Equals(object obj) {
         if (object.ReferenceEquals(null , obj)) {
            System.GC.KeepAlive(this);
            return false;
         }
         if (this.GetType().IsInstanceOfType(obj)) {
            {
               System.GC.KeepAlive(this);
               // Compares native pointers only, so two wrappers over one object are Equal whatever
               // their ownership.
               return (_NativeInstance==((NativeObjectIntervalBase)obj )._NativeInstance);
            }
         }
         return false;
      }
      public override unsafe int GetHashCode() {
         return ((int)_NativeInstance);
      }
      protected virtual void DeleteInstance() {
         // Throws unless overridden, as in the other two bases.
         throw new System.Exception("必须自己实现销毁内存!");
      }
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions ]
      protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
         if (A_0) {
            {
               this.DisposeUnmanaged();
            }
         }
         else {
            this.DisposeUnmanaged();
         }
      }
      public void Dispose() {
         // Releases first, then suppresses finalization so the finalizer does not repeat the work.
         this.Dispose(true);
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
      public enum  InitMode {
         Uninitialized = 0,
      }
   }
}
namespace NativeHandles {
   public abstract partial class IntervalNativeBase : NativeObjectIntervalBase {
      /// <summary>
      /// Releases through Module1.bpiv alone, with no preceding call, and zeroes the field; a zero
      /// pointer is skipped.
      /// </summary>
      protected override unsafe void DeleteInstance() {
         var __nativeInstance = this._NativeInstance;
         if ((__nativeInstance != (global::BRepOffset_Interval*)0)) {
            {
               Occt.Module1.bpiv((void*)__nativeInstance);
               this._NativeInstance = (global::BRepOffset_Interval*)0;
            }
         }
      }
   }
}
