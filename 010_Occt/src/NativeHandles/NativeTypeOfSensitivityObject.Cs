using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace NativeHandles
{
   /// <summary>
   /// InitMode:Uninitialized
   /// </summary>
   public abstract class NativeTypeOfSensitivityObject: IDisposable, ICloneable
   {
      /// <summary>
      /// Uninitialized
      /// </summary>
      public enum InitMode
      {
         /// <summary>
         /// Uninitialized
         /// </summary>
         Uninitialized = 0
      } ; //NativeTypeOfSensitivityObject.InitMode
      /// <summary>
      /// _NativeInstance
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      protected unsafe Select3D_TypeOfSensitivity * _NativeInstance;
      /// <summary>
      /// Specify whether the instance needs to be destructed
      /// </summary>
      [XmlIgnore()]
      protected bool _DeleteOnFinalize;

      /// <summary>
      /// Initialize the NativeTypeOfSensitivityObject class call the instance that has been constructed
      /// </summary>
      /// <param name="instance">ptr</param>
      /// <param name="deleteOnFinalize">If this value is true,the destructor will be called when the IsNull() is true;otherwise will no distribute memory.(Default is True)</param>
      public unsafe NativeTypeOfSensitivityObject(Select3D_TypeOfSensitivity * instance, bool deleteOnFinalize) //构造函数
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = deleteOnFinalize;
      } // NativeTypeOfSensitivityObject

      /// <summary>
      /// Initialize the NativeTypeOfSensitivityObject class call the instance that has been constructed
      /// </summary>
      /// <param name="instance">native instance</param>
      public unsafe NativeTypeOfSensitivityObject(Select3D_TypeOfSensitivity* instance)
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = true;
      } // NativeTypeOfSensitivityObject

      ~NativeTypeOfSensitivityObject()
      {
         this.DoDispose();
      }
      private void DoDispose()
      {
         this.DoDispose_kernel ();
      } // DoDispose

      private unsafe void DoDispose_kernel()
      {
         if ( ! this.IsDisposed )
         {
            if ( _DeleteOnFinalize )
            {
               this.DeleteInstance() ;
            }
            _DeleteOnFinalize = false;
            _NativeInstance = null;
         }
      } // DoDispose_kernel

      /// <summary>
      /// Set the instance to the delegate, set or cleared
      /// </summary>
      /// <param name="instance">ptr</param>
      public unsafe void SetInstance(Select3D_TypeOfSensitivity * instance)
      {
         if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance() ;
         _NativeInstance = instance;
      } // SetInstance

      /// <summary>
      /// Get the inner native pointer
      /// </summary>
      [Browsable(false)]
      [XmlIgnore()]
      public unsafe System.IntPtr NativeInstancePtr
      {
         get
         {
            IntPtr retVal = new IntPtr (_NativeInstance);
            GC.KeepAlive (this);
            return retVal;
         }
         set
         {
            Select3D_TypeOfSensitivity* valuePtr ;
            IntPtr tmp = value;
            if ( tmp == IntPtr.Zero )
            {
               valuePtr = null;
            }
            else
            {
               valuePtr = (Select3D_TypeOfSensitivity*)tmp.ToPointer();
            }
            if (this._DeleteOnFinalize && valuePtr != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = valuePtr;
            GC.KeepAlive(this);
         }
      } // NativeInstancePtr

      /// <summary>
      /// Convert IntPtr type to unsafe native instance
      /// </summary>
      /// <param name="intPtr">ptr</param>
      /// <returns>native instance</returns>
      public static unsafe Select3D_TypeOfSensitivity* To(System.IntPtr intPtr)
      {
         if ( intPtr == IntPtr.Zero )
         {
            return null;
         }
         return (Select3D_TypeOfSensitivity*)intPtr.ToPointer();
      } // To

      /// <summary>
      /// Clone
      /// </summary>
      /// <returns>a copy of this,eg: this.MemberwiseClone()</returns>
      public virtual object Clone ()
      {
         return null;
      } // Clone

      /// <summary>
      /// Is Null?
      /// </summary>
      [Browsable(false)]
      [XmlIgnore()]
      public virtual bool IsNULL
      {
         get
         {
            return this.IsDisposed;
         }
      } // IsNULL

      /// <summary>
      /// Whether been disposed?
      /// </summary>
      [Browsable(false)]
      [XmlIgnore()]
      public virtual unsafe bool IsDisposed
      {
         get
         {
            return null == this || null == _NativeInstance;
         }
      } // IsDisposed

      /// <summary>
      /// When Dispose or IsNull() will call destruct instance?
      /// </summary>
      [Browsable(false)]
      [XmlIgnore()]
      public bool DeleteOnFinalize
      {
         get
         {
            return _DeleteOnFinalize;
         }
         set
         {
            _DeleteOnFinalize = value;
         }
      } // DeleteOnFinalize

      /// <summary>
      /// Equality comparer
      /// </summary>
      /// <param name="obj">object</param>
      /// <returns>If this and the object represent the same instance return true</returns>
      public override unsafe bool Equals(object obj)
      {
         if ( System.Object.ReferenceEquals(null, obj) )
         {
            GC.KeepAlive(this);
            return false;
         }
         else
         {
            if ( this.GetType().IsInstanceOfType(obj) )
            {
               GC.KeepAlive(this);
               return _NativeInstance == ((NativeTypeOfSensitivityObject)obj)._NativeInstance;
            }
            else
            {
               return false;
            }
         }
      } // Equals

      /// <summary>
      /// Returns the HashCode for this instance (This is for the handle object the type pointer is returned, so as long as the inner type pointer is the same is the same)
      /// </summary>
      /// <returns>HashCode</returns>
      public override unsafe int GetHashCode()
      {
         return (int)_NativeInstance;
      } // GetHashCode

      /// <summary>
      /// Must implement memory destruction yourself!
      /// </summary>
      protected virtual void DeleteInstance() //protected需要子类扩展实现
      {
         throw new System.Exception("必须自己实现销毁内存!");
      } // DeleteInstance

      /// <summary>
      /// Called When the Dispose or the program exit will all run...
      /// </summary>
      /// <param name="A_0">Disposing:True</param>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool A_0)
      {
         if ( A_0 )
         {
            this.DoDispose_kernel();
         }
         else
         {
            this.DoDispose_kernel();
         }
      } // Dispose

      /// <summary>
      /// Dispose all
      /// </summary>
      public void Dispose()
      {
         this.Dispose(true);
         GC.SuppressFinalize(this);
         GC.KeepAlive(this);
      } // Dispose
   } // NativeTypeOfSensitivityObject
} // NativeHandles
