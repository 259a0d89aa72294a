/*
 * Wraps a native STEPCAFControl_Writer pointer for .NET code and decides whether the wrapper frees
 * it. NativeCafWriterBase holds the raw pointer and an ownership flag. Dispose and the finalizer
 * both end in _Dispose, which calls the overridable DeleteInstance only when the flag is set and
 * then clears both fields. CafWriterBase supplies DeleteInstance by passing the pointer to
 * Module1.blxo and then to Module1.bpiv. Occt.STEPCAFControl_Writer adds pointer casts, a
 * non-owning Clone, STEPControl_Writer views of the same address, and boolean mode flags read and
 * written directly at fixed byte offsets inside the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;

using NativeHandles;
using Occt;

namespace NativeHandles
{
    /// <summary>
    /// Subclasses must override DeleteInstance, because the base version throws. It is reached from
    /// Dispose, the finalizer, SetInstance and the NativeInstancePtr setter whenever the wrapper
    /// owns its pointer.
    /// </summary>
    public abstract class NativeCafWriterBase
        : IDisposable, ICloneable
    {
        /// <summary>
        /// A null pointer here means the wrapper is disposed; IsDisposed and IsNULL both read only
        /// this field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe STEPCAFControl_Writer* _NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;   // 根据原生层的返回值决定是否在终结时删除内存

        /// <summary>
        /// Lets the caller state ownership. Pass false when some other object frees the native
        /// writer, as Clone does.
        /// </summary>
        public unsafe NativeCafWriterBase(STEPCAFControl_Writer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership, so the native writer is freed on Dispose or finalization.
        /// </summary>
        public unsafe NativeCafWriterBase(STEPCAFControl_Writer* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization. It then
        /// frees an owned native writer on the finalizer thread.
        /// </summary>
        ~NativeCafWriterBase()
        {
            _Finalize();
        }
        private void _Finalize()
        {
            _Dispose();
        }

        //批量操作时如果没有及时调用Dispose()方法是有风险的
        private unsafe void _Dispose()
        {
            // Makes repeated calls do nothing. After the first pass the pointer is null, so a
            // second Dispose or a later finalizer skips the release.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag means a pointer assigned after disposal is not owned unless
                // DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The held instance is deleted before the swap, only when this wrapper owns it and the
        /// new pointer differs.
        /// </summary>
        public unsafe void SetInstance(STEPCAFControl_Writer* instance)
        {
            // Example: an owning wrapper holding P and given Q frees P and keeps the flag, so it
            // now owns Q. Given P again, it leaves P untouched.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive after the field read keeps this wrapper, and so its finalizer, from
                // being collected before the address is returned.
                IntPtr ret = new IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                STEPCAFControl_Writer* _value;
                IntPtr v = value;
                // A zero value becomes a null pointer, after which the wrapper reports IsDisposed.
                if (v == IntPtr.Zero)
                {
                    _value = null;
                }
                else
                {
                    _value = (STEPCAFControl_Writer*)v.ToPointer();
                }
                // Deletes the previous native writer, when this wrapper owns it and the new pointer
                // differs, before storing the new address.
                if (_DeleteOnFinalize && _value != _NativeInstance) DeleteInstance();
                this._NativeInstance = _value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero becomes null; any other value is reinterpreted as a writer pointer without any
        /// check of its type.
        /// </summary>
        public static unsafe STEPCAFControl_Writer* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (STEPCAFControl_Writer*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null at this level; STEPCAFControl_Writer overrides it to return a non-owning
        /// wrapper.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Same test as IsDisposed: true exactly when no native pointer is held.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL => IsDisposed;

        /// <summary>
        /// The null test on this is always true inside an instance member, so the result depends
        /// only on the stored pointer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed => !(null != this && null != _NativeInstance);

        /// <summary>
        /// Setting this to false before Dispose leaves the native writer alive. Setting it to true
        /// makes this wrapper free the writer on Dispose, on finalization or on the next pointer
        /// swap.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return this._DeleteOnFinalize;
            }
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// 方法重载必须带入方法Equals
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            // Two wrappers are equal when obj is of this wrapper's runtime type or a subclass of
            // it and holds the same native address. A Clone therefore equals its source.
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((NativeCafWriterBase)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// 方法重载必须带入方法GetHashCode
        /// </summary>
        public override unsafe int GetHashCode()
        {
            // Casts the address to int, so wrappers that are Equal also hash alike. In a 64-bit
            // process only the low 32 bits are kept.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 该类必须继承释放方法
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Reached only when a subclass does not override it.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is not consulted; whether the native writer is freed depends
            // only on the ownership flag.
            this._Dispose();
        }

        public void Dispose()
        {
            // SuppressFinalize comes after the release so the finalizer cannot run _Dispose again.
            // KeepAlive holds the wrapper reachable until both steps finish.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}

namespace NativeHandles
{
    public abstract partial class CafWriterBase
        : NativeCafWriterBase
    {
        /// <summary>
        /// Does nothing on a null pointer, so this method can be reached while no writer is held.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            STEPCAFControl_Writer* intPtr = this._NativeInstance;
            if (IntPtr.Zero != (IntPtr)intPtr)
            {
                STEPCAFControl_Writer* value = intPtr;
                Module1.blxo(value);
                Module1.bpiv((void*)value);

                // Clearing the field at once makes IsDisposed true, even when called from
                // SetInstance before the new pointer is stored.
                this._NativeInstance = null;
            }
            return;
        }
    }
}

namespace Occt
{
    public partial class STEPCAFControl_Writer
        : NativeHandles.CafWriterBase
    {
        /// <summary>
        /// Hides the base To and behaves the same way: zero gives null, and any other value is
        /// reinterpreted.
        /// </summary>
        public static unsafe global::STEPCAFControl_Writer* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::STEPCAFControl_Writer*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null rather than a wrapper for a zero pointer, so callers must check the result.
        /// deleteOnFinalize decides whether the new wrapper frees the native writer.
        /// </summary>
        public static unsafe STEPCAFControl_Writer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            STEPCAFControl_Writer result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new STEPCAFControl_Writer((global::STEPCAFControl_Writer*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// For a non-zero pointer, uses the constructor that takes no ownership flag.
        /// </summary>
        public static unsafe STEPCAFControl_Writer Cast(IntPtr instance)
        {
            STEPCAFControl_Writer result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new STEPCAFControl_Writer((global::STEPCAFControl_Writer*)instance.ToPointer());
            }
            return result;
        }

        public override unsafe object Clone()
        {
            // The clone wraps the same native writer but does not own it.
            return new STEPCAFControl_Writer(NativeInstance, false);
        }

        /// <summary>
        /// Returns STEP internal writer
        /// </summary>
        /// <remarks>
        /// property(is readonly)
        /// </remarks>
        public unsafe STEPControl_Writer Writer
        {
            get
            {
                // Reads this writer's own address as a STEPControl_Writer and wraps it without
                // ownership, so disposing the result leaves this writer alive.
                STEPControl_Writer ret = new STEPControl_Writer((global::STEPControl_Writer*)NativeInstance, false);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns STEP internal writer as modifiable
        /// </summary>
        /// <remarks>
        /// property(is readonly)
        /// </remarks>
        public unsafe STEPControl_Writer ChangeWriter
        {
            get
            {
                // Unlike Writer, a null native pointer gives null here rather than a wrapper
                // around null.
                global::STEPControl_Writer* ptr = (global::STEPControl_Writer*)NativeInstance;
                STEPControl_Writer result;
                if (ptr != null)
                {
                    result = new STEPControl_Writer(ptr, false);
                }
                else
                {
                    result = null;
                }
                GC.KeepAlive(this);
                return result;
            }
        }


        /// <summary>
        /// If True, writes colours
        /// Colors are always read
        /// </summary>
        public unsafe bool ColorMode
        {
            // Reads the single byte at offset 164 of the native writer; any nonzero value counts
            // as true. The setter stores a bool in that same byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *((byte*)NativeInstance + 164) != 0;
                // KeepAlive after the raw access stops the finalizer from freeing an owned writer
                // while the byte is still being read. Every flag accessor below does the same.
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeInstance + 164) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// If True, writes names
        /// Names are always read
        /// </summary>
        public unsafe bool NameMode
        {
            // Same scheme as ColorMode, using the byte at offset 165.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *((byte*)NativeInstance + 165) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeInstance + 165) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// If True, writes layers
        /// Layers are always read
        /// </summary>
        public unsafe bool LayerMode
        {
            // Same scheme, using the byte at offset 166.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *((byte*)NativeInstance + 166) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeInstance + 166) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// If True, writes validation properties
        /// </summary>
        public unsafe bool PropsMode
        {
            // Same scheme, using the byte at offset 167.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *((byte*)NativeInstance + 167) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeInstance + 167) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// If True (default), writes SHUO
        /// </summary>
        public unsafe bool SHUOMode
        {
            // Same scheme, using the byte at offset 168.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *((byte*)NativeInstance + 168) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeInstance + 168) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// If True, writes dimensions and geometrical tolerances
        /// </summary>
        public unsafe bool DimTolMode
        {
            // Same byte scheme at offset 204. It is not next to the preceding flags, so its offset
            // cannot be derived from theirs.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *((byte*)NativeInstance + 204) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeInstance + 204) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// If True (default), writes material's density to file
        /// </summary>
        public unsafe bool MaterialMode
        {
            // Same scheme, using the byte at offset 205, directly after DimTolMode.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *((byte*)NativeInstance + 205) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeInstance + 205) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
