/*
 * Wraps a raw ShapeAnalysis_Edge pointer so that its native lifetime follows a managed object.
 * Every member shares the pointer and an ownership flag. The constructors set both, and
 * SetInstance and the NativeInstancePtr setter swap the pointer after deleting an owned old one.
 * Dispose and the finalizer both go through ReleaseInstance, which deletes an owned pointer and
 * clears both fields. Subclasses that own pointers must override DeleteInstance, because the base
 * throws.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
    public abstract class NativeShapeAnalysisEdgeObject : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        [XmlIgnore]
        unsafe protected ShapeAnalysis_Edge* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        unsafe public NativeShapeAnalysisEdgeObject(ShapeAnalysis_Edge* instance,
                [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        unsafe public NativeShapeAnalysisEdgeObject(ShapeAnalysis_Edge* instance)
        {
            _NativeInstance = instance;
            // Defaults to owning, so disposal or finalization deletes the pointer.
            _DeleteOnFinalize = true;
        }

        unsafe private void ReleaseInstance()
        {
            // After a completed release the pointer is null, so repeated Dispose calls and the
            // finalizer do nothing further.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // Clearing ownership here means a pointer later stored through SetInstance stays
                // undeleted unless DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current instance is released before the new pointer is stored, only when this
        /// wrapper owns it and the new pointer differs.
        /// </summary>
        unsafe public void SetInstance(ShapeAnalysis_Edge* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        unsafe public System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr intPtr = (System.IntPtr)(_NativeInstance);
                System.IntPtr result = intPtr;
                // Holds the wrapper alive until the pointer is copied, so the finalizer cannot
                // free the native object mid-read.
                GC.KeepAlive(this);
                return result;
            }
            // The incoming pointer is converted before DeleteInstance runs because the local
            // shadows the field; the old instance goes first, when this wrapper owns it and the
            // new pointer differs, then the field takes the new one.
            set
            {
                ShapeAnalysis_Edge* _NativeInstance;
                System.IntPtr intPtr = value;
                if (intPtr == System.IntPtr.Zero)
                {
                    _NativeInstance = null;
                }
                else
                {
                    _NativeInstance = (ShapeAnalysis_Edge*)(intPtr.ToPointer());
                }
                // This deletes the old pointer only when this wrapper owns it and the
                // new pointer differs.
                if (_DeleteOnFinalize && _NativeInstance != this._NativeInstance) DeleteInstance();
                this._NativeInstance = _NativeInstance;
                GC.KeepAlive(this);
            }
        }

        unsafe public static ShapeAnalysis_Edge* To(System.IntPtr intPtr)
        {
            // A zero handle becomes null; other values are reinterpreted as ShapeAnalysis_Edge
            // pointers unchecked.
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (ShapeAnalysis_Edge*)(intPtr.ToPointer());
        }

        public virtual object Clone()
        {
            // The base returns null rather than a copy.
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Goes through the virtual IsDisposed, so an override of that property also
                // changes this result.
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        unsafe public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True when the pointer is null, for example after ReleaseInstance or after
                // IntPtr.Zero has been assigned to NativeInstancePtr.
                return (null == this) || (null == _NativeInstance);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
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
                // Flipping this transfers ownership: false before Dispose keeps the native object
                // alive, and true makes release delete the stored pointer.
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // obj must have this wrapper's runtime type or a type derived from it, so the result
            // can differ when the operands are swapped.
            if (!(GetType().IsInstanceOfType(obj))) {
                return false;
            }
            GC.KeepAlive(this);
            // Ownership plays no part: an owning and a non-owning wrapper of the same pointer are
            // equal.
            return
                _NativeInstance == ((NativeShapeAnalysisEdgeObject)obj)._NativeInstance;
        }

        unsafe public override int GetHashCode()
        {
            // Consistent with Equals because equal pointers cast to the same int; a null pointer
            // gives 0.
            return ((int)(_NativeInstance));
        }

        protected virtual void DeleteInstance()
        {
            // An owning wrapper hits this on release or replacement when no subclass override
            // exists, and the exception escapes from that call.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is ignored, so an explicit Dispose and finalization release
            // the same way.
            ReleaseInstance();
        }
        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from running on a wrapper that is already released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);

        }

        ~NativeShapeAnalysisEdgeObject()
        {
            // Runs only when Dispose was not called; an owning wrapper then deletes its pointer
            // from the finalizer thread through DeleteInstance.
            Dispose(false);
        }
    }
}
