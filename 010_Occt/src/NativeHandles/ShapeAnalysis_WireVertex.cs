/*
 * Wraps a raw pointer to a native ShapeAnalysis_WireVertex in a disposable managed object that
 * also records whether it owns that pointer. WireVertexNativeHandleBase holds the pointer and the
 * ownership flag, and every member reads them. Disposal, the finalizer, SetInstance and the
 * NativeInstancePtr setter all delete through the virtual DeleteInstance. The base version of
 * DeleteInstance throws, so a subclass has to supply one. WireVertexHandleBase does this by
 * calling the native destructor and then bpiv, and afterwards clears the pointer.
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

	public abstract class WireVertexNativeHandleBase : IDisposable, ICloneable
	{
        #region Constructors
        /// <summary>
        /// Null means the wrapper holds nothing; IsDisposed and IsNULL both test this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::ShapeAnalysis_WireVertex* _NativeInstance;
        /// <summary>
        /// When true, releasing the wrapper deletes the native object; when false, the native
        /// object is left for its other holder.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership, for example false when another object keeps the native
        /// instance alive.
        /// </summary>
        public unsafe WireVertexNativeHandleBase(global::ShapeAnalysis_WireVertex* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership, so disposing this wrapper deletes the native object.
        /// </summary>
        public unsafe WireVertexNativeHandleBase(global::ShapeAnalysis_WireVertex* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Both fields are cleared after deleting, so a second Dispose or a later finalizer run
        /// sees IsDisposed as true and deletes nothing twice.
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
        /// Frees the current instance before adopting the new one, only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::ShapeAnalysis_WireVertex* instance)
        {
            // Passing the same pointer again deletes nothing, and the ownership flag is kept, so
            // an owning wrapper also owns the newly set pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var returnValue = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return returnValue;
                
            }
            set
            {
                var instancePtr = value;
                global::ShapeAnalysis_WireVertex* instanceValue;
                if (instancePtr == IntPtr.Zero)
                    instanceValue = null;
                else
                    instanceValue = (global::ShapeAnalysis_WireVertex*) instancePtr.ToPointer();
                // The old instance is deleted before the new pointer is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instanceValue != _NativeInstance) DeleteInstance();
                _NativeInstance = instanceValue;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::ShapeAnalysis_WireVertex* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::ShapeAnalysis_WireVertex*)intPtr.ToPointer();
        }
#endregion

        public enum InitMode
        {
            Uninitialized,
        }

        /// <summary>
        /// The base returns null; ShapeAnalysis_WireVertex overrides this further down the
        /// hierarchy.
        /// </summary>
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
                // In practice only the pointer decides this, so a wrapper whose native object was
                // never set also counts as disposed.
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
                // Changing this after construction moves ownership: setting false before disposal
                // leaves the native object alive.
                _DeleteOnFinalize = value;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts obj only if it has this wrapper's runtime type or derives from it, then
            // compares pointers, so two wrappers made from the same IntPtr are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((WireVertexNativeHandleBase)obj)._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Hashes the pointer, matching Equals, so equal wrappers share a hash code.
            return new IntPtr(_NativeInstance).GetHashCode();
        }

        protected virtual void DeleteInstance()
        {
            // Reached only when a subclass does not override this; every owned release depends on
            // that override.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Dispose and the finalizer both take this path, and the disposing flag does not
            // change what is released.
            _releaseInstance();
        }
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // After explicit disposal nothing is left for the finalizer, so it is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~WireVertexNativeHandleBase()
        {
            Dispose(false);
        }

        #endregion
    }

    public abstract unsafe partial class WireVertexHandleBase : WireVertexNativeHandleBase
    {
        protected override void DeleteInstance()
        {
            // The pointer is copied first, the native destructor runs and bpiv is called with the
            // same pointer, and only then is the field cleared so the wrapper reads as disposed.
            global::ShapeAnalysis_WireVertex* I_0 = _NativeInstance;
            if (I_0 != null)
            {
                var thisValue = I_0;
                // ~ShapeAnalysis_WireVertex
                I_0 = thisValue;
                if (I_0 != null)
                {
                    bpfe_ShapeAnalysis_WireVertex_destructor_9(I_0);
                    bpiv(I_0);
                }
                _NativeInstance = null;
            }
        }
    }
}
