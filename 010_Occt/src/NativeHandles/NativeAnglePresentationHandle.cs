/*
 * Wraps a raw DsgPrs_AnglePresentation pointer in a disposable managed object that also records
 * whether it owns that pointer. Replacing the pointer, Dispose and the finalizer all reach
 * DeleteInstance when the wrapper owns the pointer. The base DeleteInstance only throws, so actual
 * freeing comes from NativeAnglePresentationOwner, which hands the pointer to Module1.bpiv and
 * clears the field. After a release the pointer and the flag are both cleared, so any later
 * Dispose or finalizer run finds nothing to do.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// 基于本地对象指针的的实例化类。
    /// </summary>
    public abstract class NativeAnglePresentationHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value means there is no native object: IsDisposed and IsNULL then read true, and
        /// release steps are skipped.
        /// </summary>
        [XmlIgnore]
        protected unsafe DsgPrs_AnglePresentation* _NativeInstance;

        /// <summary>
        /// When true, releasing or replacing the pointer calls DeleteInstance first; when false,
        /// the native object is left for its other holder to free.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeAnglePresentationHandle( DsgPrs_AnglePresentation* instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so Dispose or finalization of this wrapper frees the native
        /// object.
        /// </summary>
        public unsafe NativeAnglePresentationHandle( DsgPrs_AnglePresentation* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeAnglePresentationHandle()
        {
            ReleaseInstance();
        }

        private void ReleaseInstance()
        {
            ReleaseInstanceInternal();
        }

        private unsafe void ReleaseInstanceInternal()
        {
            // Clearing the flag and pointer afterwards means a second call, such as the finalizer
            // after an explicit Dispose, sees IsDisposed as true and returns at once.
            if ( !IsDisposed )
            {
                if ( _DeleteOnFinalize ) DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance( DsgPrs_AnglePresentation* instance )
        {
            // Frees the current presentation only when this wrapper owns it and the new
            // pointer differs before replacing it.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag is left unchanged, so an owning wrapper also owns the new
            // pointer; passing the current pointer again keeps it without freeing it.
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable( false )]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr( _NativeInstance );
                // Keeps the wrapper reachable until the pointer has been copied out, so the
                // finalizer cannot free the native object in the middle of the read.
                GC.KeepAlive( this );
                return ret;
            }
            set
            {
                DsgPrs_AnglePresentation* val = (DsgPrs_AnglePresentation*) value.ToPointer();
                // The old presentation is freed first, only when this wrapper owns it and the
                // new pointer differs.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive( this );
            }
        }

        public static unsafe DsgPrs_AnglePresentation* To( IntPtr intPtr )
        {
            // IntPtr.Zero maps to a null pointer rather than being cast.
            if ( IntPtr.Zero == intPtr ) return null;
            return (DsgPrs_AnglePresentation*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base has no copy to give; derived classes such as DsgPrs_AnglePresentation
            // override this to return a non-owning wrapper.
            return null;
        }

        [Browsable( false )]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return IsDisposed; }
        }

        [Browsable( false )]
        [XmlIgnore]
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

            // Accepts only objects of this object's runtime type or a subclass; two wrappers are
            // equal when they hold the same native pointer, whatever their ownership flags.
            if ( GetType().IsInstanceOfType( obj ) )
            {
                GC.KeepAlive( this );
                return _NativeInstance == ( (NativeAnglePresentationHandle) obj )._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Built from the pointer alone, so wrappers that Equals treats as equal give the same
            // hash code.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached on any owned release unless a subclass overrides DeleteInstance.
            throw new Exception( "必须自己实现销毁内存!" );
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
        {
            // Both branches release the native object the same way.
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
            // ReleaseInstance has already cleared the pointer, so the finalizer is no longer
            // needed.
            GC.SuppressFinalize( this );
            GC.KeepAlive( this );
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }

    public abstract partial class NativeAnglePresentationOwner : NativeAnglePresentationHandle
    {
        protected override unsafe void DeleteInstance()
        {
            // The pointer is copied to a local and checked so a null field is a no-op; clearing
            // the field afterwards makes the base treat the wrapper as disposed.
            DsgPrs_AnglePresentation* presentation = _NativeInstance;
            if ( presentation != null )
            {
                Module1.bpiv( presentation );
                _NativeInstance = null;
            }
        }
    }
}
