/*
 * Holds a raw DsgPrs_Chamf2dPresentation pointer together with a flag that says whether this
 * wrapper is responsible for freeing it. Assigning a new pointer, calling Dispose or being
 * finalized each calls DeleteInstance first when the flag is set. The base DeleteInstance throws,
 * and NativeChamferPresentationOwner overrides it to pass the pointer to Module1.bpiv and null the
 * field. Once released, the pointer and the flag are both reset, which makes repeated releases
 * harmless.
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
    public abstract class NativeChamferPresentationHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// Null stands for no native object; IsDisposed and IsNULL then report true and nothing is
        /// released.
        /// </summary>
        [XmlIgnore]
        protected unsafe DsgPrs_Chamf2dPresentation* _NativeInstance;

        /// <summary>
        /// Decides whether this wrapper frees the native object; a false value leaves that job to
        /// another holder of the same pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeChamferPresentationHandle( DsgPrs_Chamf2dPresentation* instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload makes the wrapper the owner, so disposing or finalizing it frees the
        /// native object.
        /// </summary>
        public unsafe NativeChamferPresentationHandle( DsgPrs_Chamf2dPresentation* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeChamferPresentationHandle()
        {
            ReleaseInstance();
        }

        private void ReleaseInstance()
        {
            ReleaseInstanceInternal();
        }

        private unsafe void ReleaseInstanceInternal()
        {
            // Resetting both fields afterwards means a second pass, for example the finalizer
            // after Dispose, sees IsDisposed as true and skips everything.
            if ( !IsDisposed )
            {
                if ( _DeleteOnFinalize ) DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance( DsgPrs_Chamf2dPresentation* instance )
        {
            // Deletes the current presentation only when this wrapper owns it and the new
            // pointer differs before storing the new one.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The flag keeps its value, so a wrapper that owned the old pointer now owns this one
            // too; giving the same pointer again frees nothing.
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable( false )]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr( _NativeInstance );
                // Keeps the wrapper reachable until the pointer value has been read, so its
                // finalizer cannot free the native object during the call.
                GC.KeepAlive( this );
                return ret;
            }
            set
            {
                DsgPrs_Chamf2dPresentation* val = (DsgPrs_Chamf2dPresentation*) value.ToPointer();
                // Frees the existing presentation, when this wrapper owns it and the new
                // pointer differs, before taking the new pointer.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive( this );
            }
        }

        public static unsafe DsgPrs_Chamf2dPresentation* To( IntPtr intPtr )
        {
            // A zero handle becomes a null pointer.
            if ( IntPtr.Zero == intPtr ) return null;
            return (DsgPrs_Chamf2dPresentation*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base returns null; DsgPrs_Chamf2dPresentation overrides this with a wrapper that
            // shares the pointer without owning it.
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

        [XmlIgnore]
        [Browsable( false )]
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

            // Only an object of this object's runtime type or a subclass can match, and it matches
            // when both wrap the same native pointer, even if only one of them owns it.
            if ( GetType().IsInstanceOfType( obj ) )
            {
                GC.KeepAlive( this );
                return _NativeInstance == ( (NativeChamferPresentationHandle) obj )._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Uses only the pointer value, so any two wrappers that Equals calls equal produce the
            // same hash code.
            return (int) _NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Thrown for any owned release unless a subclass supplies its own DeleteInstance.
            throw new Exception( "必须自己实现销毁内存!" );
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
        {
            // Each branch releases the native object the same way.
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
            // The pointer is already null after ReleaseInstance, so the finalizer would have
            // nothing to free.
            GC.SuppressFinalize( this );
            GC.KeepAlive( this );
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }

    public abstract partial class NativeChamferPresentationOwner : NativeChamferPresentationHandle
    {
        protected override unsafe void DeleteInstance()
        {
            // A local copy of the pointer is checked so a null field does nothing; nulling the
            // field afterwards lets the base treat the wrapper as disposed.
            DsgPrs_Chamf2dPresentation* presentation = _NativeInstance;
            if ( presentation != null )
            {
                Module1.bpiv( presentation );
                _NativeInstance = null;
            }
        }
    }
}
