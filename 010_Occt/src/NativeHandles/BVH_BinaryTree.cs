/*
 * Wraps a pointer to a native BVH_BinaryTree in a disposable .NET object that records whether it
 * owns that pointer. The abstract base holds the pointer and an ownership flag. Every path that
 * drops the pointer deletes the native tree through the overridable DeleteInstance, but only while
 * the flag is set: Dispose, the finalizer, SetInstance and the NativeInstancePtr setter.
 * BinaryTreeNative supplies that deletion. The Occt-side BVH_BinaryTree adds static helpers that
 * turn an IntPtr into a raw pointer or into a wrapper. Equality and hashing follow the native
 * address, not the wrapper object.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class BinaryTreeNativeBase : IDisposable,
        ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0,
        }

        [XmlIgnore]
        protected unsafe BVH_BinaryTree* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe BinaryTreeNativeBase(BVH_BinaryTree* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload always takes ownership, so the wrapper deletes the tree when it is
        /// disposed or finalized.
        /// </summary>
        public unsafe BinaryTreeNativeBase(BVH_BinaryTree* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Acts at most once per pointer. The first call clears both the pointer and the flag, so a
        /// second Dispose or the finalizer finds IsDisposed true and does nothing. A wrapper that
        /// does not own the pointer just drops it.
        /// </summary>
        private unsafe void ReleaseNative()
        {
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
        /// The old instance is deleted only when DeleteOnFinalize is set and it differs from the new
        /// pointer; the ownership flag is left as it was for the new pointer.
        /// </summary>
        public unsafe void SetInstance(BVH_BinaryTree* instance)
        {
            // Passing null while owning deletes the current tree and leaves the wrapper reporting
            // IsDisposed. Passing the current pointer again deletes nothing, so the tree about to
            // be stored is not freed.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                IntPtr result2 = result;
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot delete the tree while the getter is still running.
                GC.KeepAlive(this);
                return result2;
            }
            set
            {
                BVH_BinaryTree* native;
                IntPtr intPtr = value;
                // IntPtr.Zero maps to a null pointer, which leaves the wrapper looking disposed
                // after the assignment.
                if (intPtr == IntPtr.Zero)
                {
                    native = null;
                }
                else
                {
                    native = (BVH_BinaryTree*)intPtr.ToPointer();
                }
                // The old pointer is deleted only when this wrapper owns it and it differs from
                // the new one.
                if (_DeleteOnFinalize && native != _NativeInstance)
                {
                    DeleteInstance();
                }
                _NativeInstance = native;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Only reinterprets the address. No wrapper is created and no ownership changes hands.
        /// </summary>
        public static unsafe BVH_BinaryTree* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (BVH_BinaryTree*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base has nothing to copy and returns null; subclasses override this.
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
                return this.IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // True whenever the pointer is null, whether it was never set, has been released,
                // or was assigned null.
                if (null != this && !(_NativeInstance == null))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }

                return (byte)num != 0;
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
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Equal when obj is of this wrapper's runtime type or a subtype and holds the same
                // native address. The ownership flag is ignored, so an owning wrapper and its
                // non-owning clone compare equal.
                return (byte)((_NativeInstance == ((BinaryTreeNativeBase)obj)._NativeInstance) ? 1 : 0) != 0;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the native address, so wrappers that Equals treats as equal also hash
            // alike.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws, so any class whose wrappers can own a native tree must override this with
            // the real deletion.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release in the same way, so an owned tree is also deleted when the
            // finalizer runs.
            if (disposing)
            {
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // After an explicit dispose the finalizer has nothing left to release, so it is
            // suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~BinaryTreeNativeBase()
        {
            Dispose(false);
        }
    }
    public abstract partial class BinaryTreeNative : BinaryTreeNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            BVH_BinaryTree* ptr = _NativeInstance;
            // A null pointer means there is nothing to delete, which makes repeated calls
            // harmless. Clearing the field afterwards makes IsDisposed true.
            if (!(ptr == null))
            {
                Module1.delete(ptr, 1u);
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    public partial class BVH_BinaryTree : NativeHandles.BinaryTreeNative
    {
        public static unsafe global::BVH_BinaryTree* To(IntPtr instancePtr)
        {
            // Same conversion as the base To, but typed to the global native struct that shares
            // this class's name.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BVH_BinaryTree*)instancePtr.ToPointer();
        }
        public static unsafe BVH_BinaryTree Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BVH_BinaryTree result;
            // A zero address gives null rather than a wrapper around a null pointer.
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // The caller's ownership choice is passed straight to the constructor.
                result = new BVH_BinaryTree((global::BVH_BinaryTree*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }
        public static unsafe BVH_BinaryTree Cast(IntPtr instance)
        {
            BVH_BinaryTree result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Uses the one-argument constructor, leaving the ownership setting to that
                // constructor.
                result = new BVH_BinaryTree((global::BVH_BinaryTree*)instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// The clone wraps the same native pointer without taking ownership, so only the original
        /// frees that tree.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BVH_BinaryTree(NativeInstance, false);
        }
    }
}
