/*
 * Wraps a native BRepFill_Pipe pointer in a disposable managed object and forwards pipe operations
 * to native functions on Module1. BRepFillPipeNativeBase holds the pointer and an ownership flag,
 * and routes every release through the virtual DeleteInstance. That release can come from Dispose,
 * the finalizer, SetInstance or the NativeInstancePtr setter. BRepFillPipeBase overrides
 * DeleteInstance to call Module1.axer and then Module1.bpiv on the pointer. Occt.BRepFill_Pipe
 * adds factories that turn an IntPtr into an owning or borrowing wrapper, plus members that pass
 * the pointer to native calls. Each of those members calls GC.KeepAlive(this) afterwards so the
 * finalizer cannot free the pointer while a native call is still using it.
 */
using System;
using System.ComponentModel;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{

    /// <summary>
    /// Base for the pipe wrapper. A null _NativeInstance means the wrapper is empty or disposed,
    /// and _DeleteOnFinalize decides whether releasing it frees native memory.
    /// </summary>
    public abstract unsafe class BRepFillPipeNativeBase: IDisposable, ICloneable
    {
        #region Fields & Constructors
        /// <summary>
        /// Null once released. IsDisposed and IsNULL both report true exactly when this is null.
        /// </summary>
        [XmlIgnore]
        protected BRepFill_Pipe* _NativeInstance;
        /// <summary>
        /// True when this wrapper owns the pointer. ReleaseInstance clears it, so a later Dispose
        /// or the finalizer cannot free the same pointer twice.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public BRepFillPipeNativeBase(BRepFill_Pipe* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload always takes ownership, so disposing the wrapper frees the native object.
        /// </summary>
        public BRepFillPipeNativeBase(BRepFill_Pipe* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs its body at most once per pointer: after the first call _NativeInstance is null,
        /// IsDisposed is true, and any further call does nothing.
        /// </summary>
        private void ReleaseInstance()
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
        /// DeleteInstance is called only when the wrapper owns the pointer, so a borrowed pointer is
        /// left alone.
        /// </summary>
        public void SetInstance(BRepFill_Pipe* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance)
                DeleteInstance();
            _NativeInstance = instance;
        }

        #endregion


        #region Properties

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                // The pointer is copied out before KeepAlive, so the wrapper stays reachable until
                // the copy exists.
                IntPtr ptr = new IntPtr((void *) this._NativeInstance);
                GC.KeepAlive((object) this);
                return ptr;
            }
            set
            {
                BRepFill_Pipe* pipe;
                IntPtr ptr = value;
                // IntPtr.Zero becomes a null pointer, so assigning Zero frees an owned pointer and
                // leaves the wrapper reporting IsDisposed.
                if (ptr == IntPtr.Zero)
                {
                    pipe = null;
                }
                else
                {
                    pipe = (BRepFill_Pipe*) ptr.ToPointer();
                }
                // The current pointer is deleted before the new one is stored, unless the new
                // value equals the old one or the wrapper only borrows it.
                if (this._DeleteOnFinalize && pipe != this._NativeInstance)
                    this.DeleteInstance();
                this._NativeInstance = pipe;
                GC.KeepAlive((object) this);
            }
        }
        /// <summary>
        /// Converts without wrapping or taking ownership; Zero maps to null rather than to an
        /// invalid pointer.
        /// </summary>
        public static BRepFill_Pipe* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (BRepFill_Pipe*) intPtr.ToPointer();
        }

        
        /// <summary>
        /// The base always returns null; Occt.BRepFill_Pipe overrides this to return a borrowing
        /// wrapper.
        /// </summary>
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
                return this.IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            get
            {
                int num;
                // Only the pointer decides the result; an owned pointer and a borrowed one are
                // treated alike.
                if ((null != this) && (this._NativeInstance != null))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (((byte) num) != 0);
            }
        }
        
        /// <summary>
        /// Changing this after construction changes whether Dispose and the finalizer free the
        /// pointer. Setting it to false on an owning wrapper leaves freeing to other code.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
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
        
        public enum InitMode
        {
            Uninitialized = 0
        }
        #endregion
        #region Methods

        /// <summary>
        /// Two wrappers are equal when they hold the same native address. The argument must be an
        /// instance of this object's runtime type; a wrapper of a less derived type compares false
        /// even with the same pointer.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive((object) this);
                return false;
            }
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive((object) this);
                return (IntPtr) this._NativeInstance == (IntPtr) ((BRepFillPipeNativeBase) obj)._NativeInstance;
            }
            return false;
        }


        /// <summary>
        /// Derived from the pointer value, so wrappers that Equals treats as equal produce the same
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }


        /// <summary>
        /// Any owning wrapper whose class does not override this throws when it is disposed,
        /// finalized or given a new pointer.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// The disposing flag is ignored, so Dispose and the finalizer release the pointer the same
        /// way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            this.ReleaseInstance();
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after the release keeps the finalizer from calling
            // Dispose(false) on an already released wrapper.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Frees an owned pointer when the wrapper is collected without Dispose having been called.
        /// </summary>
        ~BRepFillPipeNativeBase()
        {
            this.Dispose(false);
        }
        #endregion
    }
    //---------------------------------------------------------------------
    #region Supplementry Classes
    public abstract unsafe partial class BRepFillPipeBase : BRepFillPipeNativeBase
    {
        /// <summary>
        /// Calls Module1.axer and then Module1.bpiv on the same pointer, in that order, then nulls
        /// the field. A null pointer skips both calls.
        /// </summary>
        protected override void DeleteInstance()
        {
            BRepFill_Pipe* pipe;
            BRepFill_Pipe* pipePtr = this._NativeInstance;
            if (pipePtr != null)
            {
                pipe = pipePtr;
                Module1.axer(pipe);
                Module1.bpiv((void*) pipe);
                this._NativeInstance = null;
            }
        }

    }
    #endregion
    //---------------------------------------------------------------------
    #region Classes


    #endregion
    //---------------------------------------------------------------------
    #region Enums
    #endregion
}
namespace Occt
{
    public unsafe partial class BRepFill_Pipe : BRepFillPipeBase
    {
        #region NativeInstance

