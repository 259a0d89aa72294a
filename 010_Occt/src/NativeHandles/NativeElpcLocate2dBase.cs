/*
 * Holds a native Extrema_EPCOfELPCOfLocateExtPC2d pointer together with a flag saying whether this
 * wrapper deletes it. The constructors set both fields, and SetInstance or the NativeInstancePtr
 * setter replace the pointer, deleting the old one first when it is owned and different. Dispose
 * and the finalizer share ReleaseInstance, which deletes through the overridable DeleteInstance
 * only when owning and then nulls the pointer, so later calls find nothing to free. The
 * DeleteInstance defined here throws, so a derived class has to supply the real deletion.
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
   public abstract class NativeElpcLocate2dBase : System.IDisposable, System.ICloneable
   {
      #region 字段
      /// <summary>
      /// A null pointer marks the wrapper as disposed.
      /// </summary>
      [XmlIgnore]
      protected unsafe Extrema_EPCOfELPCOfLocateExtPC2d* _NativeInstance;
      /// <summary>
      /// Decides whether release deletes the native object; false means another party owns it.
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

      public unsafe NativeElpcLocate2dBase(Extrema_EPCOfELPCOfLocateExtPC2d* instance, bool deleteOnFinalize)
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = deleteOnFinalize;
      }

      /// <summary>
      /// Sets ownership to true, so this wrapper deletes the object when released.
      /// </summary>
      public unsafe NativeElpcLocate2dBase(Extrema_EPCOfELPCOfLocateExtPC2d* instance)
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = true;
      }
      #endregion

      #region 析构函数

      ~NativeElpcLocate2dBase()
      {
         this.Dispose(false);
      }

      private unsafe void ReleaseInstance()
      {
         // Once the pointer is null, nothing is deleted again, which makes repeated Dispose calls
         // harmless.
         if (!IsDisposed)
         {
            if (_DeleteOnFinalize)
            {
               DeleteInstance();
            }
            // Clearing ownership and the pointer together keeps IsDisposed true from here on.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
         }
      }

      /// <summary>
      /// The old object is deleted only when this wrapper owns it and the new pointer differs.
      /// </summary>
      public unsafe void SetInstance(Extrema_EPCOfELPCOfLocateExtPC2d* instance)
      {
         // Ownership carries over to the new pointer unchanged; passing the current pointer
         // deletes nothing.
         if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

         _NativeInstance = instance;
      }
      #endregion

      #region 属性

      [ComponentModel.Browsable(false)]
      [XmlIgnore]
      public unsafe IntPtr NativeInstancePtr
      {
         get
         {
            IntPtr ret = new IntPtr(_NativeInstance);
            // Holds the wrapper alive until the address is copied out, so finalization cannot free
            // the object before the read.
            GC.KeepAlive(this);
            return ret;
         }
         // The setter also deletes the current object only when this wrapper owns it and the new
         // pointer differs before storing the new address.
         set { if (_DeleteOnFinalize && value.ToPointer() != _NativeInstance) DeleteInstance(); _NativeInstance = (Extrema_EPCOfELPCOfLocateExtPC2d*)value.ToPointer(); GC.KeepAlive(this); }
      }

      public static unsafe new Extrema_EPCOfELPCOfLocateExtPC2d* To(IntPtr intPtr)
      {
         // A zero address maps to a null pointer; otherwise the same address is retyped.
         if (intPtr == IntPtr.Zero)
            return null;

         return (Extrema_EPCOfELPCOfLocateExtPC2d*)intPtr.ToPointer();
      }

      public virtual object Clone()
      {
         // Always null at this level; concrete wrappers override it.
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
            // True for a wrapper constructed over a null pointer as well as after release.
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

         // Accepts only objects of this wrapper's runtime type or a subtype, and then equality
         // depends solely on the native address.
         if (this.GetType().IsInstanceOfType(obj))
         {
            GC.KeepAlive(this);
            return (_NativeInstance == ((NativeElpcLocate2dBase)obj)._NativeInstance);
         }

         return false;
      }

      public unsafe override int GetHashCode()
      {
         // Built from the address, so equal wrappers hash alike.
         return (int)_NativeInstance;
      }

      #region 内存分配和销毁

      protected virtual void DeleteInstance()
      {
         // Thrown when an owning wrapper is released and its class has not overridden this method.
         throw new System.Exception(@"必须自己实现销毁内存!");
      }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         // Finalizer and explicit disposal take the same release path.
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
         // Finalization is skipped because the release is already done.
         GC.SuppressFinalize(this);
         GC.KeepAlive(this);
      }
      #endregion
      #endregion

   }
}
