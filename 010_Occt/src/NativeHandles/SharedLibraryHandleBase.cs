/*
 * Wraps an OSD_SharedLibrary pointer in a managed object with an ownership flag that decides
 * whether release deletes the native library object. Release logic sits in _Finalize, which the
 * finalizer calls directly and Dispose(bool) calls on both branches. Replacing the pointer through
 * SetInstance or NativeInstancePtr deletes an owned object first. DeleteInstance throws unless
 * overridden, so a derived class must implement deletion before an owning wrapper is released.
 * Equals and GetHashCode identify a wrapper by its raw address.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
   unsafe public abstract class SharedLibraryHandleBase : IDisposable, ICloneable
   {
      #region 构造析构函数

      public enum InitMode
      {
         Uninitialized = 0
      }

      //################################################################################
      [XmlIgnore]
      protected unsafe global::OSD_SharedLibrary* _NativeInstance;

      /// <summary>
      /// When true, releasing or replacing the pointer calls DeleteInstance. When false, the native
      /// object is left to whoever else holds it.
      /// </summary>
      [XmlIgnore]
      protected bool _DeleteOnFinalize;

      //################################################################################
      public SharedLibraryHandleBase( global::OSD_SharedLibrary* instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
      {
         _NativeInstance = instance;
         _DeleteOnFinalize = deleteOnFinalize;
      }

      //################################################################################
      public SharedLibraryHandleBase( global::OSD_SharedLibrary* instance )
      {
         _NativeInstance = instance;
         // The one-argument constructor always owns the pointer.
         _DeleteOnFinalize = true;
      }

      //--------------------------------------------------------------------------------
      ~SharedLibraryHandleBase()
      {
         // Calls _Finalize directly rather than Dispose(false), so a subclass override of
         // Dispose(bool) is not reached from finalization.
         this._Finalize();
      }

      //--------------------------------------------------------------------------------
      unsafe void _Finalize()
      {
         // Only a live pointer is released. Deletion comes first, then the flag and the pointer
         // are cleared, so a second call finds IsDisposed true and stops. Example: calling
         // Dispose() twice on an owning wrapper deletes once.
         if ( !this.IsDisposed )
         {
            if ( _DeleteOnFinalize )
               this.DeleteInstance();

            _DeleteOnFinalize = false;
            _NativeInstance = null;
         }
      }

      /// <summary>
      /// 释放原有实体(仅当本对象拥有且与新指针不同时)，更换最新的实体指针。
      /// </summary>
      //################################################################################
      public unsafe void SetInstance( global::OSD_SharedLibrary* instance )
      {
         // The old pointer is released only when this wrapper owns it and the new
         // pointer differs.
         if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
         // Example: an owning wrapper holding address A that is given B deletes A and then owns B;
         // given A again, it keeps A untouched.
         _NativeInstance = instance;
      }
      #endregion
      #region 对外属性

      //################################################################################
      [XmlIgnore]
      [Browsable( false )]
      public unsafe IntPtr NativeInstancePtr
      {
         get
         {
            IntPtr ip = new IntPtr( _NativeInstance );
            // GC.KeepAlive keeps the wrapper reachable until the address has been copied, so
            // finalization cannot free it in the middle of the read.
            GC.KeepAlive( this );
            return ip;
         }
         set
         {
            global::OSD_SharedLibrary* ip;
            IntPtr instancePtr = value;
            // IntPtr.Zero becomes a null pointer. On an owning wrapper this frees the current
            // object and leaves the wrapper disposed.
            if ( instancePtr == IntPtr.Zero )
               ip = null;
            else
               ip = (global::OSD_SharedLibrary*) instancePtr.ToPointer();

            // The current native object is released before the new pointer is stored, only when
            // this wrapper owns it and the new pointer differs.
            if (this._DeleteOnFinalize && ip != this._NativeInstance) this.DeleteInstance();

            _NativeInstance = ip;
            GC.KeepAlive( this );
         }
      }

      //################################################################################
      public static unsafe global::OSD_SharedLibrary* To( IntPtr intPtr )
      {
         // Conversion only, with no wrapper, ownership or deletion involved; zero maps to null.
         if ( intPtr == IntPtr.Zero )
            return null;
         else
            return (global::OSD_SharedLibrary*) intPtr.ToPointer();
      }


      #endregion
      #region 虚赋值函数 
      //################################################################################
      public virtual object Clone()
      {
         // The base returns null, so a copy exists only where a derived class overrides Clone.
         return null;
      }

      //################################################################################
      [Browsable( false )]
      [XmlIgnore]
      public virtual bool IsNULL
      {
         [return: MarshalAs( UnmanagedType.U1 )]
         get
         {
            return this.IsDisposed;
         }
      }

      //################################################################################
      [Browsable( false )]
      [XmlIgnore]
      public virtual unsafe bool IsDisposed
      {
         [return: MarshalAs( UnmanagedType.U1 )]
         get
         {
            return ( ( null == this ) || ( null == this._NativeInstance ) ) ? true : false;
         }
      }

      //################################################################################
      [Browsable( false )]
      [XmlIgnore]
      public bool DeleteOnFinalize
      {
         [return: MarshalAs( UnmanagedType.U1 )]
         get
         {
            return _DeleteOnFinalize;
         }
         [param: MarshalAs( UnmanagedType.U1 )]
         set
         {
            // Clearing the flag before disposal hands responsibility for the native object to
            // other code; release then only forgets the address.
            _DeleteOnFinalize = value;
         }
      }

      /// <summary>
      /// 重载Object的Equal的方法，判断底层指针是否一样
      /// </summary>
      //################################################################################
      [return: MarshalAs( UnmanagedType.U1 )]
      public override unsafe bool Equals( object obj )
      {
         bool isNull = object.ReferenceEquals( null, obj );

         if ( isNull )
         {
            GC.KeepAlive( this );
            return false;
         }
         // IsInstanceOfType accepts only this wrapper's runtime type and its subtypes. A derived
         // wrapper compared with a base-typed one therefore yields false even for the same
         // address.
         bool bRet = this.GetType().IsInstanceOfType( obj );

         if ( bRet )
         {
            GC.KeepAlive( this );
            return ( this._NativeInstance == ( (SharedLibraryHandleBase) obj )._NativeInstance ) ? true : false;
         }

         return false;
      }

      //################################################################################
      public override unsafe int GetHashCode()
      {
         // Uses the same address as Equals, so equal wrappers share a hash code.
         return (int) this._NativeInstance;
      }

      //################################################################################
      protected virtual void DeleteInstance()
      {
         throw new Exception( "必须自己实现销毁内存!" );
      }

      //################################################################################
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
      {
         // Both branches run the same release, so the disposing argument changes nothing here.
         if ( disposing )
         {
            _Finalize();
         }
         else
         {
            _Finalize();
         }
      }

      //################################################################################
      public void Dispose()
      {
         Dispose( true );
         // SuppressFinalize keeps the finalizer from running again after explicit disposal.
         GC.SuppressFinalize( this );
         GC.KeepAlive( this );
      }
      #endregion
   }
}
