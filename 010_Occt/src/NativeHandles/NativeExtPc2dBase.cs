/*
 * Wraps a native Extrema_EPCOfExtPC2d pointer and records whether this wrapper owns and must
 * delete it. The constructors set the pointer, and SetInstance or NativeInstancePtr can replace
 * it, first deleting the old object if it is owned and different. All release goes through
 * ReleaseInstance, used by both Dispose and the finalizer, which deletes through the overridable
 * DeleteInstance only when owning and then nulls the pointer so nothing is freed twice. The base
 * DeleteInstance throws, so subclasses supply the actual deletion.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using Occt;
using ComponentModel = System.ComponentModel;

namespace NativeHandles
{
   /// <summary>
   ///  CASCADE对象的C#包装类的基本抽象类
   /// </summary>
   public abstract class NativeExtPc2dBase : System.IDisposable, System.ICloneable
   {
      #region 字段
      /// <summary>
      /// A null value means nothing is wrapped; IsDisposed and IsNULL then return true.
      /// </summary>
      [XmlIgnore]
      protected unsafe Extrema_EPCOfExtPC2d* _NativeInstance;
      /// <summary>
      /// True when release must delete the native object.
      /// </summary>
      [XmlIgnore]
      protected bool _DeleteOnFinalize;
      #endregion

      #region 特殊初始化模式的枚举
      public enum InitMode
      {
         Uninitialized
      }
      #endregion

      #region 构造函数

      public unsafe NativeExtPc2dBase(Extrema_EPCOfExtPC2d* instance, bool deleteOnFinalize)
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = deleteOnFinalize;
      }

      /// <summary>
      /// Defaults to ownership, so disposal or finalization deletes the object.
      /// </summary>
      public unsafe NativeExtPc2dBase(Extrema_EPCOfExtPC2d* instance)
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = true;
      }
      #endregion

      #region 析构函数

      ~NativeExtPc2dBase()
      {
         this.Dispose(false);
      }

      private unsafe void ReleaseInstance()
      {
         // Guarded by the null pointer, so only the first release can delete.
         if (!IsDisposed)
         {
            if (_DeleteOnFinalize)
            {
               DeleteInstance();
            }
            // Resetting both fields leaves the wrapper disposed and non-owning.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
         }
      }

      /// <summary>
      /// The old object is deleted only when this wrapper owns it and the new pointer differs.
      /// </summary>
      public unsafe void SetInstance(Extrema_EPCOfExtPC2d* instance)
      {
         // Ownership is not changed, so the replacement pointer is owned exactly when the previous
         // one was.
         if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

         _NativeInstance = instance;
      }
      #endregion

      #region 属性

      [XmlIgnore]
      [ComponentModel.Browsable(false)]
      public unsafe IntPtr NativeInstancePtr
      {
         get
         {
            IntPtr ret = new IntPtr(_NativeInstance);
            // Stops the collector from finalizing the wrapper until the address has been read.
            GC.KeepAlive(this);
            return ret;
         }
         // The setter deletes the current object only when this wrapper owns it and the new
         // pointer differs before storing the new address.
         set { if (_DeleteOnFinalize && value.ToPointer() != _NativeInstance) DeleteInstance(); _NativeInstance = (Extrema_EPCOfExtPC2d*)value.ToPointer(); GC.KeepAlive(this); }
      }

      public static unsafe new Extrema_EPCOfExtPC2d* To(IntPtr intPtr)
      {
         // Returns null for zero, otherwise the retyped address, without touching ownership.
         if (intPtr == IntPtr.Zero)
            return null;

         return (Extrema_EPCOfExtPC2d*)intPtr.ToPointer();
      }

      public virtual object Clone()
      {
         // Returns null here; derived wrappers return a real copy.
         return null;
      }

      [XmlIgnore]
      [ComponentModel.Browsable(false)]
      public virtual bool IsNULL
      {
         get { return this.IsDisposed; }
      }

      [ComponentModel.Browsable(false)]
      [XmlIgnore]
      public virtual unsafe bool IsDisposed
      {
         get
         {
            // Also true for a wrapper constructed over a null pointer.
            return null == this || (null == _NativeInstance);
         }
      }

      [XmlIgnore]
      [ComponentModel.Browsable(false)]
      public bool DeleteOnFinalize
      {
         get { return _DeleteOnFinalize; }
         set { _DeleteOnFinalize = value; }
      }
      #endregion

      #region 方法
      public unsafe override bool Equals(object obj)
      {
         if (object.ReferenceEquals(null, obj))
         {
            GC.KeepAlive(this);
            return false;
         }

         // obj must be of this wrapper's runtime type or a subtype; the comparison then looks only
         // at native addresses.
         if (this.GetType().IsInstanceOfType(obj))
         {
            GC.KeepAlive(this);
            return (_NativeInstance == ((NativeExtPc2dBase)obj)._NativeInstance);
         }

         return false;
      }

      public unsafe override int GetHashCode()
      {
         // Taken from the address, so wrappers that compare equal hash equally.
         return (int)_NativeInstance;
      }

      #region 内存分配和销毁

      protected virtual void DeleteInstance()
      {
         // Reached when an owning wrapper is released without an override.
         throw new System.Exception(@"必须自己实现销毁内存!");
      }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         // Both paths release identically.
         if (disposing)
         {
            ReleaseInstance();
         }
         else
         {
            ReleaseInstance();
         }
      }

      public void Dispose()
      {
         this.Dispose(true);
         // No finalizer run is needed after an explicit release.
         GC.SuppressFinalize(this);
         GC.KeepAlive(this);
      }
      #endregion
      #endregion

   }
}
