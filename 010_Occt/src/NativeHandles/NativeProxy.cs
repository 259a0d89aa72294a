/*
 * Wraps raw pointers to native MoniTool_DataInfo, MoniTool_Stat and MoniTool_TimerSentry objects
 * in disposable .NET objects, and adds pointer and init-mode constructors for further wrapper
 * classes. Each of the three base classes stores one pointer and one ownership flag. Dispose and
 * the finalizer both go through ReleaseInstance, which calls the overridable DeleteInstance only
 * while the flag is set, then clears the flag and the pointer so that later calls do nothing. The
 * abstract handle classes supply DeleteInstance by passing the pointer to Module1 routines. A null
 * pointer is the only marker of an empty or released wrapper, and IsDisposed and IsNULL read it.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Base for wrappers over one MoniTool_DataInfo pointer. A derived type must override
    /// DeleteInstance, because the version here throws, before any owning wrapper with a non-null
    /// pointer is disposed or finalized.
    /// </summary>
    public abstract class MoniToolDataInfoBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Address of the wrapped native object. Null means the wrapper is empty or already
        /// released, which is exactly what IsDisposed tests.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::MoniTool_DataInfo* _NativeInstance;
        /// <summary>
        /// When true, releasing the wrapper or replacing its pointer deletes the native object
        /// through DeleteInstance. A non-owning wrapper only forgets the pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership. The Clone overrides pass false so that the native
        /// object stays owned by the original wrapper.
        /// </summary>
        public unsafe MoniToolDataInfoBase(global::MoniTool_DataInfo* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership of the pointer: unless DeleteOnFinalize is later set to false, releasing
        /// this wrapper deletes the native object.
        /// </summary>
        public unsafe MoniToolDataInfoBase(global::MoniTool_DataInfo* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
       
        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. An
        /// owning wrapper then deletes its native object on the finalizer thread.
        /// </summary>
        ~MoniToolDataInfoBase()
        {
            this.ReleaseNative();
        }
        private void ReleaseNative()
        {
            this.ReleaseInstance();
        }

        /// <summary>
        /// Deletion needs the pointer, so it must run before the fields are cleared. Clearing both
        /// fields afterwards turns a second call, such as Dispose followed by a late finalizer,
        /// into a no-op. A wrapper whose pointer is already null skips everything, so this path
        /// never hands DeleteInstance a null pointer.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// The current object is deleted only when this wrapper owns it and the new pointer
        /// differs, and _DeleteOnFinalize keeps its old value for the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::MoniTool_DataInfo* instance)
        {
            // Passing null to an owning wrapper deletes the current object and leaves the wrapper
            // disposed. Passing the pointer it already holds deletes nothing and stores the same
            // value again.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // A null pointer comes back as IntPtr.Zero. KeepAlive keeps this wrapper reachable
                // until the address has been read, so its finalizer cannot release the object
                // while the getter runs.
                IntPtr ptr = new IntPtr((void*) this._NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                void* voidPtr;
                IntPtr right = value;
                // IntPtr.Zero maps to a null pointer, so assigning it to an owning wrapper deletes
                // the current object and leaves the wrapper disposed.
                if (right == IntPtr.Zero)
                {
                    voidPtr = null;
                }
                else
                {
                    voidPtr = right.ToPointer();
                }
                // As with SetInstance, the old object is deleted only when this wrapper owns it
                // and the new pointer differs before the new pointer is stored.
                if (this._DeleteOnFinalize && voidPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = (global::MoniTool_DataInfo*) voidPtr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an IntPtr to a typed pointer, with IntPtr.Zero giving null. It neither reads
        /// the pointee nor creates a wrapper.
        /// </summary>
        public static unsafe global::MoniTool_DataInfo* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::MoniTool_DataInfo*) intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null. The Occt wrapper classes built on the handle types override it to
        /// return a new wrapper.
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
                // IsNULL and IsDisposed are the same test: each is true exactly when the stored
                // pointer is null.
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag;
                // A wrapper created over a null pointer counts as disposed from the start, so
                // releasing it never calls DeleteInstance.
                if ((null != this) && (null != this._NativeInstance))
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
                return flag;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Changing the flag after construction moves ownership. For example, setting it to
                // false before Dispose leaves the native object alive after the wrapper is
                // released.
                this._DeleteOnFinalize = value;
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
            // The test uses the runtime type of this wrapper, so obj must be of that type or
            // derived from it. A base-typed wrapper can therefore equal a derived one while the
            // reverse call returns false. Equality compares only native addresses, so wrappers
            // with different ownership flags over one object are equal.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((this._NativeInstance == ((MoniToolDataInfoBase) obj)._NativeInstance) ? true : false);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The address is cast to int, so wrappers that are equal through Equals also get the
            // same hash. Every empty wrapper hashes to 0.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // ReleaseInstance calls this only for an owning, non-null pointer. SetInstance and the
            // NativeInstancePtr setter can reach it while the pointer is null, and the handle
            // overrides check for that case.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches take the same path, so explicit disposal and finalization release the
            // native object in the same way.
            if (disposing)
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
            // SuppressFinalize comes after the release so that the finalizer no longer runs.
            // KeepAlive keeps the wrapper uncollected until the release has finished.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class MoniTool_DataInfo : MoniToolDataInfoHandle
    {
    }
}
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract partial class MoniToolDataInfoHandle : MoniToolDataInfoBase
    {
        /// <summary>
        /// The null check covers the case where SetInstance or the NativeInstancePtr setter calls
        /// this on an empty owning wrapper. Clearing the pointer afterwards makes a repeated call
        /// do nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::MoniTool_DataInfo* ptr = _NativeInstance;
            if (null != ptr)
            {
                Module1.bpiv(ptr);
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class MoniTool_Element : Standard_Transient
    {
        /// <summary>
        /// The native pointer is reinterpreted as its Standard_Transient base pointer and passed to
        /// the base constructor. The cast does not check the native type.
        /// </summary>
        public unsafe MoniTool_Element(global::MoniTool_Element* instance) : base((global::Standard_Transient*) instance)
        {
        }

        /// <summary>
        /// Forwards the init mode unchanged to the base without supplying any native pointer.
        /// </summary>
        public MoniTool_Element(NativeInit.InitMode init) : base(init)
        {
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class MoniTool_IntVal : Standard_Transient
    {
        /// <summary>
        /// As with MoniTool_Element, the pointer is cast to the Standard_Transient base type
        /// without any check.
        /// </summary>
        public unsafe MoniTool_IntVal(global::MoniTool_IntVal* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public MoniTool_IntVal(NativeInit.InitMode init) : base(init)
        {
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class MoniTool_RealVal : Standard_Transient
    {
        public unsafe MoniTool_RealVal(global::MoniTool_RealVal* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public MoniTool_RealVal(NativeInit.InitMode init) : base(init)
        {
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class MoniTool_SignShape : MoniTool_SignText
    {
        /// <summary>
        /// Here the base is MoniTool_SignText, so the pointer is cast to that type rather than to
        /// Standard_Transient.
        /// </summary>
        public unsafe MoniTool_SignShape(global::MoniTool_SignShape* instance) : base((global::MoniTool_SignText*) instance)
        {
        }

        public MoniTool_SignShape(NativeInit.InitMode init) : base(init)
        {
        }
    }
}
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Same ownership model as MoniToolDataInfoBase, specialised for MoniTool_Stat pointers.
    /// </summary>
    public abstract class NativeStatBase : IDisposable, ICloneable
    {
        /// <summary>
        /// MoniTool_Stat address. Null marks the wrapper as empty or released.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::MoniTool_Stat* _NativeInstance;
        /// <summary>
        /// Ownership flag. While it is true, release or replacement of the pointer calls
        /// DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeStatBase(global::MoniTool_Stat* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This constructor always takes ownership. Use the two-argument form to wrap a Stat that
        /// is owned elsewhere.
        /// </summary>
        public unsafe NativeStatBase(global::MoniTool_Stat* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
       
        /// <summary>
        /// Reached only when Dispose was skipped. An owning wrapper then runs DeleteInstance from
        /// the finalizer.
        /// </summary>
        ~NativeStatBase()
        {
            this.ReleaseNative();
        }
        private void ReleaseNative()
        {
            this.ReleaseInstance();
        }

        /// <summary>
        /// The object is deleted first and the fields are cleared after it, so a second release
        /// finds a null pointer and returns at once.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current object only when this wrapper owns it and the new pointer differs,
        /// and keeps the old ownership flag.
        /// </summary>
        public unsafe void SetInstance(global::MoniTool_Stat* instance)
        {
            // Replacing with the same pointer is a plain store. Replacing with null on an owning
            // wrapper deletes the old Stat and leaves the wrapper disposed.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*) this._NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                void* voidPtr;
                IntPtr right = value;
                if (right == IntPtr.Zero)
                {
                    voidPtr = null;
                }
                else
                {
                    voidPtr = right.ToPointer();
                }
                // The old object is deleted before the new address is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && voidPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = (global::MoniTool_Stat*) voidPtr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer. Any other value is reinterpreted as a MoniTool_Stat
        /// address without a check.
        /// </summary>
        public static unsafe global::MoniTool_Stat* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::MoniTool_Stat*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag;
                // True only while a pointer is stored, so a wrapper built over null is already
                // disposed.
                if ((null != this) && (null != this._NativeInstance))
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
                return flag;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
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
            // The other object must be an instance of this wrapper's runtime type, and the native
            // addresses must match. Ownership flags are not compared.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((this._NativeInstance == ((NativeStatBase) obj)._NativeInstance) ? true : false);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Casting the address to int keeps hashes consistent with Equals, and a null pointer
            // gives 0.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Must be overridden. MoniToolStatHandle does this by passing the pointer to Module1.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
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
            // Suppressing finalization after the release keeps the finalizer from attempting a
            // second release.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class MoniTool_Stat : MoniToolStatHandle
    {
    }
}
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract partial class MoniToolStatHandle : NativeStatBase
    {
        /// <summary>
        /// The two Module1 calls run in this order on the same pointer, and only when the pointer
        /// is not null. Clearing the field afterwards keeps a later release from repeating them.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::MoniTool_Stat* ptr = _NativeInstance;
            if (null != ptr)
            {
                Module1.bgys(ptr);
                Module1.bpiv(ptr);
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class MoniTool_Timer : Standard_Transient
    {
        /// <summary>
        /// The MoniTool_Timer pointer is passed on as its Standard_Transient base pointer.
        /// </summary>
        public unsafe MoniTool_Timer(global::MoniTool_Timer* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public MoniTool_Timer(NativeInit.InitMode init) : base(init)
        {
        }
    }
}
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Wrapper base for a single MoniTool_TimerSentry pointer with the same ownership rules as the
    /// other two bases. NativeTimerSentryHandle provides the DeleteInstance that this class
    /// requires.
    /// </summary>
    public abstract class NativeTimerSentryBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Sentry address. Null means the wrapper holds nothing.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::MoniTool_TimerSentry* _NativeInstance;
        /// <summary>
        /// While true, the sentry is deleted when the wrapper is released or its pointer is
        /// replaced.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false makes a viewing wrapper whose release never deletes the sentry.
        /// </summary>
        public unsafe NativeTimerSentryBase(global::MoniTool_TimerSentry* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Wraps and owns the sentry.
        /// </summary>
        public unsafe NativeTimerSentryBase(global::MoniTool_TimerSentry* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
       
        /// <summary>
        /// Runs only without a prior Dispose. For an owning wrapper, the sentry is then destroyed
        /// from the finalizer.
        /// </summary>
        ~NativeTimerSentryBase()
        {
            this.ReleaseNative();
        }
        private void ReleaseNative()
        {
            this.ReleaseInstance();
        }

        /// <summary>
        /// Clearing the flag and the pointer after the deletion makes any later release, from
        /// Dispose or from the finalizer, do nothing.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current sentry only when this wrapper owns it and the new
        /// pointer differs before replacing it.
        /// </summary>
        public unsafe void SetInstance(global::MoniTool_TimerSentry* instance)
        {
            // The ownership flag carries over to the new sentry. Re-setting the same pointer does
            // nothing beyond the store.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // IntPtr.Zero is returned for an empty wrapper. KeepAlive holds the wrapper
                // reachable until the read is done.
                IntPtr ptr = new IntPtr((void*) this._NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                void* voidPtr;
                IntPtr right = value;
                if (right == IntPtr.Zero)
                {
                    voidPtr = null;
                }
                else
                {
                    voidPtr = right.ToPointer();
                }
                // Any deletion happens before the store; the ownership flag is left unchanged.
                if (this._DeleteOnFinalize && voidPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = (global::MoniTool_TimerSentry*) voidPtr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Conversion only: zero gives null and no wrapper is created.
        /// </summary>
        public static unsafe global::MoniTool_TimerSentry* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::MoniTool_TimerSentry*) intPtr.ToPointer();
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
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag;
                // A wrapper is disposed exactly when its sentry pointer is null.
                if ((null != this) && (null != this._NativeInstance))
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
                return flag;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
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
            // Equality holds when obj is an instance of this runtime type and both wrap the same
            // sentry address.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((this._NativeInstance == ((NativeTimerSentryBase) obj)._NativeInstance) ? true : false);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the address, so equal wrappers hash alike and empty ones hash to 0.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Overridden in NativeTimerSentryHandle. If no override exists, an owning release with
            // a non-null pointer throws here.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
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
            // Releases first, then turns off finalization so that the sentry cannot be deleted
            // twice.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class MoniTool_TimerSentry : NativeTimerSentryHandle
    {
    }
}
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract partial class NativeTimerSentryHandle : NativeTimerSentryBase
    {
        /// <summary>
        /// Both Module1 calls receive the same non-null sentry pointer in this order, and the field
        /// is then cleared so that the calls cannot repeat.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::MoniTool_TimerSentry* ptr = _NativeInstance;
            if (null != ptr)
            {
                Module1.bgyz(ptr);
                Module1.bpiv(ptr);
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class MoniTool_TransientElem : MoniTool_Element
    {
        /// <summary>
        /// The pointer is cast to MoniTool_Element, the direct base, rather than to
        /// Standard_Transient.
        /// </summary>
        public unsafe MoniTool_TransientElem(global::MoniTool_TransientElem* instance) : base((global::MoniTool_Element*) instance)
        {
        }

        public MoniTool_TransientElem(NativeInit.InitMode init) : base(init)
        {
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class NCollection_AccAllocator : NCollection_BaseAllocator
    {
        /// <summary>
        /// The allocator pointer is passed on as an NCollection_BaseAllocator pointer.
        /// </summary>
        public unsafe NCollection_AccAllocator(global::NCollection_AccAllocator* instance) : base((global::NCollection_BaseAllocator*) instance)
        {
        }

        public NCollection_AccAllocator(NativeInit.InitMode init) : base(init)
        {
        }
    }
}
