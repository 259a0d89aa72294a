/*
 * Wraps an OpenGl_Material pointer with the same ownership pattern as the generic base, written
 * out for this one type. A constructor records the pointer and whether this wrapper frees it.
 * Dispose(true) and the finalizer's Dispose(false) both end in ReleaseNative. ReleaseNative calls
 * DeleteInstance only for owned pointers and leaves the wrapper empty and unowned. Replacing the
 * pointer frees the previous owned object first. Equals and GetHashCode compare raw addresses, so
 * two wrappers over one material are equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;

using NativeHandles.OCC.FormatManager;


namespace NativeHandles {
    /// <summary>
    /// 材质模型类
    /// </summary>
    public abstract class NativeOpenGlMaterialObject : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
};

        #region 类型转换
        /// <summary>
        /// IntPtr.Zero becomes a null pointer; any other value is reinterpreted as an address
        /// without checks.
        /// </summary>
        static public unsafe OpenGl_Material* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return (OpenGl_Material*)0;

            return (OpenGl_Material*)intPtr.ToPointer();
        }
        #endregion

        #region Class Data Definition

        [XmlIgnore]
        protected unsafe OpenGl_Material* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion


        #region Class Constructors
        public unsafe NativeOpenGlMaterialObject( OpenGl_Material* instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeOpenGlMaterialObject( OpenGl_Material* instance )
        {
            this._NativeInstance = instance;
            // With no flag given, the wrapper owns the material and deletes it on release.
            this._DeleteOnFinalize = true;
        }
        #endregion

        #region Class Finalizer
        private unsafe void ReleaseNative()
        {
            // Once the pointer is null this is skipped, so repeated Dispose calls or a later
            // finalizer run free nothing twice.
            if( !this.IsDisposed )
            {
                if( this._DeleteOnFinalize )
                    this.DeleteInstance();

                // The flag is cleared with the pointer, so a pointer assigned later through
                // SetInstance is not owned unless DeleteOnFinalize is set again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        #endregion

        #region Private members

        /// <summary>
        /// The current native object is deleted only when this wrapper owns it and the new
        /// pointer differs.
        /// </summary>
        public unsafe void SetInstance( OpenGl_Material* instance )
        {
            if(this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        #endregion

        #region Inherited members

        #region Own members

        [XmlIgnore]
        [Browsable( false )]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var val = new IntPtr( _NativeInstance );
                var result = val;
                // Keeps this wrapper alive past the read of _NativeInstance, so the finalizer
                // cannot delete the material while the address is being handed out.
                GC.KeepAlive( this );
                return result;
            }
            set
            {
                unsafe
                {
                    // A zero IntPtr gives a null pointer here, and storing it after the delete
                    // leaves the wrapper disposed.
                    var v = (OpenGl_Material*)(void*)value;

                    // Assigning a new address deletes the old native object first, only when
                    // this wrapper owns it and the new pointer differs.
                    if(this._DeleteOnFinalize && v != this._NativeInstance) this.DeleteInstance();
                    this._NativeInstance = v;
                    GC.KeepAlive( this );
                }
            }
        }

        #endregion
        #endregion

        #region Overrides

        public virtual object Clone()
        {
            // not supported. Override if needed
            return null;
        }

        [XmlIgnore]
        [Browsable( false )]
        public virtual bool IsNULL
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get
            {
                return this.IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable( false )]
        public virtual bool IsDisposed
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get
            {
                unsafe
                {
                    // num is 0 only when the pointer is non-null, so the result is true exactly
                    // for a null pointer.
                    byte num = ( null != this && null != this._NativeInstance ) ? (byte)0 : (byte)1;
                    return ( num == (byte)0 ) ? false : true;
                }
            }
        }

        [XmlIgnore]
        [Browsable( false )]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get
            {
                return this._DeleteOnFinalize;
            }
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        public override bool Equals( object obj )
        {
            if( null == obj )
            {
                GC.KeepAlive( this );
                return false;
            }

            unsafe
            {
                // obj must have this object's runtime type or derive from it; a plain base-typed
                // wrapper passed to a derived one compares false.
                if( this.GetType().IsInstanceOfType( obj ) )
                {
                    GC.KeepAlive( this );
                    return this._NativeInstance == ( (NativeOpenGlMaterialObject)obj )._NativeInstance ? true : false;
                }
                return false;
            }
        }

        public override unsafe int GetHashCode()
        {
            // Equal wrappers share an address and so share a hash; on 64-bit the high half of the
            // address is dropped.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base throws, so each owning derived type must supply the actual native delete.
            throw new Exception( "必须自己实现销毁内存!" );
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
        {
            this.ReleaseNative();
        }

        public void Dispose()
        {
            this.Dispose( true );
            // Reached only if release did not throw; otherwise the finalizer stays registered and
            // release runs again at finalization.
            GC.SuppressFinalize( this );
            GC.KeepAlive( this );
        }

        ~NativeOpenGlMaterialObject()
        {
            // Runs the same release as Dispose(true), so DeleteInstance overrides can also run on
            // the finalizer thread.
            this.Dispose( false );
        }
        #endregion
    }
}
