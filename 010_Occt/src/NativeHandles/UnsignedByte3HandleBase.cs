/*
 * Wraps a raw NativeVec3ub pointer in an abstract managed handle with a flag for whether the
 * handle owns it. It also adds UnsignedByte3Handle, which supplies the actual delete. Dispose()
 * reaches ReleaseInstance through Dispose(bool), while the finalizer calls ReleaseInstance
 * directly; either way an owned pointer goes to DeleteInstance, and then the pointer and the flag
 * are nulled. A null pointer counts as disposed, equality and hashing use the address, and
 * SetInstance or the NativeInstancePtr setter may delete the old object before storing a new one.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Reflection;

namespace NativeHandles
{
    public abstract class UnsignedByte3HandleBase: IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized,
        };
        #region Dispose
        /// <summary>
        /// The only link to the native value; null means released.
        /// </summary>
        [XmlIgnore]
        protected unsafe NativeVec3ub* _NativeInstance;
        /// <summary>
        /// When true, the release and replace paths call DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe UnsignedByte3HandleBase(NativeVec3ub* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership by default.
        /// </summary>
        public unsafe UnsignedByte3HandleBase(NativeVec3ub* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Runs only if Dispose() was not called; it calls ReleaseInstance directly and skips
        /// Dispose(bool).
        /// </summary>
        ~UnsignedByte3HandleBase()
        {
            ReleaseInstance();
        }
        /// <summary>
        /// Does nothing once the pointer is null, so repeat calls release only once. DeleteInstance
        /// runs first because it reads the pointer; in UnsignedByte3Handle it also nulls the field,
        /// which this method then nulls again.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if ((!IsDisposed))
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
        /// The old instance is deleted only when this wrapper owns it and the new pointer
        /// differs; the new pointer's ownership follows the current flag.
        /// </summary>
        public unsafe void SetInstance(NativeVec3ub* instance)
        {
            // delete the original one
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The flag is kept, so the new pointer is owned exactly when the old one was; in
            // UnsignedByte3Handle the delete has already nulled the field before this store.
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr tmpRet = new IntPtr(_NativeInstance);
                IntPtr result = tmpRet;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Starts as null, so IntPtr.Zero stores null and the handle reads as disposed.
                NativeVec3ub* tmpThis = (NativeVec3ub*)0;
                IntPtr par0 = value;
                if (IntPtr.Zero != par0)
                    tmpThis = (NativeVec3ub*)(par0.ToPointer());
                // delete the original one
                if (_DeleteOnFinalize && tmpThis != _NativeInstance) DeleteInstance();
                _NativeInstance = tmpThis;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Plain conversion with no wrapper and no ownership: zero becomes null.
        /// </summary>
        public static unsafe NativeVec3ub* To(IntPtr intPtr)
        {
            if (IntPtr.Zero == intPtr)
                return null;
            return (NativeVec3ub*)(intPtr.ToPointer());
        }
        /// <summary>
        /// The base returns null; a derived class must override this to copy.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool tmpRet;
                // Disposed exactly when the pointer is null.
                if (((null != this) && (!(null == _NativeInstance))))
                {
                    tmpRet = false;
                }
                else
                {
                    tmpRet = true;
                }
                return tmpRet;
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
                _DeleteOnFinalize = value;

            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // See if the parameter is null.
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Check to see if the objects are the same type.
            if ((this.GetType().IsInstanceOfType(obj)))
            {
                // Return true if the fields match.
                // Note that the base class is not invoked because it is
                // System.Object, which defines Equals as reference equality.
                {
                    // obj has passed the runtime-type check above, so it is the same type or a
                    // subtype; the handles are equal when their addresses match, whatever their
                    // ownership flags.
                    bool tmpRet = (_NativeInstance == ((UnsignedByte3HandleBase)obj)._NativeInstance);
                    GC.KeepAlive(this);
                    return tmpRet;
                }
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // The address is truncated to int, so equal handles share a hash and a null pointer
            // yields 0.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Called when the flag is set during a release or a replace, and on a replace the current
        /// pointer can be null. The base throws, so UnsignedByte3Handle overrides this.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both branches release the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }
        /// <summary>
        /// Releases now and suppresses the finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion

    }
    public abstract partial class UnsignedByte3Handle: UnsignedByte3HandleBase
    {
        /// <summary>
        /// A pointer whose int value is nonzero goes to Module1.delete with 3, and then the field
        /// is nulled so a later release sees the handle as disposed; a null pointer is left alone.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            NativeVec3ub* curInst = _NativeInstance;
            if (0 != (int)curInst)
            {
                Module1.delete(curInst, 3);
                _NativeInstance = null;
            }
        }
    }
}
