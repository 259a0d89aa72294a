/*
 * Manages a native TopOpeBRepTool_FuseEdges pointer from managed code. FuseEdgesNativeBase keeps
 * the pointer and an ownership flag and releases on Dispose or finalization through
 * ReleaseInstance, which calls the virtual DeleteInstance only for an owned non-null pointer.
 * FuseEdgesNativeDeleter implements that as Module1.bnzf followed by Module1.bpiv.
 * Occt.TopOpeBRepTool_FuseEdges converts IntPtr values, builds wrappers through Cast and clones by
 * sharing the pointer, and two wrappers compare equal when they hold the same pointer.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class FuseEdgesNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::TopOpeBRepTool_FuseEdges* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe FuseEdgesNativeBase(
            global::TopOpeBRepTool_FuseEdges* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Stored as given, including null, which makes the wrapper count as disposed from the
            // start.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe FuseEdgesNativeBase(global::TopOpeBRepTool_FuseEdges* instance)
        {
            // Default ownership is true.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            // Skipped once the pointer is null, which is what makes Dispose idempotent.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current instance only when this wrapper owns it and the new pointer differs,
        /// and the ownership flag carries over to the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::TopOpeBRepTool_FuseEdges* instance)
        {
            // Passing the current pointer again deletes nothing, since the pointers are equal.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps the wrapper from being finalized, and the native object
                // released, before this read completes.
                IntPtr result = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::TopOpeBRepTool_FuseEdges* instance = value == IntPtr.Zero
                    ? null
                    : (global::TopOpeBRepTool_FuseEdges*)value.ToPointer();
                // The old instance is freed, when this wrapper owns it and the new pointer differs,
                // before the new pointer replaces it.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero becomes null; any other value is cast without validation.
        /// </summary>
        public static unsafe global::TopOpeBRepTool_FuseEdges* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_FuseEdges*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base default is null; the Occt wrapper below overrides it.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // Reads only the pointer, so a wrapper whose pointer was set to null through
                // SetInstance also counts as disposed.
                return _NativeInstance == null;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // The object must be this runtime type or a subtype before pointers are compared;
            // ownership flags play no part.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((FuseEdgesNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Hashes the pointer cast to int, so wrappers that are Equal share a hash.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both disposal paths reduce to ReleaseInstance; disposing is not consulted.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~FuseEdgesNativeBase()
        {
            // Runs only when Dispose was never called, since Dispose suppresses finalization.
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class FuseEdgesNativeDeleter : FuseEdgesNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Reading into a local and checking for null lets repeated calls do nothing; bnzf runs
            // before bpiv on the same pointer, and the field is nulled afterwards.
            global::TopOpeBRepTool_FuseEdges* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bnzf(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using NativeHandles;

    public partial class TopOpeBRepTool_FuseEdges : NativeHandles.FuseEdgesNativeDeleter
    {
        /// <summary>
        /// Same zero-to-null mapping as FuseEdgesNativeBase.To.
        /// </summary>
        public static unsafe global::TopOpeBRepTool_FuseEdges* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_FuseEdges*)instancePtr.ToPointer();
        }

        public static unsafe TopOpeBRepTool_FuseEdges Cast(
            IntPtr instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives null rather than a wrapper.
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopOpeBRepTool_FuseEdges((global::TopOpeBRepTool_FuseEdges*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Relies on the one-argument constructor for ownership.
        /// </summary>
        public static unsafe TopOpeBRepTool_FuseEdges Cast(
            IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopOpeBRepTool_FuseEdges((global::TopOpeBRepTool_FuseEdges*)instance.ToPointer());
        }



        /// <summary>
        /// 复制一份
        /// </summary>
        public override unsafe object Clone()
        {
            // false is passed for ownership, so the original stays the one expected to delete the
            // native object; use the clone only while that object lives.
            return new TopOpeBRepTool_FuseEdges(NativeInstance, false);
        }
    }
}
