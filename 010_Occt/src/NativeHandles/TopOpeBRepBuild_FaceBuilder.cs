using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Holds one native pointer plus a flag saying whether this wrapper owns it. An owned pointer
    /// is freed at most once, through ReleaseInstance.
    /// </summary>
    public abstract class FaceBuilderNativeWrapperBase : ICloneable, IDisposable
    {
        public enum InitMode
        {
            Uninitialized = 0
        };

        #region FIELDS

        [XmlIgnore]
        protected unsafe TopOpeBRepBuild_FaceBuilder* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Pass deleteOnFinalize false when other code owns the native object; releasing this
        /// wrapper then only forgets the pointer.
        /// </summary>
        public unsafe FaceBuilderNativeWrapperBase(TopOpeBRepBuild_FaceBuilder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This wrapper takes ownership, so releasing it frees the native object.
        /// </summary>
        public unsafe FaceBuilderNativeWrapperBase(TopOpeBRepBuild_FaceBuilder* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Deletes the instance, when this wrapper owns it and the new pointer differs, and sets the new
        /// instance as replacement
        /// </summary>
        public unsafe void SetInstance(TopOpeBRepBuild_FaceBuilder* instance)
        {
            // The old pointer is deleted only when this wrapper owns it and the new pointer
            // differs, and the flag keeps its value for the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// This pointer is exposed to make marshalling of structures easier for the developer
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr p = (IntPtr)_NativeInstance;
                // Keeps this wrapper reachable until the pointer has been read.
                GC.KeepAlive(this);
                return p;
            }
            set
            {
                // The cast is done before DeleteInstance.
                var p = (TopOpeBRepBuild_FaceBuilder*)value;
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }

        public static unsafe TopOpeBRepBuild_FaceBuilder* To(IntPtr intPtr)
        {
            TopOpeBRepBuild_FaceBuilder* p = (TopOpeBRepBuild_FaceBuilder*)0;

            // IntPtr.Zero becomes a null pointer rather than going through ToPointer.
            if (intPtr != IntPtr.Zero) p = (TopOpeBRepBuild_FaceBuilder*)intPtr.ToPointer();

            return p;
        }

        public virtual Object Clone()
        {
            // Returns null here; derived classes override this to return a real copy.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL => IsDisposed;

        /// <summary>
        /// Returns true if the instance has been deleted or was never set
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { var r = (null == this || (IntPtr)_NativeInstance == IntPtr.Zero); return r; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        #endregion

        #region METHODS

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // The other object must be of this object's runtime type or derived from it. Comparing
            // a base wrapper with a derived one can therefore give different results depending on
            // the order.
            if (GetType().IsInstanceOfType(obj))
            {
                // Equality means both wrappers hold the same native address, not that the native
                // objects have equal contents.
                var result = _NativeInstance == ((FaceBuilderNativeWrapperBase)obj)._NativeInstance;
                GC.KeepAlive(this);
                return result;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the address, so wrappers that are equal by Equals always hash alike. On
            // 64-bit the cast keeps only the low 32 bits.
            return (int)_NativeInstance;
        }

        #endregion

        #region VIRTUAL METHODS

        /// <summary>
        /// Frees all memory associated with the native instance
        /// NOTE: must be overridden in derived class!
        /// </summary>
        protected virtual unsafe void DeleteInstance()
        {
            // Any class that can own a pointer must override this, or releasing an owned instance
            // throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        #endregion

        #region PRIVATE METHODS

        unsafe void ReleaseInstance()
        {
            // A zero pointer is skipped, so a second Dispose does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // The flag and the pointer are cleared even when nothing was deleted, so a
                // borrowed pointer is never freed later.
                _DeleteOnFinalize = false;
                _NativeInstance = (TopOpeBRepBuild_FaceBuilder*)0;
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases the memory associated with the entity only if the instance has been instantiated in .Net
        /// We check to see if it has been instantiated in .Net via the _DeleteOnFinalize member
        /// This method is virtual to allow a user to override if they wish to call the pointers destructor rather than delete it directly
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same thing, so explicit disposal and finalization release the
            // pointer in the same way.
            if (disposing)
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
            Dispose(disposing: true);
            // Once released, there is nothing left for a finalizer to free.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~FaceBuilderNativeWrapperBase()
        {
            Dispose(false);
        }

        #endregion
    }

    public abstract partial class FaceBuilderWrapperBase : FaceBuilderNativeWrapperBase
    {
        protected override unsafe void DeleteInstance()
        {
            var native = _NativeInstance;

            if ((IntPtr)native != IntPtr.Zero)
            {
                // The native destructor runs before Module1.bpiv gets the same pointer. Swapping
                // these two steps would hand over the memory before the object is torn down.
                Native.TopOpeBRepBuild_FaceBuilder.__MarshalDestruct(native);
                Module1.bpiv((void*)native);
                // Zeroing the field makes a repeated call do nothing.
                _NativeInstance = (TopOpeBRepBuild_FaceBuilder*)0;
            }
        }
    }
}

namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class TopOpeBRepBuild_FaceBuilder : NativeHandles.FaceBuilderWrapperBase
    {
        public static unsafe new global::TopOpeBRepBuild_FaceBuilder* To(System.IntPtr instancePtr)
        {
            global::TopOpeBRepBuild_FaceBuilder* outPtr = (global::TopOpeBRepBuild_FaceBuilder*)0;

            // Zero maps to a null pointer.
            if (instancePtr != System.IntPtr.Zero)
                outPtr = (global::TopOpeBRepBuild_FaceBuilder*)instancePtr.ToPointer();

            return outPtr;
        }


        public static unsafe new Occt.TopOpeBRepBuild_FaceBuilder Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize)
        {
            Occt.TopOpeBRepBuild_FaceBuilder result;

            // A zero handle gives a null wrapper rather than a wrapper around address zero.
            if (instance == System.IntPtr.Zero)
                result = null;
            else
                result = new Occt.TopOpeBRepBuild_FaceBuilder((global::TopOpeBRepBuild_FaceBuilder*)instance.ToPointer(), deleteOnFinalize);

            return result;
        }

        /// <summary>
        /// The wrapper created here owns the pointer.
        /// </summary>
        public static unsafe new Occt.TopOpeBRepBuild_FaceBuilder Cast(System.IntPtr instance)
        {
            Occt.TopOpeBRepBuild_FaceBuilder result;

            if (instance == System.IntPtr.Zero)
                result = null;
            else
                result = new Occt.TopOpeBRepBuild_FaceBuilder((global::TopOpeBRepBuild_FaceBuilder*)instance.ToPointer());

            return result;
        }

        #region "Virtual methods"

        public override unsafe object Clone()
        {
            // The copy wraps the same native pointer and does not create a new native object.
            return new Occt.TopOpeBRepBuild_FaceBuilder(this.NativeInstance, false);
        }

        #endregion
    }
}
