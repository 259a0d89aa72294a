/*
 * Holds a raw pointer to a native ShapeBuild_Edge together with an ownership flag. An owning
 * wrapper deletes the native object when it is disposed, finalized or pointed at another object.
 * In ShapeBuildEdgeNativeHandle each of these paths goes through the virtual DeleteInstance, whose
 * base version throws. EdgeHandleBase supplies a version that passes the pointer to bpiv and
 * clears the field. Equality and hashing follow the native address rather than the wrapper.
 */
namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using Microsoft.Win32.SafeHandles;
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	using Occt;
	using static Occt.Module1;

	public abstract class ShapeBuildEdgeNativeHandle : IDisposable, ICloneable
	{
        #region Constructors
        /// <summary>
        /// Every member reads this pointer; null stands for an empty or released wrapper.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::ShapeBuild_Edge* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// With deleteOnFinalize false the wrapper only borrows the native object and never frees
        /// it.
        /// </summary>
        public unsafe ShapeBuildEdgeNativeHandle(global::ShapeBuild_Edge* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public unsafe ShapeBuildEdgeNativeHandle(global::ShapeBuild_Edge* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Order matters here: DeleteInstance reads _NativeInstance, so the fields are reset only
        /// after it returns; once reset, a repeated call does nothing.
        /// </summary>
        private unsafe void _releaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current instance before taking the new one, only when this wrapper owns
        /// it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::ShapeBuild_Edge* instance)
        {
            // Example: an owning wrapper holding pointer A that is given A again keeps A alive;
            // given B, it deletes A, then holds and owns B.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps the wrapper reachable until the pointer has been read, so a
                // finalizer cannot release it in between.
                var returnValue = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return returnValue;
                
            }
            set
            {
                var instancePtr = value;
                global::ShapeBuild_Edge* instanceValue;
                if (instancePtr == IntPtr.Zero)
                    instanceValue = null;
                else
                    instanceValue = (global::ShapeBuild_Edge*) instancePtr.ToPointer();
                // The previous instance is deleted before the assignment, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instanceValue != _NativeInstance) DeleteInstance();
                _NativeInstance = instanceValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Only converts the address; no wrapper and no ownership are created.
        /// </summary>
        public static unsafe global::ShapeBuild_Edge* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::ShapeBuild_Edge*)intPtr.ToPointer();
        }
#endregion

        public enum InitMode
        {
            Uninitialized,
        }

        public virtual object Clone()
        {
            return null;
        }
        
        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever the pointer is null, whether it was released or never set.
                return this == null || _NativeInstance == null;
            }
        }
        
        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // A null argument is never equal, even when this wrapper is itself empty.
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Two wrappers over the same native address compare equal even if only one of them
                // owns it.
                return (_NativeInstance == ((ShapeBuildEdgeNativeHandle)obj)._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // All empty wrappers hash alike, which matches Equals treating two null pointers as
            // equal.
            return new IntPtr(_NativeInstance).GetHashCode();
        }

        protected virtual void DeleteInstance()
        {
            // Thrown when a subclass leaves deletion unimplemented and an owned object is
            // released.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // The disposing argument plays no part; explicit and finalizer disposal release the
            // same way.
            _releaseInstance();
        }
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from running a second, empty release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ShapeBuildEdgeNativeHandle()
        {
            Dispose(false);
        }

        #endregion
    }

    public abstract unsafe partial class EdgeHandleBase : ShapeBuildEdgeNativeHandle
    {
        protected override void DeleteInstance()
        {
            // Unlike the wire-vertex handle, this only calls bpiv on the pointer; the field is
            // then set to null so the wrapper reads as disposed.
            global::ShapeBuild_Edge* I_0 = _NativeInstance;
            if (I_0 != null)
            {
                var thisValue = I_0;
                I_0 = thisValue;
                if (I_0 != null)
                {
                    bpiv(I_0);
                }
                _NativeInstance = null;
            }
        }
    }
}
