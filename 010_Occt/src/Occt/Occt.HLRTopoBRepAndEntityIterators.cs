/*
 * Managed wrappers over native hidden-line and entity-iterator objects, each holding a raw native
 * pointer. The handle base classes in NativeHandles store that pointer together with an ownership
 * flag. Dispose and the finalizer both go through ReleaseNative, which calls the virtual
 * DeleteInstance only for owned pointers; the DeletingBase subclasses supply that native release.
 * The concrete classes add To and Cast factories and accessors that either forward the pointer to
 * Module1 entry points or read fields at fixed byte offsets. Each accessor calls GC.KeepAlive
 * afterwards so the finalizer cannot free the memory while it is being used.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    
    
    /// <summary>
    /// Holds its native pointer through Standard_Transient, which receives it reinterpreted as the
    /// base native type.
    /// </summary>
    public class HLRTest_ShapeData : Standard_Transient
    {
        
        /// <summary>
        /// The pointer is only cast to the base native type here; storing it and managing its
        /// lifetime are left to Standard_Transient.
        /// </summary>
        public unsafe HLRTest_ShapeData(global::HLRTest_ShapeData* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        /// <summary>
        /// Forwards the init mode unchanged to the base constructor, so no native pointer is
        /// supplied here.
        /// </summary>
        public HLRTest_ShapeData(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// Each read calls Module1.bxmi again and converts that result with Module1._ToNET; nothing
        /// is cached in this class.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bxmi());
            }
        }
        
        /// <summary>
        /// Resolves a native pointer to the most specific registered wrapper. Subclasses registered
        /// under this exact type are tried in list order through their public static
        /// DownCast(IntPtr), and the first non-null result wins. Example: with subclasses A and B
        /// registered, A returning null and B returning a wrapper, B's wrapper is returned. If no
        /// subclass is registered or every one returns null, a plain HLRTest_ShapeData around the
        /// pointer is returned.
        /// </summary>
        public static unsafe HLRTest_ShapeData DownCast(global::HLRTest_ShapeData* val)
        {
            // A null pointer gives null rather than an empty wrapper.
            if ((val == null))
            {
                return null;
            }
            object obj;
            object[] parameters;
            System.IntPtr intPtr;
            System.Type type = typeof(HLRTest_ShapeData);
            // The lookup key is this exact type, so only subclasses registered directly under
            // HLRTest_ShapeData are consulted.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                System.Collections.Generic.List<System.Type> list = Standard_Transient.classTree.subclassMap[type];
                System.Collections.Generic.List<System.Type>.Enumerator enumerator = list.GetEnumerator();
                // An empty list skips the loop, leaving only the fallback wrapper at the end.
                if (enumerator.MoveNext())
                {
                    do
                    {
                        System.Type current = enumerator.Current;
                        // A fresh one-element argument array is built for each candidate. The
                        // pointer is passed as IntPtr, so each candidate must expose a public
                        // static DownCast taking an IntPtr, or InvokeMember throws.
                        parameters = new object[1];
                        intPtr = new System.IntPtr(val);
                        parameters[0] = intPtr;
                        // Static invocation: the target and binder are null, so the default binder
                        // picks the overload that matches the IntPtr argument.
                        obj = current.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                        if ((obj != null))
                        {
                            break;
                        }
                    }
                    while (enumerator.MoveNext());
                    // This check is needed because the loop also ends when the candidates run out,
                    // and the last result may then be null.
                    if ((obj != null))
                    {
                        // The explicit cast throws InvalidCastException if a subclass's DownCast
                        // returned an object that is not an HLRTest_ShapeData.
                        return ((HLRTest_ShapeData)(obj));
                    }
                }
            }
            // Fallback when no subclass claimed the pointer: the base wrapper is built through the
            // pointer constructor.
            return new HLRTest_ShapeData(val);
        }
        
        /// <summary>
        /// Converts the IntPtr to a typed pointer and reuses the pointer overload; IntPtr.Zero
        /// becomes a null pointer and so returns null.
        /// </summary>
        public static unsafe HLRTest_ShapeData DownCast(System.IntPtr val)
        {
            return HLRTest_ShapeData.DownCast(((global::HLRTest_ShapeData*)(val.ToPointer())));
        }
    }
    
    /// <summary>
    /// Holds no state and has only a parameterless constructor.
    /// </summary>
    public sealed class HLRTopoBRep_DSFiller
    {
        
        public HLRTopoBRep_DSFiller()
        {
        }
    }
}

namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Wraps one native HLRTopoBRep_FaceData pointer that is either owned or borrowed.
    /// _DeleteOnFinalize decides whether releasing the handle calls DeleteInstance. This base
    /// version of DeleteInstance throws, so any type that owns its pointer must override it.
    /// </summary>
    public abstract class FaceDataHandleBase : System.IDisposable, System.ICloneable
    {
        
        [System.Xml.Serialization.XmlIgnore()]
        unsafe protected HLRTopoBRep_FaceData* _NativeInstance;
        
        [System.Xml.Serialization.XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// The caller chooses ownership; pass false to wrap memory that something else frees.
        /// </summary>
        unsafe public FaceDataHandleBase(HLRTopoBRep_FaceData* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Takes ownership, so the instance is deleted when the wrapper is disposed or finalized.
        /// </summary>
        unsafe public FaceDataHandleBase(HLRTopoBRep_FaceData* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~FaceDataHandleBase()
        {
            this.ReleaseOnFinalize();
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseNative();
        }
        
        /// <summary>
        /// Release happens at most once. After the first call the pointer is null, so IsDisposed is
        /// true and later calls do nothing. A borrowed pointer is simply dropped without being
        /// deleted.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if ((this.IsDisposed == false))
            {
                // DeleteInstance in FaceDataDeletingBase also clears the field. The assignments
                // below leave the handle empty even for overrides that do not clear it.
                if ((this._DeleteOnFinalize == true))
                {
                    this.DeleteInstance();
                }
                // With ownership cleared, a pointer assigned after release is treated as borrowed
                // unless DeleteOnFinalize is set to true again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// SetInstance deletes the current instance through DeleteInstance before storing the new
        /// pointer, only when this wrapper owns it and the new pointer differs. The
        /// DeleteOnFinalize setting is left as it was.
        /// </summary>
        unsafe public void SetInstance(HLRTopoBRep_FaceData* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        unsafe public System.IntPtr NativeInstancePtr
        {
            // GC.KeepAlive keeps the wrapper reachable until the pointer has been read, so the
            // finalizer cannot delete the native object in between.
            get
            {
                System.IntPtr intPtr = new System.IntPtr(this._NativeInstance);
                System.IntPtr retval = intPtr;
                System.GC.KeepAlive(this);
                return retval;
            }
            set
            {
                HLRTopoBRep_FaceData* fPtr;
                System.IntPtr intPtr = value;
                if ((intPtr == System.IntPtr.Zero))
                {
                    fPtr = null;
                }
                else
                {
                    fPtr = ((HLRTopoBRep_FaceData*)(intPtr.ToPointer()));
                }
                // Assigning a pointer frees the previous instance through DeleteInstance first,
                // when this handle owns it and the new pointer differs. An IntPtr.Zero value
                // leaves the handle empty, so it then reports IsDisposed.
                if (this._DeleteOnFinalize && fPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = fPtr;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// IntPtr.Zero maps to null; any other value is reinterpreted as a face data pointer
        /// without any check.
        /// </summary>
        unsafe public static HLRTopoBRep_FaceData* To(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((HLRTopoBRep_FaceData*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// The base version returns null; the concrete wrappers override it to return a non-owning
        /// wrapper around the same pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        public virtual bool IsNULL
        {
            // Same as IsDisposed, so a handle that was never given a pointer also counts as null.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        unsafe public virtual bool IsDisposed
        {
            // True whenever the pointer is null, whether the handle was released or never set.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                int num;
                if (((null != this) 
                            && (this._NativeInstance != null)))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (((byte)(num)) != 0);
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            // Can be changed at any time; setting it to false before Dispose leaves the native
            // object alive after the wrapper is released.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (this._NativeInstance == ((FaceDataHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        /// <summary>
        /// The hash is derived from the pointer value, so wrappers that Equals treats as equal get
        /// the same hash.
        /// </summary>
        unsafe public override int GetHashCode()
        {
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// Throws unless a subclass overrides it, so releasing an owning handle of a type without
        /// an override raises an exception.
        /// </summary>
        virtual protected void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        virtual protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative();
        }
        
        /// <summary>
        /// Finalization is suppressed after the release, so no second, empty pass runs later.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
    
    public abstract partial class FaceDataDeletingBase : NativeHandles.FaceDataHandleBase
    {
        
        /// <summary>
        /// Passes the pointer to Module1.beiz with 1 as the second argument, then clears the field.
        /// A null pointer is skipped, so repeated calls do nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            HLRTopoBRep_FaceData* instance = this._NativeInstance;
            if ((instance != null))
            {
                Module1.beiz(instance, 1);
                this._NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    using System;
    using NativeHandles;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public partial class HLRTopoBRep_FaceData : NativeHandles.FaceDataDeletingBase
    {
        
        /// <summary>
        /// IntPtr.Zero gives null; any other address is reinterpreted as a native face data
        /// pointer.
        /// </summary>
        unsafe public static global::HLRTopoBRep_FaceData* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::HLRTopoBRep_FaceData*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Zero gives null rather than an empty wrapper. Every other call builds a new wrapper, so
        /// two casts of the same address are different objects that still compare equal.
        /// </summary>
        unsafe public static HLRTopoBRep_FaceData Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            HLRTopoBRep_FaceData obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new HLRTopoBRep_FaceData(((global::HLRTopoBRep_FaceData*)(instance.ToPointer())), deleteOnFinalize);
            }
            return obj;
        }
        
        /// <summary>
        /// Uses the single-argument constructor, so ownership follows that constructor's default.
        /// </summary>
        unsafe public static HLRTopoBRep_FaceData Cast(System.IntPtr instance)
        {
            HLRTopoBRep_FaceData obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new HLRTopoBRep_FaceData(((global::HLRTopoBRep_FaceData*)(instance.ToPointer())));
            }
            return obj;
        }
        
        /// <summary>
        /// The clone wraps the same native address without owning it, so no native copy is
        /// made.
        /// </summary>
        unsafe public override object Clone()
        {
            return new HLRTopoBRep_FaceData(this.NativeInstance, false);
        }
        
        /// <summary>
        /// Wraps the list found at offset 0 of the native face data, using the TopTools_ListOfShape
        /// constructor that takes only a pointer. The two lists below are instead passed false
        /// explicitly.
        /// </summary>
        unsafe public TopTools_ListOfShape FaceIntL
        {
            get
            {
                TopTools_ListOfShape t = new TopTools_ListOfShape(((NativeListOfShape*)(this.NativeInstance)));
                System.GC.KeepAlive(this);
                return t;
            }
        }
        
        unsafe public TopTools_ListOfShape FaceOutL
        {
            get
            {
                // This list starts 20 bytes into the native face data. It is wrapped with
                // ownership false because it lies inside the face data block rather than in its
                // own allocation.
                TopTools_ListOfShape t = new TopTools_ListOfShape(((NativeListOfShape*)((byte*)this.NativeInstance + 20)), false);
                System.GC.KeepAlive(this);
                return t;
            }
        }
        
        unsafe public TopTools_ListOfShape FaceIsoL
        {
            get
            {
                // Same pattern at 40 bytes in. Example: for face data at address 0x1000, the list
                // is read at 0x1028.
                TopTools_ListOfShape t = new TopTools_ListOfShape(((NativeListOfShape*)((byte*)this.NativeInstance + 40)), false);
                System.GC.KeepAlive(this);
                return t;
            }
        }
        
        unsafe public TopTools_ListOfShape AddIntL
        {
            get
            {
                // Same address as FaceIntL, but wrapped without ownership, and null is returned
                // when the face data pointer is null.
                NativeListOfShape* fPtr = ((NativeListOfShape*)(this.NativeInstance));
                TopTools_ListOfShape t;
                if ((fPtr != null))
                {
                    t = new TopTools_ListOfShape(fPtr, false);
                }
                else
                {
                    t = null;
                }
                System.GC.KeepAlive(this);
                return t;
            }
        }
        
        unsafe public TopTools_ListOfShape AddOutL
        {
            get
            {
                // Same list as FaceOutL, 20 bytes in, wrapped without ownership.
                NativeListOfShape* fPtr = ((NativeListOfShape*)((byte*)this.NativeInstance + 20));
                TopTools_ListOfShape t;
                if ((fPtr != null))
                {
                    t = new TopTools_ListOfShape(fPtr, false);
                }
                else
                {
                    t = null;
                }
                System.GC.KeepAlive(this);
                return t;
            }
        }
        
        unsafe public TopTools_ListOfShape AddIsoL
        {
            get
            {
                // Same list as FaceIsoL, 40 bytes in, wrapped without ownership.
                NativeListOfShape* fPtr = ((NativeListOfShape*)((byte*)this.NativeInstance + 40));
                TopTools_ListOfShape t;
                if ((fPtr != null))
                {
                    t = new TopTools_ListOfShape(fPtr, false);
                }
                else
                {
                    t = null;
                }
                System.GC.KeepAlive(this);
                return t;
            }
        }
    }
    
    /// <summary>
    /// Holds no state and has only a parameterless constructor.
    /// </summary>
    public class HLRTopoBRep_FaceIsoLiner
    {
        
        public HLRTopoBRep_FaceIsoLiner()
        {
        }
    }
}

namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Applies the same ownership model as the face data handle to one native HLRTopoBRep_VData
    /// pointer. An owned pointer is passed to DeleteInstance on release, and this base version of
    /// DeleteInstance throws.
    /// </summary>
    public abstract class VDataHandleBase : System.IDisposable, System.ICloneable
    {
        
        [System.Xml.Serialization.XmlIgnore()]
        unsafe protected HLRTopoBRep_VData* _NativeInstance;
        
        [System.Xml.Serialization.XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        unsafe public VDataHandleBase(HLRTopoBRep_VData* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        unsafe public VDataHandleBase(HLRTopoBRep_VData* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        ~VDataHandleBase()
        {
            this.ReleaseOnFinalize();
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseNative();
        }
        
        /// <summary>
        /// Runs at most once: clearing the pointer makes IsDisposed true, so later calls from
        /// Dispose or the finalizer do nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if ((this.IsDisposed == false))
            {
                if ((this._DeleteOnFinalize == true))
                {
                    this.DeleteInstance();
                }
                // Clearing ownership means a pointer assigned later is borrowed until
                // DeleteOnFinalize is set again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// The old instance is deleted before the new pointer is stored, only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        unsafe public void SetInstance(HLRTopoBRep_VData* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        unsafe public System.IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps the wrapper reachable until the pointer is copied, so a
                // concurrent finalizer cannot delete the native object first.
                System.IntPtr intPtr = new System.IntPtr(this._NativeInstance);
                System.IntPtr retval = intPtr;
                System.GC.KeepAlive(this);
                return retval;
            }
            set
            {
                HLRTopoBRep_VData* fPtr;
                System.IntPtr intPtr = value;
                if ((intPtr == System.IntPtr.Zero))
                {
                    fPtr = null;
                }
                else
                {
                    fPtr = ((HLRTopoBRep_VData*)(intPtr.ToPointer()));
                }
                // The previous instance is freed, when this handle owns it and the new pointer
                // differs, before the replacement is stored. IntPtr.Zero leaves the handle
                // empty.
                if (this._DeleteOnFinalize && fPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = fPtr;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Zero maps to null; other values are reinterpreted without any check.
        /// </summary>
        unsafe public static HLRTopoBRep_VData* To(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((HLRTopoBRep_VData*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// The base version returns null; HLRTopoBRep_VData overrides it to share the pointer
        /// without owning it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        unsafe public virtual bool IsDisposed
        {
            // True whenever the pointer is null, both after release and before any pointer is set.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                int num;
                if (((null != this) 
                            && (this._NativeInstance != null)))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (((byte)(num)) != 0);
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        public bool DeleteOnFinalize
        {
            // Turning this off before Dispose makes release drop the pointer without deleting it.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (this._NativeInstance == ((VDataHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        /// <summary>
        /// The hash comes from the pointer value, which keeps it consistent with Equals.
        /// </summary>
        unsafe public override int GetHashCode()
        {
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// Throws unless overridden, so an owning handle of a type without an override fails when
        /// it is released.
        /// </summary>
        virtual protected void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        virtual protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative();
        }
        
        /// <summary>
        /// Releases first, then suppresses finalization so the finalizer never repeats the work.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
    
    public abstract partial class VDataDeletingBase : NativeHandles.VDataHandleBase
    {
        
        /// <summary>
        /// Makes two native calls in order: Module1.behh on the typed pointer, then Module1.bpiv on
        /// the same address as void*. The field is cleared afterwards, so a null pointer or a
        /// second call is skipped.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            HLRTopoBRep_VData* instance;
            HLRTopoBRep_VData* tmp = this._NativeInstance;
            if ((tmp != null))
            {
                instance = tmp;
                Module1.behh(instance);
                Module1.bpiv(((void*)(instance)));
                this._NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    using System;
    using NativeHandles;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public partial class HLRTopoBRep_VData : NativeHandles.VDataDeletingBase
    {
        
        /// <summary>
        /// IntPtr.Zero gives null; other addresses are reinterpreted as native VData pointers.
        /// </summary>
        unsafe public static global::HLRTopoBRep_VData* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::HLRTopoBRep_VData*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// A new wrapper is built per call, with ownership chosen by the caller; zero yields null.
        /// </summary>
        unsafe public static HLRTopoBRep_VData Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            HLRTopoBRep_VData obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new HLRTopoBRep_VData(((global::HLRTopoBRep_VData*)(instance.ToPointer())), deleteOnFinalize);
            }
            return obj;
        }
        
        /// <summary>
        /// Relies on the single-argument constructor for the ownership setting.
        /// </summary>
        unsafe public static HLRTopoBRep_VData Cast(System.IntPtr instance)
        {
            HLRTopoBRep_VData obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new HLRTopoBRep_VData(((global::HLRTopoBRep_VData*)(instance.ToPointer())));
            }
            return obj;
        }
        
        /// <summary>
        /// The clone shares the native address but does not own it.
        /// </summary>
        unsafe public override object Clone()
        {
            return new HLRTopoBRep_VData(this.NativeInstance, false);
        }
        
        /// <summary>
        /// Reads the double stored at offset 0 of the native VData directly from memory, without a
        /// native call.
        /// </summary>
        unsafe public double Parameter
        {
            get
            {
                double retval = *((double*)(this.NativeInstance));
                System.GC.KeepAlive(this);
                return retval;
            }
        }
        
        unsafe public TopoDS_Shape Vertex
        {
            get
            {
                // The shape lies 8 bytes in, just past the 8-byte double, and is converted to a
                // managed shape with Module1._ToNET.
                TopoDS_Shape t = Module1._ToNET(((global::TopoDS_Shape*)((byte*)this.NativeInstance + 8)));
                System.GC.KeepAlive(this);
                return t;
            }
        }
    }
}

namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Owns or borrows one native Interface_EntityIterator pointer, with the same release rules as
    /// the other handle bases: only owned pointers go to DeleteInstance, whose base version throws.
    /// </summary>
    public abstract class EntityIteratorHandleBase : System.IDisposable, System.ICloneable
    {
        
        [System.Xml.Serialization.XmlIgnore()]
        unsafe protected Interface_EntityIterator* _NativeInstance;
        
        [System.Xml.Serialization.XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        unsafe public EntityIteratorHandleBase(Interface_EntityIterator* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        unsafe public EntityIteratorHandleBase(Interface_EntityIterator* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        ~EntityIteratorHandleBase()
        {
            this.ReleaseOnFinalize();
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseNative();
        }
        
        /// <summary>
        /// Releases once; afterwards the pointer is null and both ownership and later release calls
        /// are cleared to no-ops.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if ((this.IsDisposed == false))
            {
                if ((this._DeleteOnFinalize == true))
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// The current iterator is deleted, when this wrapper owns it and the new pointer differs,
        /// before the new pointer replaces it.
        /// </summary>
        unsafe public void SetInstance(Interface_EntityIterator* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        unsafe public System.IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps the wrapper reachable while its pointer is read, so the
                // finalizer cannot run in between.
                System.IntPtr intPtr = new System.IntPtr(this._NativeInstance);
                System.IntPtr retval = intPtr;
                System.GC.KeepAlive(this);
                return retval;
            }
            set
            {
                Interface_EntityIterator* iPtr;
                System.IntPtr intPtr = value;
                if ((intPtr == System.IntPtr.Zero))
                {
                    iPtr = null;
                }
                else
                {
                    iPtr = ((Interface_EntityIterator*)(intPtr.ToPointer()));
                }
                // Replacing the pointer deletes the old iterator first, when this handle owns
                // it and the new pointer differs. Zero leaves the handle disposed.
                if (this._DeleteOnFinalize && iPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = iPtr;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Zero maps to null; other values are cast without any check.
        /// </summary>
        unsafe public static Interface_EntityIterator* To(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((Interface_EntityIterator*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// The base version returns null; the iterator classes below override it with a non-owning
        /// wrapper of the same pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        unsafe public virtual bool IsDisposed
        {
            // True when no native iterator is held.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                int num;
                if (((null != this) 
                            && (this._NativeInstance != null)))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (((byte)(num)) != 0);
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        public bool DeleteOnFinalize
        {
            // Changing this before release decides whether the iterator is deleted or only
            // dropped.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (this._NativeInstance == ((EntityIteratorHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        /// <summary>
        /// The hash comes from the pointer value, so equal wrappers share a hash.
        /// </summary>
        unsafe public override int GetHashCode()
        {
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// Throws unless a subclass overrides it; owning iterators of a type without an override
        /// cannot be released.
        /// </summary>
        virtual protected void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        virtual protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative();
        }
        
        /// <summary>
        /// Releases the native iterator, then suppresses finalization so release does not run
        /// twice.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}

namespace Occt
{
    using System;
    using NativeHandles;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public partial class Interface_EntityIterator : NativeHandles.EntityIteratorBase
    {
        
        /// <summary>
        /// IntPtr.Zero gives null; other addresses are reinterpreted as native iterator pointers.
        /// </summary>
        unsafe public static global::Interface_EntityIterator* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::Interface_EntityIterator*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Zero yields null; otherwise a new wrapper is made with the caller's ownership choice.
        /// </summary>
        unsafe public static Interface_EntityIterator Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Interface_EntityIterator obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new Interface_EntityIterator(((global::Interface_EntityIterator*)(instance.ToPointer())), deleteOnFinalize);
            }
            return obj;
        }
        
        /// <summary>
        /// Uses the single-argument constructor, so ownership follows that constructor.
        /// </summary>
        unsafe public static Interface_EntityIterator Cast(System.IntPtr instance)
        {
            Interface_EntityIterator obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new Interface_EntityIterator(((global::Interface_EntityIterator*)(instance.ToPointer())));
            }
            return obj;
        }
        
        /// <summary>
        /// The clone wraps the same native iterator without owning it, so disposing the clone
        /// leaves the iterator alive.
        /// </summary>
        unsafe public override object Clone()
        {
            return new Interface_EntityIterator(this.NativeInstance, false);
        }
        
        unsafe public int NbEntities
        {
            get
            {
                // The count comes from Module1.bxmn on the native iterator; KeepAlive afterwards
                // keeps the wrapper alive until the call returns.
                int retval = Module1.bxmn(this.NativeInstance);
                System.GC.KeepAlive(this);
                return retval;
            }
        }
        
        unsafe public bool More
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The native result is marshalled as a one-byte bool.
                bool retval = Module1.bxmm(this.NativeInstance);
                System.GC.KeepAlive(this);
                return retval;
            }
        }
        
        unsafe public void Next()
        {
            // Forwards to Module1.byhg; KeepAlive afterwards prevents finalization during the
            // native call.
            Module1.byhg(this.NativeInstance);
            System.GC.KeepAlive(this);
        }
        
        unsafe public Standard_Transient Value
        {
            get
            {
                // The native result of Module1.bxml is converted to a managed Standard_Transient
                // by Module1._ToNET.
                Standard_Transient t = Module1._ToNET(Module1.bxml(this.NativeInstance));
                System.GC.KeepAlive(this);
                return t;
            }
        }
        
        unsafe public void Destroy()
        {
            // Forwards the pointer to Module1.byhf; this method does not change the stored pointer
            // or the ownership flag.
            Module1.byhf(this.NativeInstance);
            System.GC.KeepAlive(this);
        }
    }

    public partial class Interface_GraphContent : Interface_EntityIterator
    {
        
        /// <summary>
        /// The new modifier hides the inherited To, whose return type differs; zero still maps to
        /// null.
        /// </summary>
        unsafe new public static global::Interface_GraphContent* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::Interface_GraphContent*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Hides the base Cast so callers get an Interface_GraphContent; zero yields null.
        /// </summary>
        unsafe new public static Interface_GraphContent Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Interface_GraphContent obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new Interface_GraphContent(((global::Interface_GraphContent*)(instance.ToPointer())), deleteOnFinalize);
            }
            return obj;
        }
        
        /// <summary>
        /// Single-argument form; ownership follows the constructor's default.
        /// </summary>
        unsafe new public static Interface_GraphContent Cast(System.IntPtr instance)
        {
            Interface_GraphContent obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new Interface_GraphContent(((global::Interface_GraphContent*)(instance.ToPointer())));
            }
            return obj;
        }
        
        /// <summary>
        /// The clone shares the native address but does not own it.
        /// </summary>
        unsafe public override object Clone()
        {
            return new Interface_GraphContent(this.NativeInstance, false);
        }
    }

    public partial class IFGraph_AllConnected : Interface_GraphContent
    {
        
        /// <summary>
        /// Hides the inherited To with a pointer typed for this class; zero gives null.
        /// </summary>
        unsafe new public static global::IFGraph_AllConnected* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::IFGraph_AllConnected*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Hides the base Cast; a new wrapper is made per call with the caller's ownership choice.
        /// </summary>
        unsafe new public static IFGraph_AllConnected Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IFGraph_AllConnected obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new IFGraph_AllConnected(((global::IFGraph_AllConnected*)(instance.ToPointer())), deleteOnFinalize);
            }
            return obj;
        }
        
        /// <summary>
        /// Single-argument form; ownership follows the constructor's default.
        /// </summary>
        unsafe new public static IFGraph_AllConnected Cast(System.IntPtr instance)
        {
            IFGraph_AllConnected obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new IFGraph_AllConnected(((global::IFGraph_AllConnected*)(instance.ToPointer())));
            }
            return obj;
        }
        
        /// <summary>
        /// Shares the native address without owning it, so no native copy is made.
        /// </summary>
        unsafe public override object Clone()
        {
            return new IFGraph_AllConnected(this.NativeInstance, false);
        }
    }

    public partial class IFGraph_AllShared : Interface_GraphContent
    {
        
        /// <summary>
        /// Hides the inherited To; zero gives null.
        /// </summary>
        unsafe new public static global::IFGraph_AllShared* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::IFGraph_AllShared*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Hides the base Cast with a result of this class; zero yields null.
        /// </summary>
        unsafe new public static IFGraph_AllShared Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IFGraph_AllShared obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new IFGraph_AllShared(((global::IFGraph_AllShared*)(instance.ToPointer())), deleteOnFinalize);
            }
            return obj;
        }
        
        /// <summary>
        /// Single-argument form; ownership follows the constructor's default.
        /// </summary>
        unsafe new public static IFGraph_AllShared Cast(System.IntPtr instance)
        {
            IFGraph_AllShared obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new IFGraph_AllShared(((global::IFGraph_AllShared*)(instance.ToPointer())));
            }
            return obj;
        }
        
        /// <summary>
        /// Non-owning clone of the same native address.
        /// </summary>
        unsafe public override object Clone()
        {
            return new IFGraph_AllShared(this.NativeInstance, false);
        }
    }

    public partial class IFGraph_Articulations : Interface_GraphContent
    {
        
        /// <summary>
        /// Hides the inherited To; zero gives null.
        /// </summary>
        unsafe new public static global::IFGraph_Articulations* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::IFGraph_Articulations*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Hides the base Cast with a result of this class; zero yields null.
        /// </summary>
        unsafe new public static IFGraph_Articulations Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IFGraph_Articulations obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new IFGraph_Articulations(((global::IFGraph_Articulations*)(instance.ToPointer())), deleteOnFinalize);
            }
            return obj;
        }
        
        /// <summary>
        /// Single-argument form; ownership follows the constructor's default.
        /// </summary>
        unsafe new public static IFGraph_Articulations Cast(System.IntPtr instance)
        {
            IFGraph_Articulations obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new IFGraph_Articulations(((global::IFGraph_Articulations*)(instance.ToPointer())));
            }
            return obj;
        }
        
        /// <summary>
        /// Non-owning clone that shares the native address.
        /// </summary>
        unsafe public override object Clone()
        {
            return new IFGraph_Articulations(this.NativeInstance, false);
        }
    }

    public partial class IFGraph_Compare : Interface_GraphContent
    {
        
        /// <summary>
        /// Hides the inherited To; zero gives null.
        /// </summary>
        unsafe new public static global::IFGraph_Compare* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::IFGraph_Compare*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Hides the base Cast with a result of this class; zero yields null.
        /// </summary>
        unsafe new public static IFGraph_Compare Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IFGraph_Compare obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new IFGraph_Compare(((global::IFGraph_Compare*)(instance.ToPointer())), deleteOnFinalize);
            }
            return obj;
        }
        
        /// <summary>
        /// Single-argument form; ownership follows the constructor's default.
        /// </summary>
        unsafe new public static IFGraph_Compare Cast(System.IntPtr instance)
        {
            IFGraph_Compare obj;
            if ((instance == System.IntPtr.Zero))
            {
                obj = null;
            }
            else
            {
                obj = new IFGraph_Compare(((global::IFGraph_Compare*)(instance.ToPointer())));
            }
            return obj;
        }
        
        /// <summary>
        /// The clone points at the same native object and never deletes it.
        /// </summary>
        unsafe public override object Clone()
        {
            return new IFGraph_Compare(this.NativeInstance, false);
        }
    }
}
