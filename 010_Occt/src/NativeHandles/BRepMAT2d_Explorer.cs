/*
 * Holds a raw pointer to a native BRepMAT2d_Explorer together with a flag saying whether this
 * wrapper owns it. Disposal and finalization both reach DisposeUnmanaged, which destroys an owned
 * object through DeleteInstance, clears the flag and nulls the pointer. ExplorerHandle overrides
 * DeleteInstance to run the native destructor and then pass the same pointer to Module1.bpiv;
 * without that override the base throws. Equality and hashing are based on the pointer value
 * alone.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
    using Occt;

    /// <summary>
    /// This class is to find the bounding curves of a face for the MAT predicate to be applied on it.
    /// </summary>
    public abstract class BRepMAT2dExplorerHandleBase: IDisposable, ICloneable
    {
       /// <summary>
       /// Native pointer; IsDisposed and IsNULL report true once it is null.
       /// </summary>
       [XmlIgnore]
       protected unsafe global::BRepMAT2d_Explorer* _NativeInstance;
       /// <summary>
       /// Ownership flag; disposal destroys the native explorer only when it is set.
       /// </summary>
       [XmlIgnore]
       protected Boolean _DeleteOnFinalize;
       
       /// <summary>
       /// A false flag makes this a view over a pointer that something else frees.
       /// </summary>
       public unsafe BRepMAT2dExplorerHandleBase(global::BRepMAT2d_Explorer* instance, [MarshalAs(UnmanagedType.U1)]Boolean deleteOnFinalize)
       {
           this._NativeInstance = instance;
           this._DeleteOnFinalize = deleteOnFinalize;
       }
       
       
       /// <summary>
       /// Defaults to owning the given pointer.
       /// </summary>
       public unsafe BRepMAT2dExplorerHandleBase(global::BRepMAT2d_Explorer* instance)
       {
           this._NativeInstance = instance;
           this._DeleteOnFinalize = true;
       }
       
       /// <summary>
       /// The finalizer releases through the same path as Dispose.
       /// </summary>
       ~BRepMAT2dExplorerHandleBase()
       {
           ReleaseUnmanagedResources();
           
       }
       
       private void ReleaseUnmanagedResources()
       {
           DisposeUnmanaged();
       }
       /// <summary>
       /// The IsDisposed test makes repeat calls harmless: after the first pass the pointer is null
       /// and nothing else happens.
       /// </summary>
       private unsafe void DisposeUnmanaged()
       {
           if (!IsDisposed)
           {
               if (_DeleteOnFinalize)
                    DeleteInstance();
               _DeleteOnFinalize = false;
               _NativeInstance = null;
           }
       }
       
       /// <summary>
       /// Passing the pointer already held deletes nothing and just stores it again.
       /// </summary>
       public unsafe void SetInstance(global::BRepMAT2d_Explorer* instance)
       {
            // The old instance is destroyed before the new one is stored when this wrapper owns it
            // and the new pointer differs.
            if (_DeleteOnFinalize && instance != this._NativeInstance) DeleteInstance();
           this._NativeInstance = instance;
       }
       
       [XmlIgnore]
       [Browsable(false)]
       public unsafe IntPtr NativeInstancePtr
       {
           // GC.KeepAlive keeps the wrapper reachable until the pointer value has been read.
           get { IntPtr __ret = new IntPtr(this._NativeInstance); GC.KeepAlive(this); return __ret; }
           // Assigning a new pointer destroys the current owned instance first; zero stores null.
           set { var __dummy = value == IntPtr.Zero ? null : (global::BRepMAT2d_Explorer*)value.ToPointer(); if (_DeleteOnFinalize && __dummy != this._NativeInstance) DeleteInstance(); this._NativeInstance = __dummy; GC.KeepAlive(this); }
       }
       
       /// <summary>
       /// Converts an IntPtr back to a typed pointer, with zero giving null.
       /// </summary>
       public static unsafe global::BRepMAT2d_Explorer* To(IntPtr intPtr)
       {
           if (intPtr == IntPtr.Zero) return null;
           return (global::BRepMAT2d_Explorer*)intPtr.ToPointer();
       }
       
       /// <summary>
       /// The base version returns null; the concrete explorer class overrides it.
       /// </summary>
       public virtual Object Clone()
       {
           return null;
       }

       [Browsable(false)]
       [XmlIgnore]
       public virtual bool IsNULL { [return:MarshalAs(UnmanagedType.U1)] get { return this.IsDisposed; } }
       
       [Browsable(false)]
       [XmlIgnore]
       public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)]get { return !(this != null && this._NativeInstance != null); } }
       
       [Browsable(false)]
       [XmlIgnore]
       public Boolean DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)]get { return this._DeleteOnFinalize; } [param: MarshalAs(UnmanagedType.U1)]set { this._DeleteOnFinalize = value; } }
       
       [return:MarshalAs(UnmanagedType.U1)]
       public override unsafe  Boolean Equals(Object obj)
       {
           if (ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
           // A different wrapper over the same native pointer compares equal; a null or unrelated
           // object does not.
           if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return this._NativeInstance == ((BRepMAT2dExplorerHandleBase)obj)._NativeInstance; }
           return false;
       }
       
       public override unsafe  Int32 GetHashCode()
       {
           // The pointer is cast to Int32, so equal pointers always give equal hashes.
           return (int)this._NativeInstance;
       }
       
       protected virtual void DeleteInstance()
       {
            // Thrown when a derived class does not override DeleteInstance and the wrapper owns
            // its pointer.
            throw new Exception("必须自己实现销毁内存!");
       }
       
       [HandleProcessCorruptedStateExceptions]
       protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean A_0)
       {
           // The argument does not change the outcome: both paths release the native object.
           if (A_0) { DisposeUnmanaged(); }
           else { DisposeUnmanaged(); }
       }
       public void Dispose()
       {
           Dispose(true);
           // Finalization is suppressed after explicit disposal, since nothing remains to free.
           GC.SuppressFinalize(this);
           GC.KeepAlive(this);
       }

       public enum InitMode : int
       {
           Uninitialized = 0,
       }
    }

    public abstract partial class ExplorerHandle: BRepMAT2dExplorerHandleBase
    {
        /// <summary>
        /// Runs the native destructor first and Module1.bpiv second on the same pointer, then nulls
        /// the field so repeated calls do nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::BRepMAT2d_Explorer* __native = this._NativeInstance;
            if (__native != null)
            {
                Module1.BRepMAT2d_Explorer_Destructor(__native);
                Module1.bpiv(__native);
                this._NativeInstance = null;
            }
        }
    }
}
