/*
 * Holds a raw ShapeFix_IntersectionTool pointer in a disposable .NET object together with a flag
 * saying whether the wrapper owns it. The finalizer and Dispose share ReleaseNative. It deletes
 * the object through the subclass's DeleteInstance only when owned, then nulls the pointer and
 * clears the flag, so repeated releases are harmless. Replacing the pointer via SetInstance or
 * NativeInstancePtr frees an owned old object first. Two wrappers are equal, and hash alike, when
 * they hold the same address.
 */
using System;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class IntersectionToolHandleBase : System.IDisposable, System.ICloneable
    {
        [XmlIgnore]
        protected unsafe global::ShapeFix_IntersectionTool* _NativeInstance;

        /// <summary>
        /// Ownership flag. While true, any release or pointer replacement ends in DeleteInstance
        /// for the held object.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe IntersectionToolHandleBase(global::ShapeFix_IntersectionTool* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an explicit flag the wrapper assumes ownership and will delete the native object
        /// when released.
        /// </summary>
        public unsafe IntersectionToolHandleBase(global::ShapeFix_IntersectionTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Dispose the native resource of the object.
        /// </summary>
        ~IntersectionToolHandleBase()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Pointer and flag are reset even for a non-owned object. Once this has run, IsDisposed is
        /// true and a further Dispose or finalizer call stops at the first test.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = (global::ShapeFix_IntersectionTool*)0;
            }
        }

        /// <summary>
        /// 设置原生指针
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::ShapeFix_IntersectionTool* instance)
        {
            // The held object is freed before replacement only when this wrapper owns it and the
            // new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Ownership is not touched here. With the flag still true, the new pointer becomes the
            // object deleted on the next release.
            _NativeInstance = instance;
        }

        /// <summary>
        /// Bridge API, do not use unless you know what you are doing.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr ptr = new System.IntPtr(_NativeInstance);
                System.IntPtr result = ptr;
                // KeepAlive holds the wrapper reachable until the address is copied out, so
                // finalization cannot free the native object mid-read.
                System.GC.KeepAlive(this); return result;
            }
            set
            {
                global::ShapeFix_IntersectionTool* _to_be_set = ((value == System.IntPtr.Zero) ? (global::ShapeFix_IntersectionTool*)null : (global::ShapeFix_IntersectionTool*)value.ToPointer());
                // The old object is freed first, only when this wrapper owns it
                // and the new pointer differs.
                if (this._DeleteOnFinalize && _to_be_set != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = _to_be_set;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 将指针转换成相应类型的指针
        /// </summary>
        /// <param name="intPtr">指针</param>
        /// <returns>返回具体的指针类型</returns>
        public unsafe static global::ShapeFix_IntersectionTool* To(System.IntPtr intPtr)
        {
            return intPtr == System.IntPtr.Zero ? (global::ShapeFix_IntersectionTool*)null : (global::ShapeFix_IntersectionTool*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return this.IsDisposed;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return null == this || _NativeInstance == null ? true : false;
            }
        }

        [System.ComponentModel.Browsable(false)]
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
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this); return false;
            }
            // Only an obj of this wrapper's runtime type, or a type derived from it, can be equal.
            // The check then compares pointer addresses.
            if (base.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this); return ((global::ShapeFix_IntersectionTool*)_NativeInstance == ((IntersectionToolHandleBase)obj)._NativeInstance) ? true : false;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The unchecked conversion keeps the low 32 bits of the address. Equal pointers always
            // share a hash code, though different ones may collide.
            return unchecked((int)_NativeInstance);
        }

        /// <summary>
        /// Reached only for owned objects during release or replacement. Subclasses override it,
        /// because this version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Has a single member and nothing in this class uses it.
        /// </summary>
        public enum InitMode
        {
            Uninitialized
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // After the release, SuppressFinalize stops the finalizer from repeating
            // ReleaseNative.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
