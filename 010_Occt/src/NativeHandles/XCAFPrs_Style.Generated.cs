/*
 * Exposes a native XCAFPrs_Style through a .NET handle that owns or borrows the object and
 * releases it once, through DeleteInstance. The Occt class reads the style's flags and colors by
 * reading the native object's memory at fixed byte offsets, and it changes colors and compares
 * styles by calling Module1 routines. Color getters wrap memory inside the style instead of
 * copying it. The Visible setter writes straight into that memory. Every member calls GC.KeepAlive
 * after using the pointer, so the finalizer cannot free the style while it is in use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Serialization;
using System.ComponentModel;
using Occt;

namespace NativeHandles
{
    #region NativeHandles XCAFPrs_Style

    /// <summary>
    /// 类型类:XCAFPrs_Style C++:class XCAFPrs_Style
    /// </summary>
    public abstract class NativeStyleHandle : System.IDisposable, System.ICloneable
    {
        #region enum InitMode

        /// <summary>
        /// enum init
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 初始化实例 UnSet
            /// </summary>
            Uninitialized = 0 //UnSet
        }

        #endregion InitMode

        /// <summary>
        /// Address of the native style. Null marks the handle as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::XCAFPrs_Style* _NativeInstance;

        /// <summary>
        /// When true, disposal or the finalizer frees the style. When false, the pointer is only
        /// dropped.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeStyleHandle(global::XCAFPrs_Style* instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership of the style.
        /// </summary>
        public unsafe NativeStyleHandle(global::XCAFPrs_Style* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeStyleHandle()
        {
            this.__Finalize();
        }
        private void __Finalize()
        {
            this._Dispose();
        }

        /// <summary>
        /// Common release path for Dispose and the finalizer. A null pointer makes it a no-op.
        /// Otherwise the style is freed only if owned, and the pointer and flag are cleared so a
        /// repeat call does nothing.
        /// </summary>
        private unsafe void _Dispose()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                _NativeInstance = null;
                _DeleteOnFinalize = false;
            }
        }

        public unsafe void SetInstance(global::XCAFPrs_Style* instance)
        {
            // Frees the current style first, only when this wrapper owns it and the new pointer
            // differs, then takes the new pointer.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe nint NativeInstancePtr
        {
            // Reads the address while the wrapper is kept alive, so the object cannot be finalized
            // in between.
            get
            {
                nint ret = (nint) this._NativeInstance;
                GC.KeepAlive(this);
                return ret;
            }

            set
            {
                // A zero value becomes a null pointer, leaving the handle disposed after the old
                // style is freed, when this handle owns it.
                global::XCAFPrs_Style* instance = value == IntPtr.Zero ? null : ((global::XCAFPrs_Style*) ((IntPtr) value).ToPointer());
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::XCAFPrs_Style* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return ((global::XCAFPrs_Style*) intPtr.ToPointer());
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return this.IsDisposed; }
        }

        /// <summary>
        /// True once the pointer is null, whether after disposal or because null was supplied.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return ((null == this) || (null == this._NativeInstance)); }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.I1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Address identity: wrappers are equal when they point at the same style, regardless
            // of ownership.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((NativeStyleHandle) obj)._NativeInstance);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Built from the address, so it agrees with Equals; a disposed handle gives zero.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return ((int) this._NativeInstance);
        }

        /// <summary>
        /// Throws unless overridden; StyleHandle supplies the override.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            this._Dispose();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    #endregion NativeHandles XCAFPrs_Style

    public abstract partial class StyleHandle : NativeHandles.NativeStyleHandle
    {
        /// <summary>
        /// For a non-null pointer, it calls Module1.bjbx, then Module1.bpiv, on the style, then
        /// nulls the pointer so it is never freed twice.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::XCAFPrs_Style* __ptr0;
            global::XCAFPrs_Style* tmpPtr0 = this._NativeInstance;
            if (!(null == tmpPtr0))
            {
                __ptr0 = tmpPtr0;
                Module1.bjbx(((global::XCAFPrs_Style*) __ptr0));
                Module1.bpiv((void*) __ptr0);
                this._NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class XCAFPrs_Style : NativeHandles.StyleHandle
    {
        public static unsafe global::XCAFPrs_Style* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return ((global::XCAFPrs_Style*) instancePtr.ToPointer());
        }

        /// <summary>类型转换</summary>
        public static unsafe XCAFPrs_Style Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            // Zero gives null. Otherwise the caller's flag decides whether the new wrapper frees
            // the style.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new XCAFPrs_Style(((global::XCAFPrs_Style*) instance.ToPointer()), deleteOnFinalize);
        }

        /// <summary>类型转换</summary>
        public static unsafe XCAFPrs_Style Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new XCAFPrs_Style(((global::XCAFPrs_Style*) instance.ToPointer()));
        }

        public override unsafe object Clone()
        {
            // The clone shares the same native pointer but does not own it.
            return new XCAFPrs_Style(this.NativeInstance, false);
        }

        /// <summary>
        /// <para>if no attribute is set</para>
        /// </summary>
        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // The result comes from Module1.bjdp on the native style.
                var ret = Module1.bjdp(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe XCAFDoc_VisMaterial Material
        {
            get
            {
                // Reinterprets the style pointer itself as a pointer to
                // opencascade.VisMaterialHandle, so the handle read is the one at the start of the
                // style's memory. Module1._ToNET then converts it.
                var ret = Module1._ToNET((opencascade.VisMaterialHandle*)NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe bool IsSetColorSurf
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Reads the bool at byte offset 32 of the native style directly, with no native
                // call. Offsets 32, 33 and 34 hold the flags behind IsSetColorSurf, IsSetColorCurv
                // and Visible.
                var ret = (*(bool*)((IntPtr)NativeInstance + 32)) != false;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe Quantity_Color ColorSurf
        {
            get
            {
                // Wraps the address at offset 4 inside the style with false as the ownership
                // argument. The result shares storage with the style rather than copying it, so it
                // must not be used after the style is freed.
                var ret = new Quantity_Color(((global::Quantity_Color*)((IntPtr)NativeInstance+4)), false);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe Quantity_ColorRGBA ColorSurfRGBA
        {
            get
            {
                // Uses the same offset 4 as ColorSurf, so both properties view the same storage.
                var ret = new Quantity_ColorRGBA(((global::Quantity_ColorRGBA*)((IntPtr)NativeInstance+4)), false);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // A null value throws NullReferenceException before any native call. Otherwise
                // Module1.bztr receives the style and color pointers.
                global::XCAFPrs_Style* __this = NativeInstance;
                if (object.ReferenceEquals(value, null)) {
                    throw new global::System.NullReferenceException();
                }
                global::Quantity_ColorRGBA* __arg0 = value.NativeInstance;
                Module1.bztr(__this, __arg0);
                GC.KeepAlive(this);
            }
        }

        public unsafe void UnSetColorSurf()
        {
            // Module1.cdxv runs on the style pointer.
            Module1.cdxv(NativeInstance);
            GC.KeepAlive(this);
        }
        
        public unsafe bool IsSetColorCurv
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Second flag byte, at offset 33, read directly like the one behind
                // IsSetColorSurf.
                var ret = (*(bool*)((IntPtr)NativeInstance + 33)) != false;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe Quantity_Color ColorCurv
        {
            get
            {
                // The curve color is wrapped in place at offset 20, again with false as the
                // ownership argument, so it lives only as long as the style.
                var ret = new Quantity_Color(((global::Quantity_Color*)((IntPtr)NativeInstance+20)), false);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // A null value throws before Module1.bztc is called with the style and color
                // pointers.
                global::XCAFPrs_Style* __this = NativeInstance;
                if (object.ReferenceEquals(value, null)) {
                    throw new global::System.NullReferenceException();
                }
                global::Quantity_Color* __arg0 = value.NativeInstance;
                Module1.bztc(__this, __arg0);
                GC.KeepAlive(this);
            }
        }

        public unsafe void UnSetColorCurv()
        {
            // Module1.cdxu runs on the style pointer.
            Module1.cdxu(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// <para>Check visibility flag.</para>
        /// </summary>
        public unsafe bool Visible
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Reads the flag byte at offset 34 directly.
                var ret = (*(bool*) ((IntPtr)NativeInstance + 34)) != false;
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.I1)]
            set
            {
                *(bool*) ((IntPtr)NativeInstance + 34) = value;
                // The setter above writes the byte at offset 34 directly, with no native call in
                // between.
                GC.KeepAlive(this);
            }
        }

        public unsafe Image_Texture BaseColorTexture
        {
            get
            {
                // Module1.bjdq returns a pointer that Module1._ToNET turns into an Image_Texture.
                var ret = Module1._ToNET(Module1.bjdq(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool IsEqual(Occt.XCAFPrs_Style theOther)
        {
            // A null theOther throws NullReferenceException. Otherwise Module1.bpae compares the
            // two native styles and its result is returned.
            global::XCAFPrs_Style* __this = NativeInstance;
            if (object.ReferenceEquals(theOther, null)) {
                throw new global::System.NullReferenceException();
            }
            global::XCAFPrs_Style* __arg0 = theOther.NativeInstance;
            bool __ret = Module1.bpae(__this, __arg0);
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
