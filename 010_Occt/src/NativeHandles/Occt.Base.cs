/*
 * Two abstract wrappers, one over a native TransferBRep_Reader and one over a native
 * TransferBRep_ShapeInfo, each keep a raw pointer and a flag that records whether the wrapper owns
 * the object behind it. Release runs from Dispose or the finalizer into ReleaseNativeInstance.
 * That method calls the virtual DeleteInstance only while the flag is set, then clears both
 * pointer and flag. SetInstance and the NativeInstancePtr setter check the same flag before they
 * replace the pointer. The base DeleteInstance throws, so a derived type has to supply the
 * deletion, and equality and hashing follow the stored address.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.Win32;
namespace NativeHandles
{
    #region Value基类
    /// <summary>
    /// Holds a TransferBRep_Reader pointer. Derived classes provide DeleteInstance and, where they
    /// need one, a real Clone.
    /// </summary>
    public abstract class ReaderHandle : System.IDisposable, System.ICloneable
    {
        #region Instance Construction
        /// <summary>
        /// 从指向C++对象指针生成，并指定是否拥有内存释放控制权
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        public unsafe ReaderHandle(global::TransferBRep_Reader* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            // The caller chooses ownership. With true, disposal or finalization calls
            // DeleteInstance. With false, release only forgets the pointer and the native object
            // stays alive for its other holder.
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 从指向C++对象指针内生成
        /// </summary>
        /// <param name="instance"></param>
        public unsafe ReaderHandle(global::TransferBRep_Reader* instance)
        {
            _NativeInstance = instance;
            // This overload always takes ownership, so the native object is deleted when the
            // wrapper is released.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// The finalizer goes through the public Dispose, so an owned pointer that was never
        /// disposed explicitly is still deleted when the wrapper is collected.
        /// </summary>
        ~ReaderHandle() { Dispose(); }

        /// <summary>
        /// 释放指向的C++对象（拥有内存释放控制权时将其销毁）
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // A null pointer means the wrapper was released or never set. Returning here keeps
            // DeleteInstance from running twice for one object, so a second Dispose does no
            // further work.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing both fields puts the wrapper in the disposed state: IsDisposed becomes
                // true and any later call stops at the check above.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion

        #region Instance
        /// <summary>
        /// Native instance pointer
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::TransferBRep_Reader* _NativeInstance;

        /// <summary>
        /// 拥有内存释放控制权(Raw 指针， 在析构时候需要释放资源)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Set new raw instance
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::TransferBRep_Reader* instance)
        {
            // The current instance is deleted only when this wrapper owns it and the new pointer
            // differs, and ownership is left unchanged.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Passing null makes IsDisposed true. A later Dispose then skips DeleteInstance even
            // when the ownership flag is still set.
            _NativeInstance = instance;
        }

        /// <summary>
        /// Lets interop code read or replace the pointer as an IntPtr. The property is hidden from
        /// property grids and from XML serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr p = new IntPtr((void*)_NativeInstance);
                // KeepAlive keeps this wrapper reachable until the address has been read, so the
                // finalizer cannot delete the native object before the caller holds the value.
                GC.KeepAlive(this);
                return p;
            }
            set
            {
                global::TransferBRep_Reader* p;
                IntPtr intPtr = (IntPtr)value;
                // IntPtr.Zero becomes a null pointer, which leaves the wrapper disposed once it is
                // stored.
                if (intPtr == IntPtr.Zero)
                {
                    p = null;
                }
                else
                {
                    p = (global::TransferBRep_Reader*)intPtr.ToPointer();
                }
                // Like SetInstance, the setter deletes the old instance only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts without creating a wrapper and without touching ownership. IntPtr.Zero yields
        /// null, and any other value is taken as the address.
        /// </summary>
        public static unsafe global::TransferBRep_Reader* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::TransferBRep_Reader*)intPtr.ToPointer();
        }
        #endregion

        #region instance property
        /// <summary>
        /// The base returns null instead of a copy. A derived type has to override this for Clone
        /// to return an object.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL { get { return IsDisposed; } }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed { get { return !(null != this && null != _NativeInstance); } }
        /// <summary>
        /// Changing the flag before release hands the native object over or takes it back. With
        /// false, release only nulls the pointer.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj matches when it has this object's runtime type or derives from it, and then only
            // the addresses are compared. For example, two disposed wrappers that both hold null
            // are equal.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((ReaderHandle)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// The hash is the address cast to int, which agrees with Equals: wrappers over one address
        /// share a hash, and every disposed wrapper hashes to 0.
        /// </summary>
        public override unsafe int GetHashCode() { return (int)_NativeInstance; }

        /// <summary>
        /// Derived types override this to free the native object. Reaching the base version while
        /// owning a pointer throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// disposing is not read, so explicit disposal and finalization release the pointer the
        /// same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNativeInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after release keeps the finalizer from calling Dispose a
            // second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion

        #region Enums
        public enum InitMode
        {
            Uninitialized
        }
        #endregion
    }

    #endregion

    #region Handle基类
    /// <summary>
    /// Uses the same ownership and release scheme as ReaderHandle, applied to a
    /// TransferBRep_ShapeInfo pointer. Its members follow the same rules.
    /// </summary>
    public abstract class ShapeInfoHandleBase : System.IDisposable, System.ICloneable
    {
        #region Instance Construction
        /// <summary>
        /// 从指向C++对象指针生成，并指定是否拥有内存释放控制权
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        public unsafe ShapeInfoHandleBase(global::TransferBRep_ShapeInfo* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 从指向C++对象指针内生成
        /// </summary>
        /// <param name="instance"></param>
        public unsafe ShapeInfoHandleBase(global::TransferBRep_ShapeInfo* instance)
        {
            _NativeInstance = instance;
            // Ownership is assumed here as well, so a wrapper built this way deletes the object on
            // release.
            _DeleteOnFinalize = true;
        }

        ~ShapeInfoHandleBase() { Dispose(); }

        /// <summary>
        /// 释放指向的C++对象（拥有内存释放控制权时将其销毁）
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // A wrapper that already holds null returns early, so DeleteInstance runs at most once
            // for each stored pointer.
            if (IsDisposed)
            {
                return;
            }
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
        #endregion

        #region Instance
        /// <summary>
        /// Native instance pointer
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::TransferBRep_ShapeInfo* _NativeInstance;

        /// <summary>
        /// 拥有内存释放控制权(Raw 指针， 在析构时候需要释放资源)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Set new raw instance
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::TransferBRep_ShapeInfo* instance)
        {
            // Deletes the current instance only when this wrapper
            // owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr current = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return current;
            }
            set
            {
                // Zero maps to null, so assigning IntPtr.Zero empties the wrapper.
                global::TransferBRep_ShapeInfo* newInstance = value == IntPtr.Zero
                    ? null
                    : (global::TransferBRep_ShapeInfo*)value.ToPointer();
                // The old instance is deleted before the new pointer is stored, only
                // when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = newInstance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TransferBRep_ShapeInfo* To(IntPtr intPtr)
        {
            // IntPtr.Zero yields null. Nothing about any wrapper or its ownership changes.
            return intPtr == IntPtr.Zero ? null : (global::TransferBRep_ShapeInfo*)intPtr.ToPointer();
        }
        #endregion

        #region instance property
        public virtual object Clone()
        {
            return null;
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL { get { return IsDisposed; } }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed { get { return !(null != this && null != _NativeInstance); } }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // A null obj, or one outside this runtime type's hierarchy, is unequal. Otherwise the
            // two stored addresses decide.
            if (!base.GetType().IsInstanceOfType(obj))
            {
                return false;
            }
            GC.KeepAlive(this);
            return this._NativeInstance == ((ShapeInfoHandleBase)obj)._NativeInstance;
        }

        public override unsafe int GetHashCode() { return (int)_NativeInstance; }

        protected virtual void DeleteInstance()
        {
            // Reached only while the wrapper owns its pointer and the derived type has no override
            // of DeleteInstance.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNativeInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // KeepAlive holds this wrapper until Dispose has finished, so it cannot be finalized
            // partway through the call.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion

        #region Enums
        public enum InitMode
        {
            Uninitialized
        }
        #endregion
    }
    #endregion
}
