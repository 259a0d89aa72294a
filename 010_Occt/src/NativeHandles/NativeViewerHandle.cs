/*
 * Wraps a raw Draw_Viewer pointer in a managed object that tracks whether it owns the pointer.
 * When the wrapper owns it, Dispose, the finalizer and any pointer replacement each call
 * DeleteInstance. The base version throws; NativeViewerOwner overrides it to call
 * Module1.DestroyDrawViewer and then Module1.delete on the pointer before clearing the field.
 * Release then resets the pointer and the flag, so later releases see a disposed wrapper and skip
 * the native calls.
 */
using System;
using System.ComponentModel;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// 基于本地对象指针的的实例化类。
    /// </summary>
    public abstract class NativeViewerHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means no viewer is attached; IsDisposed and IsNULL are then true and release does
        /// nothing.
        /// </summary>
        [XmlIgnore]
        protected unsafe Draw_Viewer* _NativeInstance;

        /// <summary>
        /// True makes this wrapper responsible for destroying the viewer; false leaves the viewer
        /// to whoever else holds the pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeViewerHandle( Draw_Viewer* instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Assumes ownership, so this wrapper destroys the viewer when it is disposed or finalized.
        /// </summary>
        public unsafe NativeViewerHandle( Draw_Viewer* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeViewerHandle()
        {
            ReleaseInstance();
        }

        private void ReleaseInstance()
        {
            ReleaseInstanceInternal();
        }

        private unsafe void ReleaseInstanceInternal()
        {
            // Because the pointer and flag are reset afterwards, a later call from the finalizer
            // or a repeated Dispose finds IsDisposed true and does nothing.
            if ( !IsDisposed )
            {
                if ( _DeleteOnFinalize ) DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance( Draw_Viewer* instance )
        {
            // The previous viewer is destroyed only when this wrapper owns it and
            // the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Ownership is not changed here, so an owning wrapper takes ownership of the new
            // viewer as well; supplying the current pointer keeps it without destroying it.
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable( false )]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr( _NativeInstance );
                // Keeps the wrapper reachable until the pointer has been copied, so its finalizer
                // cannot destroy the viewer during the read.
                GC.KeepAlive( this );
                return ret;
            }
            set
            {
                Draw_Viewer* val = (Draw_Viewer*) value.ToPointer();
                // Setting destroys the current viewer, when this wrapper owns it and the new
                // pointer differs, before storing the new pointer.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive( this );
            }
        }

        public static unsafe Draw_Viewer* To( IntPtr intPtr )
        {
            // A zero handle yields a null pointer.
            if ( IntPtr.Zero == intPtr ) return null;
            return (Draw_Viewer*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Returns null here; Draw_Viewer overrides this to return a non-owning wrapper around
            // the same viewer.
            return null;
        }

        [Browsable( false )]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return IsDisposed; }
        }

        [XmlIgnore]
        [Browsable( false )]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return ( null == this || IntPtr.Zero == (IntPtr) _NativeInstance ); }
        }

        [Browsable( false )]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs( UnmanagedType.U1 )]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        public override unsafe bool Equals( object obj )
        {
            if ( ReferenceEquals( null, obj ) )
            {
                GC.KeepAlive( this );
                return false;
            }

            // Only an object of this object's runtime type or a subclass can compare equal, and it
            // does so when it wraps the same viewer pointer, regardless of ownership.
            if ( GetType().IsInstanceOfType( obj ) )
            {
                GC.KeepAlive( this );
                return _NativeInstance == ( (NativeViewerHandle) obj )._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the pointer only, so wrappers that Equals treats as equal hash the
            // same.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Any owned release ends here unless a subclass overrides DeleteInstance.
            throw new Exception( "必须自己实现销毁内存!" );
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
        {
            // Both branches release the viewer the same way.
            if ( disposing )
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
            Dispose( true );
            // After ReleaseInstance the pointer is null, so the finalizer has no further work.
            GC.SuppressFinalize( this );
            GC.KeepAlive( this );
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }

    public abstract partial class NativeViewerOwner : NativeViewerHandle
    {
        protected override unsafe void DeleteInstance()
        {
            Draw_Viewer* viewer = _NativeInstance;
            if ( viewer != null )
            {
                // DestroyDrawViewer runs while the viewer's memory is still allocated;
                // Module1.delete then receives the pointer and 148u, and the field is nulled so
                // the base sees the wrapper as disposed.
                Module1.DestroyDrawViewer( viewer );
                Module1.delete( viewer, 148u );
                _NativeInstance = null;
            }
        }
    }
}