        /// <summary>
        /// Reinterprets the address only; no wrapper is created and no ownership changes.
        /// </summary>
        public static global::BRepFill_Pipe* To(IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepFill_Pipe*) instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero address yields null instead of a wrapper over null. Otherwise the new wrapper
        /// owns the pointer only if deleteOnFinalize is true.
        /// </summary>
        public static BRepFill_Pipe Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepFill_Pipe pipe;
            if (instance == IntPtr.Zero)
            {
                pipe = null;
            }
            else
            {
                pipe = new BRepFill_Pipe((global::BRepFill_Pipe*) instance.ToPointer(), deleteOnFinalize);
            }
            return pipe;
        }

        /// <summary>
        /// Unlike the two-argument overload, a wrapper made here always owns the pointer and frees
        /// it when disposed.
        /// </summary>
        public static BRepFill_Pipe Cast(IntPtr instance)
        {
            BRepFill_Pipe pipe;
            if (instance == IntPtr.Zero)
            {
                pipe = null;
            }
            else
            {
                pipe = new BRepFill_Pipe((global::BRepFill_Pipe*) instance.ToPointer());
            }
            return pipe;
        }

        #endregion
        #region TKBREP
        #endregion
        
        #region Methods
        /// <summary>
        /// The clone shares the same native pointer but only borrows it, so disposing both
        /// frees it once.
        /// </summary>
        public override object Clone()
        {
            return new BRepFill_Pipe(NativeInstance, false);
        }
        /// <summary>
        /// Profile is converted before Spine is checked, and a null Spine throws
        /// NullReferenceException. GeneratePartCase is passed as false.
        /// </summary>
        public void Perform(TopoDS_Wire Spine, TopoDS_Shape Profile)
        {
            global::BRepFill_Pipe* thisPtr = NativeInstance;
            global::TopoDS_Wire* spinePtr;
            global::TopoDS_Shape* profilePtr = Module1._ToCPP(Profile);
            if (ReferenceEquals(Spine, null))
            {
                throw new NullReferenceException();
            }
            spinePtr = Spine.NativeInstance;
            Module1.btiz(thisPtr, spinePtr, profilePtr, false);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Same as the two-argument Perform, except the caller chooses the last flag passed to
        /// Module1.btiz.
        /// </summary>
        public void Perform(TopoDS_Wire Spine, TopoDS_Shape Profile, [MarshalAs(UnmanagedType.U1)] bool GeneratePartCase)
        {
            global::BRepFill_Pipe* thisPtr = NativeInstance;
            global::TopoDS_Wire* spinePtr;
            global::TopoDS_Shape* profilePtr = Module1._ToCPP(Profile);
            if (ReferenceEquals(Spine, null))
            {
                throw new NullReferenceException();
            }
            spinePtr = Spine.NativeInstance;
            Module1.btiz(thisPtr, spinePtr, profilePtr, GeneratePartCase);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The native result of Module1.btjf is turned into a managed shape through Module1._ToNET.
        /// </summary>
        public TopoDS_Shape Spine
        {
            get
            {
                TopoDS_Shape val = Module1._ToNET(Module1.btjf(NativeInstance));
                GC.KeepAlive(this);
                return val;
            }
        }
        public TopoDS_Shape Profile
        {
            get
            {
                TopoDS_Shape val = Module1._ToNET(Module1.btje(NativeInstance));
                GC.KeepAlive(this);
                return val;
            }
        }
        public TopoDS_Shape Shape
        {
            get
            {
                TopoDS_Shape val = Module1._ToNET(Module1.btjd(NativeInstance));
                GC.KeepAlive(this);
                return val;
            }
        }
        /// <summary>
        /// Returns the double from Module1.btjc unchanged.
        /// </summary>
        public double ErrorOnSurface
        {
            get
            {
                double value = Module1.btjc(NativeInstance);
                GC.KeepAlive(this);
                return value;
            }
        }
        /// <summary>
        /// Same pattern as Shape, using Module1.btjb.
        /// </summary>
        public TopoDS_Shape FirstShape
        {
            get
            {
                TopoDS_Shape val = Module1._ToNET(Module1.btjb(NativeInstance));
                GC.KeepAlive(this);
                return val;
            }
        }
        public TopoDS_Shape LastShape
        {
            get
            {
                TopoDS_Shape val = Module1._ToNET(Module1.btja(NativeInstance));
                GC.KeepAlive(this);
                return val;
            }
        }
        /// <summary>
        /// L must be non-null, since its native list is what Module1.btiy receives. S is converted
        /// only after that check.
        /// </summary>
        public void Generated(TopoDS_Shape S, TopTools_ListOfShape L)
        {
            global::BRepFill_Pipe* thisPtr = NativeInstance;
            if (ReferenceEquals(L, null))
            {
                throw new NullReferenceException();
            }
            NativeListOfShape* lPtr = L.NativeInstance;
            global::TopoDS_Shape* sPtr = Module1._ToCPP(S);
            Module1.btiy(thisPtr, sPtr, lPtr);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
