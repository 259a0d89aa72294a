/*
 * Wraps a native BRepFill_Section pointer with the same ownership and disposal scheme as the pipe
 * wrapper, and exposes its data to managed code. NativeSectionBase keeps the pointer and the
 * ownership flag, and BRepFillSectionBase frees through Module1.axfs and then Module1.bpiv.
 * Occt.BRepFill_Section builds owning or borrowing wrappers from an IntPtr and reads most of its
 * properties straight from the native memory at fixed byte offsets. Every wrapper returned for a
 * shape, wire or vertex points inside the section's own memory, so it is valid only while that
 * native section is alive.
 */
using System;
using System.ComponentModel;
using System.Reflection;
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
    /// A null _NativeInstance marks the wrapper as empty or disposed. _DeleteOnFinalize decides
    /// whether releasing it frees native memory.
    /// </summary>
    public abstract unsafe class NativeSectionBase: IDisposable, ICloneable
    {
        #region Fields & Constructors
        /// <summary>
        /// Null once released; IsDisposed reports true exactly when this is null.
        /// </summary>
        [XmlIgnore]
        protected BRepFill_Section* _NativeInstance;
        /// <summary>
        /// Cleared by ReleaseInstance so that a second Dispose or the finalizer cannot free the
        /// same pointer again.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeSectionBase(BRepFill_Section* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload always takes ownership of the pointer.
        /// </summary>
        public NativeSectionBase(BRepFill_Section* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Does nothing once the pointer is null, so repeated Dispose calls are harmless.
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

        public void SetInstance(BRepFill_Section* instance)
        {
            // Frees the current pointer only when this wrapper owns it and the pointer changes.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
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
                IntPtr ptr = new IntPtr((void *) this._NativeInstance);
                GC.KeepAlive((object) this);
                return ptr;
            }
            set
            {
                BRepFill_Section* section;
                IntPtr ptr = value;
                // Assigning IntPtr.Zero frees an owned pointer and leaves the wrapper reporting
                // IsDisposed.
                if (ptr == IntPtr.Zero)
                {
                    section = null;
                }
                else
                {
                    section = (BRepFill_Section*) ptr.ToPointer();
                }
                if (this._DeleteOnFinalize && section != this._NativeInstance)
                {
                    this.DeleteInstance();
                }
                this._NativeInstance = section;
                GC.KeepAlive((object) this);
            }
        }
        /// <summary>
        /// Converts the address without creating a wrapper or taking ownership.
        /// </summary>
        public static BRepFill_Section* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (BRepFill_Section*) intPtr.ToPointer();
        }

        
        /// <summary>
        /// The base returns null; Occt.BRepFill_Section overrides this.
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
                // Only a null pointer makes this true; ownership plays no part.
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
        /// Setting this to false on an owning wrapper means neither Dispose nor the finalizer will
        /// free the pointer.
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
        /// Equality means the same native address. The argument must be an instance of this
        /// object's runtime type, so a less derived wrapper with the same pointer compares false.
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
                return (IntPtr) this._NativeInstance == (IntPtr) ((NativeSectionBase) obj)._NativeInstance;
            }
            return false;
        }


        /// <summary>
        /// Built from the pointer value, so wrappers that are equal hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }


        /// <summary>
        /// Any owning wrapper whose class does not override this throws when it is released.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both the Dispose and the finalizer paths end in the same ReleaseInstance call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            this.ReleaseInstance();
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Keeps the finalizer from running Dispose(false) a second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Frees an owned pointer if the wrapper is collected without being disposed.
        /// </summary>
        ~NativeSectionBase()
        {
            this.Dispose(false);
        }
        #endregion
    }
    //---------------------------------------------------------------------
    #region Supplementry Classes
    public abstract unsafe partial class BRepFillSectionBase : NativeSectionBase
    {
        /// <summary>
        /// Frees through Module1.axfs and then Module1.bpiv, in that order, and nulls the field. A
        /// null pointer skips both calls.
        /// </summary>
        protected override void DeleteInstance()
        {
            BRepFill_Section* section;
            BRepFill_Section* sectionPtr = this._NativeInstance;
            if (sectionPtr != null)
            {
                section = sectionPtr;
                Module1.axfs(section);
                Module1.bpiv((void*) section);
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
    public unsafe partial class BRepFill_Section : BRepFillSectionBase
    {
        #region NativeInstance

        public static global::BRepFill_Section* To(IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepFill_Section*) instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero address gives null. Otherwise the wrapper owns the pointer only when
        /// deleteOnFinalize is true.
        /// </summary>
        public static BRepFill_Section Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepFill_Section section;
            if (instance == IntPtr.Zero)
            {
                section = null;
            }
            else
            {
                section = new BRepFill_Section((global::BRepFill_Section*) instance.ToPointer(), deleteOnFinalize);
            }
            return section;
        }

        /// <summary>
        /// A wrapper built here always owns the pointer.
        /// </summary>
        public static BRepFill_Section Cast(IntPtr instance)
        {
            BRepFill_Section section;
            if (instance == IntPtr.Zero)
            {
                section = null;
            }
            else
            {
                section = new BRepFill_Section((global::BRepFill_Section*) instance.ToPointer());
            }
            return section;
        }

        #endregion
        #region TKGeomBase


        #endregion
        #region TKBREP
        #endregion
        #region Methods
        public override object Clone()
        {
            // Shares the native pointer without taking ownership of it; the original keeps ownership.
            return new BRepFill_Section(NativeInstance, false);
        }

        public TopoDS_Shape OriginalShape
        {
            get
            {
                // The section address itself, at offset 0, is cast to a shape pointer, and false
                // is passed to _ToNET, so the shape is read from the section's own memory.
                TopoDS_Shape val = Module1._ToNET((global::TopoDS_Shape*) (NativeInstance), false);
                GC.KeepAlive(this);
                return val;
            }
        }
        public TopoDS_Wire Wire
        {
            get
            {
                // Points at byte offset 12 inside the native section and passes false to the
                // TopoDS_Wire constructor, so the wire is valid only while this section's memory
                // exists.
                TopoDS_Wire wire = new TopoDS_Wire((global::TopoDS_Wire*) ((IntPtr) NativeInstance + 12), false);
                GC.KeepAlive(this);
                return wire;
            }
        }
        public TopoDS_Vertex Vertex
        {
            get
            {
                // Same pattern as Wire, at byte offset 24 of the native section.
                TopoDS_Vertex vertex = new TopoDS_Vertex((global::TopoDS_Vertex *) ((IntPtr) NativeInstance + 24), false);
                GC.KeepAlive(this);
                return vertex;
            }
        }

        public bool IsLaw
        {
            get
            {
                // Reads one byte at offset 36; any nonzero value counts as true.
                bool value = (((byte) (*(((sbyte*) NativeInstance) + 36))) != 0);
                GC.KeepAlive(this);
                return value;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Writing goes through Module1.btke instead of storing the byte directly, so the
                // native side does the update.
                Module1.btke(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }


        public bool IsPunctual
        {
            get
            {
                // One byte at offset 37; any nonzero value is true.
                bool value = (((byte) (*(((sbyte*) NativeInstance) + 37))) != 0);
                GC.KeepAlive(this);
                return value;
            }
        }

        public bool WithContact
        {
            get
            {
                // One byte at offset 38; any nonzero value is true.
                bool value = (((byte) (*(((sbyte*) NativeInstance) + 38))) != 0);
                GC.KeepAlive(this);
                return value;
            }
        }

        public bool WithCorrection
        {
            get
            {
                // One byte at offset 39; any nonzero value is true.
                bool value = (((byte) (*(((sbyte*) NativeInstance) + 39))) != 0);
                GC.KeepAlive(this);
                return value;
            }
        }
        #endregion
    }
}
