/*
 * Ties the lifetime of a native TopOpeBRepTool_face pointer to a managed wrapper. FaceNativeBase
 * holds the pointer and an ownership flag. Dispose and the finalizer both reach ReleaseInstance,
 * which runs the virtual DeleteInstance on an owned non-null pointer and then clears pointer and
 * flag. FaceNativeDeleter implements DeleteInstance as Module1.bnyd followed by Module1.bpiv, and
 * Occt.TopOpeBRepTool_face adds IntPtr conversion, Cast factories and a pointer-sharing Clone.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class FaceNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::TopOpeBRepTool_face* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe FaceNativeBase(
            global::TopOpeBRepTool_face* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The caller picks ownership: true means this wrapper runs DeleteInstance on release,
            // false means it only forgets the pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe FaceNativeBase(global::TopOpeBRepTool_face* instance)
        {
            // Ownership is assumed when none is given.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                // DeleteInstance runs only for an owned pointer; a borrowed one is simply dropped
                // below.
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the old pointer only when this wrapper owns it and the new pointer differs, and
        /// keeps the flag for the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::TopOpeBRepTool_face* instance)
        {
            // A call with the same pointer keeps the object; a call with null on a wrapper that
            // owns an object deletes it and leaves the wrapper disposed.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive keeps the wrapper alive past the read, so finalization cannot clear
                // the pointer mid-call.
                IntPtr result = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::TopOpeBRepTool_face* instance = value == IntPtr.Zero
                    ? null
                    : (global::TopOpeBRepTool_face*)value.ToPointer();
                // The previous instance is deleted, when this wrapper owns it and the new pointer
                // differs, before the new one is assigned.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TopOpeBRepTool_face* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_face*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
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
                // Here disposed means only that the pointer is null; no separate flag is kept.
                return _NativeInstance == null;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                // Can be switched at any time; release reads it only when it runs.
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

            // Accepts obj of this runtime type or a derived type; wrappers of unrelated types are
            // never equal, even with the same address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((FaceNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The pointer value cast to int, consistent with Equals, and 0 for a null pointer.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Same release whether disposing is true or false.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // Prevents a second release from the finalizer after explicit disposal.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~FaceNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class FaceNativeDeleter : FaceNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            // A null field makes this a no-op; otherwise bnyd and then bpiv receive the pointer,
            // and the field is cleared so the base class sees the wrapper as disposed.
            global::TopOpeBRepTool_face* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bnyd(instance);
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

    public partial class TopOpeBRepTool_face : NativeHandles.FaceNativeDeleter
    {
        /// <summary>
        /// Duplicates the base To for this type: zero maps to null, anything else gets an unchecked
        /// cast.
        /// </summary>
        public static unsafe global::TopOpeBRepTool_face* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_face*)instancePtr.ToPointer();
        }

        public static unsafe TopOpeBRepTool_face Cast(
            IntPtr instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null, not a wrapper around a null pointer.
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopOpeBRepTool_face((global::TopOpeBRepTool_face*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe TopOpeBRepTool_face Cast(
            IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopOpeBRepTool_face((global::TopOpeBRepTool_face*)instance.ToPointer());
        }



        /// <summary>
        /// 复制一份
        /// </summary>
        public override unsafe object Clone()
        {
            // Ownership false means releasing the clone leaves the native object in place; the
            // clone relies on the owner keeping it alive.
            return new TopOpeBRepTool_face(NativeInstance, false);
        }
    }
}
