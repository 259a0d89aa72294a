/*
 * Gives a raw Draw_Window pointer a managed owner that can free it on Dispose, on finalization or
 * when the pointer is replaced. The ownership flag decides whether those paths call
 * DeleteInstance. In this class, DeleteInstance only throws, so a derived class must override it
 * before an owning instance is released. Each release clears the pointer and the flag, which turns
 * later Dispose calls and the finalizer into no-ops.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// 基于本地对象指针的的实例化类。
    /// </summary>
    public abstract class NativeWindowHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means no window is attached; IsDisposed and IsNULL report true and release is
        /// skipped.
        /// </summary>
        [XmlIgnore]
        protected unsafe Draw_Window* _NativeInstance;

        /// <summary>
        /// When set, replacing or releasing the pointer first calls DeleteInstance; when clear, the
        /// window is left to another holder of the pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeWindowHandle( Draw_Window* instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This constructor takes ownership, so the window is freed when this wrapper is disposed
        /// or finalized.
        /// </summary>
        public unsafe NativeWindowHandle( Draw_Window* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeWindowHandle()
        {
            this.ReleaseInstance();
        }

        private void ReleaseInstance()
        {
            this.ReleaseInstanceInternal();
        }

        private unsafe void ReleaseInstanceInternal()
        {
            // The fields are reset afterwards, so a later finalizer run or a second Dispose sees
            // IsDisposed as true and skips the release.
            if ( !IsDisposed )
            {
                if ( _DeleteOnFinalize ) DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance( Draw_Window* instance )
        {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The flag is kept, so a wrapper that owned the old window owns the new one; passing
            // the same pointer again keeps it without freeing it.
            _NativeInstance = instance;
        }

        [XmlIgnore][Browsable( false )]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr( _NativeInstance );
                // Keeps the wrapper reachable until the pointer has been copied, so the finalizer
                // cannot free the window during the read.
                GC.KeepAlive( this );
                return ret;
            }
            set
            {
                Draw_Window* val = (Draw_Window*)value.ToPointer();
                // Assigning frees the current native object first, only when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive( this );
            }
        }

        public static unsafe Draw_Window* To( IntPtr intPtr )
        {
            // A zero handle turns into a null pointer.
            if ( IntPtr.Zero == intPtr ) return null;
            return (Draw_Window*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Returns null unless a derived class overrides it.
            return null;
        }

        [XmlIgnore][Browsable( false )]
        public virtual bool IsNULL
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return IsDisposed; }
        }

        [XmlIgnore][Browsable( false )]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return ( null == this || IntPtr.Zero == (IntPtr)_NativeInstance ); }
        }

        [XmlIgnore][Browsable( false )]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs( UnmanagedType.U1 )]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        public override unsafe bool Equals( Object obj )
        {
            if ( object.ReferenceEquals( null, obj ) )
            {
                GC.KeepAlive( this );
                return false;
            }

            // Only an object of this object's runtime type or a subclass can match; equality means
            // both wrap the same window pointer, whatever their ownership.
            if ( GetType().IsInstanceOfType( obj ) )
            {
                GC.KeepAlive( this );
                return _NativeInstance == ( (NativeWindowHandle)obj )._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Depends only on the pointer, so wrappers that Equals treats as equal give equal hash
            // codes.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Unless overridden, releasing an owning wrapper throws here.
            throw new Exception( "必须自己实现销毁内存!" );
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
        {
            // Both branches release the window the same way.
            if ( disposing )
            {
                this.ReleaseInstance();
            }
            else
            {
                this.ReleaseInstance();
            }
        }

        public void Dispose()
        {
            this.Dispose( true );
            // The pointer is already null after release, so the finalizer is not needed.
            System.GC.SuppressFinalize( this );
            GC.KeepAlive( this );
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
