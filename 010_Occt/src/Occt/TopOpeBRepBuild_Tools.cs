/*
 * Wraps native TopOpeBRepBuild types in .NET objects that each hold a raw pointer and a flag
 * saying whether the wrapper owns it. Each handle base stores the pointer it is given and calls
 * DeleteInstance on the old pointer when it owns that pointer and the pointer changes. Dispose and
 * the finalizer both go through ReleaseNative, which calls DeleteInstance and then clears the
 * pointer. Concrete handles override DeleteInstance to pass the pointer to Module1 routines, and
 * Occt classes add To, Cast and non-owning Clone helpers. TopOpeBRepDS_Association picks its most
 * derived wrapper through a reflection lookup in DownCast.
 */
namespace Occt
{
    /// <summary>
    /// Occ类: TopOpeBRepBuild_Tools
    /// </summary>
    public partial class TopOpeBRepBuild_Tools : NativeHandles.TopOpeBRepBuildToolsHandle
    {
        /// <summary>
        /// IntPtr.Zero yields null, and any other value is reinterpreted as a TopOpeBRepBuild_Tools
        /// pointer with no type check.
        /// </summary>
        public new unsafe static global::TopOpeBRepBuild_Tools* To(global::System.IntPtr instancePtr)
        {
            return instancePtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepBuild_Tools*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null, not an empty wrapper, for IntPtr.Zero; otherwise the new wrapper owns the
        /// object only when deleteOnFinalize is true.
        /// </summary>
        public new unsafe static TopOpeBRepBuild_Tools Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_Tools( (global::TopOpeBRepBuild_Tools*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Applies the same null rule as the two-argument overload and leaves ownership to the
        /// constructor that takes only a pointer.
        /// </summary>
        public new unsafe static TopOpeBRepBuild_Tools Cast(global::System.IntPtr instance)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_Tools( (global::TopOpeBRepBuild_Tools*) instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native pointer and makes no deep copy. The clone does not
        /// own it.
        /// </summary>
        public override unsafe global::System.Object Clone()
        {
            return new global::Occt.TopOpeBRepBuild_Tools(this.NativeInstance, false);
        }

    }

}

namespace NativeHandles
{
    /// <summary>
    /// Holds one TopOpeBRepBuild_Tools2d pointer and its ownership flag. ReleaseNative, SetInstance
    /// and the NativeInstancePtr setter all release through DeleteInstance, so a subclass must
    /// override that method for owned pointers to be handed back.
    /// </summary>
    public abstract class Tools2dHandleBase : global::System.IDisposable, global::System.ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe global::TopOpeBRepBuild_Tools2d* _NativeInstance;
        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// With deleteOnFinalize false, a second wrapper can refer to an object that another
        /// wrapper owns without deleting it on dispose.
        /// </summary>
        public unsafe Tools2dHandleBase(global::TopOpeBRepBuild_Tools2d* instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the pointer.
        /// </summary>
        public unsafe Tools2dHandleBase(global::TopOpeBRepBuild_Tools2d* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
        {
            // Skipped when the pointer is already null, so repeated Dispose calls release the
            // object at most once.
            if (!this.IsDisposed)
            {
                if ((bool) this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                // Cleared for non-owning wrappers too, so every wrapper ends in the same disposed
                // state.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Calls DeleteInstance on the current pointer only when this wrapper owns it and the new
        /// pointer differs, then adopts the new one. The ownership flag is left unchanged.
        /// </summary>
        public unsafe void SetInstance(global::TopOpeBRepBuild_Tools2d* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // A null pointer is stored as well, after which the wrapper reports IsDisposed.
            this._NativeInstance = instance;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                // A disposed wrapper returns IntPtr.Zero.
                var ptr = new global::System.IntPtr( (void*) this._NativeInstance);
                // Keeps the wrapper, and so its finalizer, from running before the address has
                // been copied out.
                global::System.GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                var param_ptr = value;
                global::TopOpeBRepBuild_Tools2d* v;
                // Example: assigning IntPtr.Zero to an owning wrapper that holds a pointer deletes
                // the held object, stores null and leaves the wrapper disposed.
                if (param_ptr == global::System.IntPtr.Zero)
                {
                    v = null;
                }
                else
                {
                    v = (global::TopOpeBRepBuild_Tools2d*) param_ptr.ToPointer();
                }

                // The old native object goes through DeleteInstance before the new pointer is
                // stored, only when this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && v != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = v;
                global::System.GC.KeepAlive(this);
            }
        }

        public enum InitMode
        {
            Uninitialized  = 0,
        }

        /// <summary>
        /// A static helper with the same null mapping as the setter; it reads and changes no
        /// wrapper.
        /// </summary>
        public unsafe static global::TopOpeBRepBuild_Tools2d* To(global::System.IntPtr intPtr)
        {
            return intPtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepBuild_Tools2d*) intPtr.ToPointer();
        }

        public virtual global::System.Object Clone()
        {
            // Returns null here, and the Occt subclass overrides it to return a non-owning
            // wrapper.
            return null;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Reports the same value as IsDisposed.
                return this.IsDisposed;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // True whenever the pointer is null: never set, set to zero, or cleared by
                // ReleaseNative or DeleteInstance.
                return !(this != null) || this._NativeInstance == null;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                // Setting false before Dispose leaves the native object alive after release;
                // setting true makes this wrapper hand the object to DeleteInstance.
                this._DeleteOnFinalize = value;
            }
        }

        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(global::System.Object obj)
        {
            if (global::System.Object.ReferenceEquals((global::System.Object) null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            else if (!this.GetType().IsInstanceOfType(obj))
            {
                return false;
            }
            else
            {
                global::System.GC.KeepAlive(this);
                // Compares addresses only; the ownership flags of the two wrappers play no part.
                return this._NativeInstance == ((Tools2dHandleBase) obj)._NativeInstance;
            }
        }

        public override unsafe int GetHashCode()
        {
            // Casts the address to int, so wrappers that Equals treats as equal share a hash.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only when a subclass keeps this version; Tools2dHandle overrides it below.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches behave alike, so the finalizer path also hands an owned pointer to
            // DeleteInstance.
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The native object is already released, so the finalizer does not need to run.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the native object when the wrapper is collected without Dispose.
        /// </summary>
        ~Tools2dHandleBase()
        {
            // Goes through ReleaseNative, so a wrapper whose pointer is already null does nothing
            // here.
            this.Dispose(false);
        }
    }

    public abstract partial class Tools2dHandle : global::NativeHandles.Tools2dHandleBase
    {
        /// <summary>
        /// Passes the held pointer to Module1.bpiv and then clears the field, so a later
        /// ReleaseNative or setter finds nothing left to delete; a null pointer is skipped.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::TopOpeBRepBuild_Tools2d* v = this._NativeInstance;
            if (v != null)
            {
                global::Module1.bpiv(v);
                this._NativeInstance = null;
            }
        }

    }

}

namespace Occt
{
    /// <summary>
    /// Occ类: TopOpeBRepBuild_Tools2d
    /// </summary>
    public partial class TopOpeBRepBuild_Tools2d : NativeHandles.Tools2dHandle
    {
        public new unsafe static global::TopOpeBRepBuild_Tools2d* To(global::System.IntPtr instancePtr)
        {
            return instancePtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepBuild_Tools2d*) instancePtr.ToPointer();
        }

        /// <summary>
        /// The result is typed as TopOpeBRepBuild_Tools2d; IntPtr.Zero gives null, and
        /// deleteOnFinalize sets ownership of the new wrapper.
        /// </summary>
        public new unsafe static TopOpeBRepBuild_Tools2d Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_Tools2d( (global::TopOpeBRepBuild_Tools2d*) instance.ToPointer(), deleteOnFinalize);
        }

        public new unsafe static TopOpeBRepBuild_Tools2d Cast(global::System.IntPtr instance)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_Tools2d( (global::TopOpeBRepBuild_Tools2d*) instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer. The clone does not own it.
        /// </summary>
        public override unsafe global::System.Object Clone()
        {
            return new global::Occt.TopOpeBRepBuild_Tools2d(this.NativeInstance, false);
        }

    }

}

namespace NativeHandles
{
    /// <summary>
    /// Uses the same ownership scheme as Tools2dHandleBase, here for a TopOpeBRepBuild_VertexInfo
    /// pointer.
    /// </summary>
    public abstract class VertexInfoHandleBase : global::System.IDisposable, global::System.ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe global::TopOpeBRepBuild_VertexInfo* _NativeInstance;
        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe VertexInfoHandleBase(global::TopOpeBRepBuild_VertexInfo* instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe VertexInfoHandleBase(global::TopOpeBRepBuild_VertexInfo* instance)
        {
            this._NativeInstance = instance;
            // Owns the pointer by default.
            this._DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
        {
            // Returns early on a null pointer, so releasing twice calls DeleteInstance at most
            // once.
            if (!this.IsDisposed)
            {
                if ((bool) this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Calls DeleteInstance on the held pointer only when this wrapper owns it and the new
        /// pointer differs, then stores the new one without changing the flag.
        /// </summary>
        public unsafe void SetInstance(global::TopOpeBRepBuild_VertexInfo* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Stored unconditionally, even when null.
            this._NativeInstance = instance;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                // A null pointer becomes IntPtr.Zero.
                var ptr = new global::System.IntPtr( (void*) this._NativeInstance);
                global::System.GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                var param_ptr = value;
                global::TopOpeBRepBuild_VertexInfo* v;
                // IntPtr.Zero is treated as null here, so it can be used to drop the held object.
                if (param_ptr == global::System.IntPtr.Zero)
                {
                    v = null;
                }
                else
                {
                    v = (global::TopOpeBRepBuild_VertexInfo*) param_ptr.ToPointer();
                }

                // The previous object goes through DeleteInstance, when this wrapper owns
                // it and the new pointer differs, before the replacement is stored.
                if (this._DeleteOnFinalize && v != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = v;
                global::System.GC.KeepAlive(this);
            }
        }

        public enum InitMode
        {
            Uninitialized  = 0,
        }

        public unsafe static global::TopOpeBRepBuild_VertexInfo* To(global::System.IntPtr intPtr)
        {
            // Does the same null mapping as the setter without touching any wrapper.
            return intPtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepBuild_VertexInfo*) intPtr.ToPointer();
        }

        public virtual global::System.Object Clone()
        {
            // Returns null in this base class.
            return null;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // True for a null pointer, the state ReleaseNative leaves behind.
                return !(this != null) || this._NativeInstance == null;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(global::System.Object obj)
        {
            if (global::System.Object.ReferenceEquals((global::System.Object) null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            else if (!this.GetType().IsInstanceOfType(obj))
            {
                return false;
            }
            else
            {
                global::System.GC.KeepAlive(this);
                // Equal wrappers share an address regardless of which one owns it.
                return this._NativeInstance == ((VertexInfoHandleBase) obj)._NativeInstance;
            }
        }

        public override unsafe int GetHashCode()
        {
            // Hashes the address cast to int, in line with Equals.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws unless overridden; VertexInfoHandle overrides it below.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both paths release the same way.
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Prevents the finalizer below from running a second release.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization; an
        /// owned pointer is still released through DeleteInstance.
        /// </summary>
        ~VertexInfoHandleBase()
        {
            this.Dispose(false);
        }
    }

    public abstract partial class VertexInfoHandle : global::NativeHandles.VertexInfoHandleBase
    {
        /// <summary>
        /// Passes the same address to Module1.bnok and then to Module1.bpiv, in that order, and
        /// clears the field only after both calls; a null pointer is skipped.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::TopOpeBRepBuild_VertexInfo* v = this._NativeInstance;
            if (v != null)
            {
                var v_2 = v;
                global::Module1.bnok(v_2);
                global::Module1.bpiv(v_2);
                this._NativeInstance = null;
            }
        }

    }

}

namespace Occt
{
    /// <summary>
    /// Occ类: TopOpeBRepBuild_VertexInfo
    /// </summary>
    public partial class TopOpeBRepBuild_VertexInfo : NativeHandles.VertexInfoHandle
    {
        public new unsafe static global::TopOpeBRepBuild_VertexInfo* To(global::System.IntPtr instancePtr)
        {
            return instancePtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepBuild_VertexInfo*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise the wrapper deletes the object on release only
        /// when deleteOnFinalize is true.
        /// </summary>
        public new unsafe static TopOpeBRepBuild_VertexInfo Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_VertexInfo( (global::TopOpeBRepBuild_VertexInfo*) instance.ToPointer(), deleteOnFinalize);
        }

        public new unsafe static TopOpeBRepBuild_VertexInfo Cast(global::System.IntPtr instance)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_VertexInfo( (global::TopOpeBRepBuild_VertexInfo*) instance.ToPointer());
        }

        public override unsafe global::System.Object Clone()
        {
            // The copy compares equal to this wrapper through Equals, since both hold the same
            // address, but it never deletes the object.
            return new global::Occt.TopOpeBRepBuild_VertexInfo(this.NativeInstance, false);
        }

    }

}

namespace Occt
{
    /// <summary>
    /// Occ类: TopOpeBRepBuild_WireEdgeClassifier
    /// </summary>
    public partial class TopOpeBRepBuild_WireEdgeClassifier : global::Occt.TopOpeBRepBuild_CompositeClassifier
    {
        /// <summary>
        /// The new keyword hides the base-class helper, so the result is typed as a
        /// TopOpeBRepBuild_WireEdgeClassifier pointer.
        /// </summary>
        public new unsafe static global::TopOpeBRepBuild_WireEdgeClassifier* To(global::System.IntPtr instancePtr)
        {
            return instancePtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepBuild_WireEdgeClassifier*) instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero gives null, and any other value becomes a wrapper whose ownership follows
        /// deleteOnFinalize.
        /// </summary>
        public new unsafe static TopOpeBRepBuild_WireEdgeClassifier Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_WireEdgeClassifier( (global::TopOpeBRepBuild_WireEdgeClassifier*) instance.ToPointer(), deleteOnFinalize);
        }

        public new unsafe static TopOpeBRepBuild_WireEdgeClassifier Cast(global::System.IntPtr instance)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_WireEdgeClassifier( (global::TopOpeBRepBuild_WireEdgeClassifier*) instance.ToPointer());
        }

        public override unsafe global::System.Object Clone()
        {
            // Shares the native object with ownership off, so only the original wrapper can delete
            // it.
            return new global::Occt.TopOpeBRepBuild_WireEdgeClassifier(this.NativeInstance, false);
        }

    }

}

namespace NativeHandles
{
    /// <summary>
    /// Uses the same ownership scheme as Tools2dHandleBase, here for a TopOpeBRepBuild_WireToFace
    /// pointer.
    /// </summary>
    public abstract class WireToFaceHandleBase : global::System.IDisposable, global::System.ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe global::TopOpeBRepBuild_WireToFace* _NativeInstance;
        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe WireToFaceHandleBase(global::TopOpeBRepBuild_WireToFace* instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe WireToFaceHandleBase(global::TopOpeBRepBuild_WireToFace* instance)
        {
            this._NativeInstance = instance;
            // Owns the pointer unless the two-argument constructor says otherwise.
            this._DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
        {
            // Nothing happens for a null pointer, so a second release is a no-op.
            if (!this.IsDisposed)
            {
                if ((bool) this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Calls DeleteInstance on the current pointer only when this wrapper owns it and the
        /// new pointer differs, then stores the new one.
        /// </summary>
        public unsafe void SetInstance(global::TopOpeBRepBuild_WireToFace* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Stored even when it is null, which leaves the wrapper disposed.
            this._NativeInstance = instance;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                // Returns IntPtr.Zero once the wrapper has been released.
                var ptr = new global::System.IntPtr( (void*) this._NativeInstance);
                global::System.GC.KeepAlive(this);
                return ptr;
            }
            // A zero value is stored as null, and the old object goes through DeleteInstance
            // first, when this wrapper owns it and the new pointer differs.
            set
            {
                var param_ptr = value;
                global::TopOpeBRepBuild_WireToFace* v;
                if (param_ptr == global::System.IntPtr.Zero)
                {
                    v = null;
                }
                else
                {
                    v = (global::TopOpeBRepBuild_WireToFace*) param_ptr.ToPointer();
                }

                if (this._DeleteOnFinalize && v != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = v;
                global::System.GC.KeepAlive(this);
            }
        }

        public enum InitMode
        {
            Uninitialized  = 0,
        }

        public unsafe static global::TopOpeBRepBuild_WireToFace* To(global::System.IntPtr intPtr)
        {
            return intPtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepBuild_WireToFace*) intPtr.ToPointer();
        }

        public virtual global::System.Object Clone()
        {
            return null;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // True for a null pointer, whatever caused it.
                return !(this != null) || this._NativeInstance == null;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(global::System.Object obj)
        {
            if (global::System.Object.ReferenceEquals((global::System.Object) null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            else if (!this.GetType().IsInstanceOfType(obj))
            {
                return false;
            }
            else
            {
                global::System.GC.KeepAlive(this);
                // Compares addresses only, not the ownership flags.
                return this._NativeInstance == ((WireToFaceHandleBase) obj)._NativeInstance;
            }
        }

        public override unsafe int GetHashCode()
        {
            // Uses the address cast to int, so equal wrappers hash alike.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws unless overridden; WireToFaceHandle overrides it below.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Both branches release identically.
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Stops the finalizer from releasing again after Dispose.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }

        ~WireToFaceHandleBase()
        {
            // Releases an owned pointer only if Dispose was never called.
            this.Dispose(false);
        }
    }

    public abstract partial class WireToFaceHandle : global::NativeHandles.WireToFaceHandleBase
    {
        /// <summary>
        /// Passes the same address first to Module1.aqjc, reinterpreted as a NativeListOfShape
        /// pointer, and then to Module1.bpiv, and clears the field after both calls; a null pointer
        /// is skipped.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::TopOpeBRepBuild_WireToFace* v = this._NativeInstance;
            if (v != null)
            {
                var v_2 = v;
                global::Module1.aqjc((global::NativeListOfShape*) v_2);
                global::Module1.bpiv(v_2);
                this._NativeInstance = null;
            }
        }

    }

}

namespace Occt
{
    /// <summary>
    /// 类型: Occt.TopOpeBRepBuild_WireToFace
    /// </summary>
    public partial class TopOpeBRepBuild_WireToFace : NativeHandles.WireToFaceHandle
    {
        public new unsafe static global::TopOpeBRepBuild_WireToFace* To(global::System.IntPtr instancePtr)
        {
            return instancePtr == global::System.IntPtr.Zero ? null : ( global::TopOpeBRepBuild_WireToFace*) instancePtr.ToPointer();
        }

        public new unsafe static TopOpeBRepBuild_WireToFace Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero gives null; otherwise the wrapper takes ownership only when
            // deleteOnFinalize is true.
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_WireToFace( (global::TopOpeBRepBuild_WireToFace*) instance.ToPointer(), deleteOnFinalize);
        }

        public new unsafe static TopOpeBRepBuild_WireToFace Cast(global::System.IntPtr instance)
        {
            return instance == global::System.IntPtr.Zero ? null : new TopOpeBRepBuild_WireToFace( (global::TopOpeBRepBuild_WireToFace*) instance.ToPointer());
        }

        public override unsafe global::System.Object Clone()
        {
            // The clone holds the same address with ownership off.
            return new global::Occt.TopOpeBRepBuild_WireToFace(this.NativeInstance, false);
        }

    }

}

namespace Occt
{
    /// <summary>
    /// Occ类: TopOpeBRepDS_Association
    /// 继承自: Standard_Transient
    /// </summary>
    public class TopOpeBRepDS_Association : Standard_Transient
    {
        /// <summary>
        /// Passes the pointer on to the Standard_Transient constructor as a Standard_Transient
        /// pointer.
        /// </summary>
        public unsafe TopOpeBRepDS_Association(global::TopOpeBRepDS_Association* instance) : base((global::Standard_Transient*) instance)
        {
        }

        /// <summary>
        /// Builds the wrapper from an init mode alone and leaves the pointer handling to
        /// Standard_Transient.
        /// </summary>
        public TopOpeBRepDS_Association(global::NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public new unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Evaluated on every read by passing the result of Module1.ccqe through
                // Module1._ToNET.
                return global::Module1._ToNET(global::Module1.ccqe());
            }
        }

        public new unsafe static TopOpeBRepDS_Association DownCast(global::TopOpeBRepDS_Association* val)
        {
            // A null pointer yields null without consulting the subclass map.
            if (val == null) return null;
            object cache;
            object[] args;
            var type = typeof(global::Occt.TopOpeBRepDS_Association);
            // Entries in the subclass map for this type are the types that get a chance to wrap
            // the pointer more specifically.
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var ctor in global::Occt.Standard_Transient.classTree.subclassMap[type])
                {
                    // A fresh argument array holding the same address as an IntPtr is built for
                    // each try.
                    args = new object[] {new global::System.IntPtr((void*)val)};
                    // Invokes the listed type's public static DownCast with that IntPtr argument;
                    // a null result means the type did not take the pointer, and the loop moves
                    // on.
                    cache = ctor.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    // The first non-null result is returned, so list order decides: if the first
                    // listed type returns null and the second returns a wrapper, the second one's
                    // wrapper is returned.
                    if (cache != null)
                        return (global::Occt.TopOpeBRepDS_Association)cache;
                }
            }
            // Reached when no listed type took the pointer or none is listed, and wraps it as a
            // plain TopOpeBRepDS_Association.
            return new global::Occt.TopOpeBRepDS_Association(val);
        }

        public new unsafe static TopOpeBRepDS_Association DownCast(global::System.IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, for which the overload above returns null.
            return global::Occt.TopOpeBRepDS_Association.DownCast((global::TopOpeBRepDS_Association*) val.ToPointer());
        }
    }
}
