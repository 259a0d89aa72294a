/*
 * Holds a raw pointer to a native BRepExtrema_ExtCF object inside a disposable managed handle,
 * together with a flag that says whether the handle owns that object. Every path that releases the
 * object goes through DeleteInstance: explicit Dispose, finalization, SetInstance and the
 * NativeInstancePtr setter. The base version of DeleteInstance throws, and NativeCurveFaceOwner
 * supplies the real one. Disposal leaves a null pointer and a cleared flag, so repeated disposal
 * is harmless, and Equals and GetHashCode compare only pointer values.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;
using System.Drawing.Design;

namespace NativeHandles
{
    public abstract class NativeCurveFaceBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The single source of the native address. IsDisposed reports true whenever this is null.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepExtrema_ExtCF* _NativeInstance;
        /// <summary>
        /// Decides whether releasing or replacing the pointer calls DeleteInstance. When false, the
        /// pointer is only forgotten.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public unsafe NativeCurveFaceBase(global::BRepExtrema_ExtCF* instance, bool deleteOnFinalize) 
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Ownership defaults to true here, so disposing this wrapper frees the object.
        /// </summary>
        public unsafe NativeCurveFaceBase(global::BRepExtrema_ExtCF* instance) 
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Reached only when Dispose was skipped, since Dispose calls GC.SuppressFinalize.
        /// </summary>
        ~NativeCurveFaceBase()
        {
            FinalizeNative();
        }
        private void FinalizeNative()
        {
            DisposeNative();
        }
        
        /// <summary>
        /// The IsDisposed check makes this idempotent. Resetting the flag means a later SetInstance
        /// on this wrapper cannot delete anything.
        /// </summary>
        private unsafe void DisposeNative()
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
        /// Frees the old object only when this wrapper owns it and the new pointer differs, then
        /// adopts the new pointer under the current flag.
        /// </summary>
        public unsafe void SetInstance(global::BRepExtrema_ExtCF* instance)
        {
            // Reassigning the same pointer frees nothing, so the object being kept is never
            // deleted. The owner subclass's DeleteInstance nulls the field, and the next line then
            // stores the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            // Reading the pointer and then calling GC.KeepAlive keeps the wrapper alive until the
            // read is done.
            get { var __ret = new IntPtr(_NativeInstance); GC.KeepAlive(this); return __ret; }
            // Assigning a zero pointer frees the current object, when this wrapper owns it, and
            // leaves the wrapper disposed.
            set { var toPtr = value == IntPtr.Zero ? null : (global::BRepExtrema_ExtCF*)value.ToPointer(); if (_DeleteOnFinalize && toPtr != _NativeInstance) DeleteInstance(); _NativeInstance = toPtr; GC.KeepAlive(this); }
        }
        
        /// <summary>
        /// Returns null for IntPtr.Zero. Otherwise the address is cast with no type check.
        /// </summary>
        public static unsafe global::BRepExtrema_ExtCF* To(IntPtr intPtr)
        {
            
            if(intPtr == IntPtr.Zero) {
                return null;
            }
            return ((global::BRepExtrema_ExtCF*)intPtr.ToPointer());
            
        }
        
        public enum InitMode
        {
            Uninitialized
        }
        
        /// <summary>
        /// Returns null in the base class. BRepExtrema_ExtCF does not override it.
        /// </summary>
        public virtual object Clone()
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Mirrors IsDisposed. It is virtual in case a subclass wants a different null test.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                
                return IsDisposed;
                
            }
        }
        
        /// <summary>
        /// True whenever the pointer is null, including after disposal or after a zero was assigned
        /// through NativeInstancePtr.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                return null == this || null == _NativeInstance;
            }
        }
        
        /// <summary>
        /// Clearing this before disposal hands responsibility for the native object elsewhere.
        /// Setting it makes this wrapper free the object.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                return (_DeleteOnFinalize);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] set
            {
                _DeleteOnFinalize = (value);
            }
        }
        
        /// <summary>
        /// Equal when obj is this wrapper's runtime type or derives from it and holds the same
        /// address. A wrapper around the same pointer with a different ownership flag still
        /// compares equal.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            
            if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativeCurveFaceBase)(obj))._NativeInstance); // 实现Equals
            }
            return false;
            
        }
        
        /// <summary>
        /// Hash comes from the address only, which keeps it consistent with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            
            return ((int)_NativeInstance);
            
        }
        
        /// <summary>
        /// Must be overridden by any subclass that owns its pointer. Otherwise disposal or pointer
        /// replacement raises this exception.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        /// <summary>
        /// The disposing argument makes no difference, because only the unmanaged pointer needs
        /// releasing.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeNative();
            }
            else
            {
                DisposeNative();
            }
        }
        
        /// <summary>
        /// Frees first, then suppresses finalization so that the native object cannot be released
        /// twice.
        /// </summary>
        public void Dispose()
        {
            
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    
    public abstract partial class NativeCurveFaceOwner : NativeCurveFaceBase
    {
        /// <summary>
        /// Hands the pointer to two native helpers one after the other, then clears the field. A
        /// null field skips both calls.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var typed = (global::BRepExtrema_ExtCF*)(_NativeInstance);
            if(null != typed)
            {
                Module1.avvv(typed);
                Module1.bpiv(typed);
                _NativeInstance = null;
            }
        }
    }
}
