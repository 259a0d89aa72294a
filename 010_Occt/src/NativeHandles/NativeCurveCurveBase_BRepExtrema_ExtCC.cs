/*
 * Wraps a raw pointer to a native BRepExtrema_ExtCC object in a disposable managed handle that
 * also records whether it owns that object. The constructors store the pointer and the ownership
 * flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all free the object
 * through DeleteInstance. The base class leaves DeleteInstance to subclasses, and
 * NativeCurveCurveOwner implements it. After disposal the pointer is null and the flag is false,
 * so later calls free nothing, and equality and hashing depend only on the pointer value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;
using System.Drawing.Design;

namespace NativeHandles
{
    public abstract class NativeCurveCurveBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null once disposed. Every accessor reads from this field, and IsDisposed is defined as
        /// this field being null.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepExtrema_ExtCC* _NativeInstance;
        /// <summary>
        /// When true, disposal and pointer replacement pass the current object to DeleteInstance.
        /// When false, the pointer is simply dropped.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public unsafe NativeCurveCurveBase(global::BRepExtrema_ExtCC* instance, bool deleteOnFinalize) 
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// The one-argument form assumes ownership, so the wrapper frees the object when it is
        /// disposed.
        /// </summary>
        public unsafe NativeCurveCurveBase(global::BRepExtrema_ExtCC* instance) 
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Runs only if Dispose was not called, because Dispose suppresses finalization. Both paths
        /// end in DisposeNative.
        /// </summary>
        ~NativeCurveCurveBase()
        {
            FinalizeNative();
        }
        private void FinalizeNative()
        {
            DisposeNative();
        }
        
        /// <summary>
        /// Safe to call twice. The first call frees the object if owned and clears the pointer,
        /// which makes IsDisposed true, so a second call does nothing. Clearing the flag stops a
        /// later SetInstance on this wrapper from deleting anything.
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
        /// Frees the current native object first, when this wrapper owns it and the new
        /// pointer differs, then keeps the new pointer without changing the ownership flag.
        /// </summary>
        public unsafe void SetInstance(global::BRepExtrema_ExtCC* instance)
        {
            // In the owner subclasses DeleteInstance nulls the field itself, so the assignment
            // below installs the new pointer. For example, owning p1 and passing p2 frees p1 and
            // keeps p2 as owned.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            // KeepAlive keeps the wrapper reachable until the pointer has been read, so its
            // finalizer cannot clear the pointer during the getter.
            get { var __ret = new IntPtr(_NativeInstance); GC.KeepAlive(this); return __ret; }
            // Setting a zero pointer frees the current object, when this wrapper owns it,
            // and leaves the wrapper in the disposed state.
            set { var toPtr = value == IntPtr.Zero ? null : (global::BRepExtrema_ExtCC*)value.ToPointer(); if (_DeleteOnFinalize && toPtr != _NativeInstance) DeleteInstance(); _NativeInstance = toPtr; GC.KeepAlive(this); }
        }
        
        /// <summary>
        /// Zero maps to a null pointer. Any other value is reinterpreted without checking what it
        /// points to.
        /// </summary>
        public static unsafe global::BRepExtrema_ExtCC* To(IntPtr intPtr)
        {
            
            if(intPtr == IntPtr.Zero) {
                return null;
            }
            return ((global::BRepExtrema_ExtCC*)intPtr.ToPointer());
            
        }
        
        public enum InitMode
        {
            Uninitialized
        }
        
        /// <summary>
        /// The base returns null. Subclasses that support copying override this to build a new
        /// wrapper.
        /// </summary>
        public virtual object Clone()
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Gives the same answer as IsDisposed, but is virtual so a subclass can redefine it
        /// separately.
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
        /// A wrapper counts as disposed exactly when its pointer is null: never set, cleared by
        /// disposal, or set to zero through NativeInstancePtr.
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
        /// Setting this to false before Dispose leaves the native object alive. Setting it to true
        /// makes this wrapper responsible for freeing it.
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
        /// Two wrappers are equal when obj is of this wrapper's runtime type or a subtype and both
        /// hold the same pointer, so a non-owning clone equals its source.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            
            if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativeCurveCurveBase)(obj))._NativeInstance); // 实现Equals
            }
            return false;
            
        }
        
        /// <summary>
        /// Derived from the pointer value alone, so wrappers that compare equal also hash equally.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            
            return ((int)_NativeInstance);
            
        }
        
        /// <summary>
        /// Freeing is left to subclasses. An owning wrapper whose class does not override this
        /// throws when it is disposed or its pointer is replaced.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        /// <summary>
        /// Both branches call DisposeNative because the native pointer is the only resource held,
        /// so explicit and implicit disposal release it the same way.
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
        /// SuppressFinalize runs after the object is freed, so the finalizer does not run
        /// DisposeNative a second time later.
        /// </summary>
        public void Dispose()
        {
            
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    
    public abstract partial class NativeCurveCurveOwner : NativeCurveCurveBase
    {
        /// <summary>
        /// Passes the pointer to two native helpers in order, then nulls the field. A null pointer
        /// is skipped, so a repeated call has no effect.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var typed = (global::BRepExtrema_ExtCC*)(_NativeInstance);
            if(null != typed)
            {
                Module1.avvh(typed);
                Module1.bpiv(typed);
                _NativeInstance = null;
            }
        }
    }
}
