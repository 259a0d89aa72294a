using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Holds one native pointer plus a flag saying whether this wrapper owns it. An owned pointer
    /// is freed at most once.
    /// </summary>
    public abstract class GTopoWrapperBase : ICloneable, IDisposable
    {
        public enum InitMode
        {
            Uninitialized = 0
        };

        #region FIELDS

        [XmlIgnore]
        protected unsafe TopOpeBRepBuild_GTopo* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// With deleteOnFinalize false, releasing only forgets the pointer.
        /// </summary>
        public unsafe GTopoWrapperBase(TopOpeBRepBuild_GTopo* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This wrapper takes ownership.
        /// </summary>
        public unsafe GTopoWrapperBase(TopOpeBRepBuild_GTopo* instance)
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
        public unsafe void SetInstance(TopOpeBRepBuild_GTopo* instance)
        {
            // Deletes the old pointer only when this wrapper owns it and the new pointer
            // differs. The flag stays as it was.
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
                var p = (TopOpeBRepBuild_GTopo*)value;
                // Deletes only when this wrapper owns it and the new pointer
                // differs before storing the new pointer.
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }

        public static unsafe TopOpeBRepBuild_GTopo* To(IntPtr intPtr)
        {
            TopOpeBRepBuild_GTopo* p = (TopOpeBRepBuild_GTopo*)0;

            if (intPtr != IntPtr.Zero) p = (TopOpeBRepBuild_GTopo*)intPtr.ToPointer();

            return p;
        }

        /// <summary>
        /// Derived classes override this; the base returns null.
        /// </summary>
        public virtual Object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL => IsDisposed;

        /// <summary>
        /// Returns true if the instance has been deleted or was never set
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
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

            // Accepts this runtime type or a derived one, so the result can depend on call order.
            if (GetType().IsInstanceOfType(obj))
            {
                var result = _NativeInstance == ((GTopoWrapperBase)obj)._NativeInstance;
                GC.KeepAlive(this);
                return result;
            }

            return false;
        }

        /// <summary>
        /// Uses the address like Equals. On 64-bit only the low 32 bits are kept.
        /// </summary>
        public override unsafe int GetHashCode()
        {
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
            // Must be overridden, or releasing an owned instance throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        #endregion

        #region PRIVATE METHODS

        unsafe void ReleaseInstance()
        {
            // Skips a zero pointer, so a repeated Dispose does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clears the flag and pointer even when nothing was deleted.
                _DeleteOnFinalize = false;
                _NativeInstance = (TopOpeBRepBuild_GTopo*)0;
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
            // Both branches release the same way.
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
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~GTopoWrapperBase()
        {
            Dispose(disposing: false);
        }

        #endregion
    }

    public abstract partial class GTopoWrapper : GTopoWrapperBase
    {
        protected override unsafe void DeleteInstance()
        {
            var native = _NativeInstance;

            if ((IntPtr)native != IntPtr.Zero)
            {
                // No native destructor is called before Module1.bpiv here.
                Module1.bpiv((void*)native);
                // Zeroing the field makes a repeated call do nothing.
                _NativeInstance = (TopOpeBRepBuild_GTopo*)0;
            }
        }
    }
}

namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class GTopo : NativeHandles.GTopoWrapper
    {
        public static unsafe new TopOpeBRepBuild_GTopo* To(System.IntPtr instancePtr)
        {
            TopOpeBRepBuild_GTopo* outPtr = (TopOpeBRepBuild_GTopo*)0;

            if (instancePtr != System.IntPtr.Zero)
                outPtr = (TopOpeBRepBuild_GTopo*)instancePtr.ToPointer();

            return outPtr;
        }


        public static unsafe new Occt.GTopo Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize)
        {
            Occt.GTopo result;

            // A zero handle gives a null wrapper.
            if (instance == System.IntPtr.Zero)
                result = null;
            else
                result = new Occt.GTopo((TopOpeBRepBuild_GTopo*)instance.ToPointer(), deleteOnFinalize);

            return result;
        }

        /// <summary>
        /// The wrapper created here owns the pointer.
        /// </summary>
        public static unsafe new Occt.GTopo Cast(System.IntPtr instance)
        {
            Occt.GTopo result;

            if (instance == System.IntPtr.Zero)
                result = null;
            else
                result = new Occt.GTopo((TopOpeBRepBuild_GTopo*)instance.ToPointer());

            return result;
        }

        #region “Virtual methods”

        public override unsafe object Clone()
        {
            // The copy wraps the same native pointer.
            return new Occt.GTopo((global::TopOpeBRepBuild_GTopo*)this.NativeInstance, false);
        }

        #endregion
    }
}
