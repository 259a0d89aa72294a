/*
 * Pairs a managed wrapper with a native TopOpeBRepTool_CurveTool pointer.
 * TopOpeBRepCurveToolNativeBase stores the pointer and an ownership flag, and releases through
 * ReleaseInstance on Dispose or finalization. CurveToolNativeDeleter fills in DeleteInstance with
 * a single Module1.bpiv call. Occt.TopOpeBRepTool_CurveTool adds the To conversion, the Cast
 * factories and Clone. Replacing the pointer through SetInstance or NativeInstancePtr first
 * deletes the old one when it is owned and differs, and equality and hashing go by pointer value
 * rather than wrapper identity.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class TopOpeBRepCurveToolNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::TopOpeBRepTool_CurveTool* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe TopOpeBRepCurveToolNativeBase(
            global::TopOpeBRepTool_CurveTool* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Both flag values are accepted as given; with false, Dispose only forgets the
            // pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe TopOpeBRepCurveToolNativeBase(global::TopOpeBRepTool_CurveTool* instance)
        {
            // Owning by default: a later release calls DeleteInstance.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            // After one release the pointer is null, so this block is skipped on every later call.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // The flag is cleared too, so a later SetInstance on this wrapper will not delete
                // anything unless DeleteOnFinalize is set true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current pointer only when this wrapper owns it and the new pointer differs,
        /// and keeps the ownership flag for the new one.
        /// </summary>
        public unsafe void SetInstance(global::TopOpeBRepTool_CurveTool* instance)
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
                IntPtr result = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // IntPtr.Zero maps to null, so assigning zero to an owning wrapper that holds an
                // object deletes that object and leaves the wrapper disposed.
                global::TopOpeBRepTool_CurveTool* instance = value == IntPtr.Zero
                    ? null
                    : (global::TopOpeBRepTool_CurveTool*)value.ToPointer();
                // The old instance is freed, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TopOpeBRepTool_CurveTool* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_CurveTool*)intPtr.ToPointer();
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
                // Turning this off before disposal makes release skip DeleteInstance and just drop
                // the pointer.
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

            // Passes for obj of this runtime type or a subtype; for such obj the result is true
            // exactly when both hold the same pointer.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((TopOpeBRepCurveToolNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Equal pointers hash alike; a null pointer hashes to 0.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is not used; both callers just run ReleaseInstance.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize keeps the finalizer from running after an explicit Dispose.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~TopOpeBRepCurveToolNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class CurveToolNativeDeleter : TopOpeBRepCurveToolNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Only Module1.bpiv is called here, unlike the other deleters in these wrappers;
            // clearing the field afterwards makes a repeated call a no-op.
            global::TopOpeBRepTool_CurveTool* instance = _NativeInstance;
            if (instance != null)
            {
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

    public partial class TopOpeBRepTool_CurveTool : NativeHandles.CurveToolNativeDeleter
    {


        /// <summary>
        /// Maps IntPtr.Zero to null and casts any other value unchecked, like the base class's To.
        /// </summary>
        public static unsafe global::TopOpeBRepTool_CurveTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_CurveTool*)instancePtr.ToPointer();
        }

        public static unsafe TopOpeBRepTool_CurveTool Cast(
            IntPtr instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // No wrapper is created for zero; null is returned instead.
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopOpeBRepTool_CurveTool((global::TopOpeBRepTool_CurveTool*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// The single-argument form relies on the constructor's default ownership.
        /// </summary>
        public static unsafe TopOpeBRepTool_CurveTool Cast(
            IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopOpeBRepTool_CurveTool((global::TopOpeBRepTool_CurveTool*)instance.ToPointer());
        }



        /// <summary>
        /// 复制一份
        /// </summary>
        public override unsafe object Clone()
        {
            // Passes false so the clone holds the same pointer without owning it; use it only
            // while the owning wrapper still holds the native object.
            return new TopOpeBRepTool_CurveTool(NativeInstance, false);
        }
    }
}
