/*
 * Wraps a native TopOpeBRepTool_CORRISO pointer in three layers. CorrisoObjectBase tracks the
 * pointer and an ownership flag and releases it on Dispose or finalization. CorrisoNativeBase
 * supplies DeleteInstance by handing the pointer to Module1.bnyp and then Module1.bpiv.
 * Occt.TopOpeBRepTool_CORRISO adds pointer conversion, Cast factories and Clone. Release runs
 * through ReleaseInstance, which deletes only an owned, non-null pointer and then clears both
 * pointer and flag, while Clone passes false for ownership.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class CorrisoObjectBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::TopOpeBRepTool_CORRISO* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe CorrisoObjectBase(
            global::TopOpeBRepTool_CORRISO* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // No check is made on instance; a null pointer gives a wrapper that reports IsDisposed
            // at once.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe CorrisoObjectBase(global::TopOpeBRepTool_CORRISO* instance)
        {
            // Ownership defaults to true here, so disposal will call DeleteInstance on the
            // pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            // The null check makes repeated Dispose calls harmless: the second finds the pointer
            // cleared and does nothing.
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
        /// Deletes the current instance only when this wrapper owns it and the new pointer
        /// differs. The new pointer keeps the old ownership flag.
        /// </summary>
        public unsafe void SetInstance(global::TopOpeBRepTool_CORRISO* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive after reading the field stops the finalizer from releasing the native
                // object before the pointer is returned.
                IntPtr result = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::TopOpeBRepTool_CORRISO* instance = value == IntPtr.Zero
                    ? null
                    : (global::TopOpeBRepTool_CORRISO*)value.ToPointer();
                // The old instance is deleted before the new one is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TopOpeBRepTool_CORRISO* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_CORRISO*)intPtr.ToPointer();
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
                // Same answer as IsDisposed; both are true exactly when the pointer is null.
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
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

            // Requires obj to be this runtime type or a subtype; such wrappers are then equal when
            // they hold the same pointer, whatever their ownership flags.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((CorrisoObjectBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Pointer-based, matching Equals; the cast keeps only the low 32 bits of a 64-bit
            // address in the default unchecked context.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // disposing is ignored, so Dispose() and the finalizer take the same path.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~CorrisoObjectBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class CorrisoNativeBase : CorrisoObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Copying the field to a local and testing it for null makes a second call a no-op;
            // the pointer goes to Module1.bnyp first and Module1.bpiv second, and the field is
            // then cleared so IsDisposed turns true.
            global::TopOpeBRepTool_CORRISO* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bnyp(instance);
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

    public partial class TopOpeBRepTool_CORRISO : NativeHandles.CorrisoNativeBase
    {
        /// <summary>
        /// Same mapping as the base class's static To, declared again on this type: IntPtr.Zero
        /// becomes null, and any other value is cast without checks.
        /// </summary>
        public static unsafe global::TopOpeBRepTool_CORRISO* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_CORRISO*)instancePtr.ToPointer();
        }

        public static unsafe TopOpeBRepTool_CORRISO Cast(
            IntPtr instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer yields no wrapper at all, so callers must check the result for null.
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            // deleteOnFinalize is passed to the two-argument constructor unchanged.
            return new TopOpeBRepTool_CORRISO((global::TopOpeBRepTool_CORRISO*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe TopOpeBRepTool_CORRISO Cast(
            IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            // Uses the one-argument constructor, leaving ownership to its default.
            return new TopOpeBRepTool_CORRISO((global::TopOpeBRepTool_CORRISO*)instance.ToPointer());
        }



        /// <summary>
        /// 复制一份
        /// </summary>
        public override unsafe object Clone()
        {
            // The copy shares the native pointer. The clone does not own it.
            return new TopOpeBRepTool_CORRISO(NativeInstance, false);
        }
    }
}
