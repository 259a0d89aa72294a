/*
 * Wraps native pointers for Open CASCADE surface, shape-healing and two-dimensional surface-array
 * objects so that C# code can read them and control when the native memory is freed. The two
 * abstract handle bases hold a raw pointer and an ownership flag. Disposal or finalization calls
 * the overridable DeleteInstance only when the wrapper owns the pointer. The Occt classes read
 * fields straight from fixed byte offsets in native memory, or forward calls to Module1 functions.
 * The DownCast methods pick the most derived registered managed wrapper through reflection. After
 * each native access, GC.KeepAlive(this) stops the finalizer from freeing the memory while it is
 * still in use.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace NativeHandles
{
    /// <summary>
    /// Base for wrappers that hold a ShapeCustom_Surface pointer. Subclasses must override
    /// DeleteInstance, because the base version throws when an owning wrapper is released.
    /// </summary>
    public abstract class ShapeCustomSurfaceHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Raw native pointer. Null means the wrapper is empty, and IsDisposed reports that state.
        /// </summary>
        [XmlIgnore]
        protected unsafe ShapeCustom_Surface* _NativeInstance;
        /// <summary>
        /// Ownership flag. When it is true, disposal or finalization frees the native object
        /// through DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Takes the pointer as given, with no null check. A null instance gives a wrapper that
        /// IsDisposed already reports as disposed.
        /// </summary>
        public unsafe ShapeCustomSurfaceHandleBase(ShapeCustom_Surface* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Defaults to owning the pointer, so the native object is freed when this wrapper is
        /// disposed or finalized.
        /// </summary>
        public unsafe ShapeCustomSurfaceHandleBase(ShapeCustom_Surface* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Shared by Dispose and the finalizer, so it must do its work at most once per pointer.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            // An empty wrapper skips everything, so a second Dispose, or a finalizer run after
            // Dispose, does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing both the flag and the pointer after deletion keeps any later call from
                // freeing the same memory twice.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }   
        }
        /// <summary>
        /// The ownership flag stays as it is. The new pointer is therefore owned exactly when the
        /// old one was, and a non-owning wrapper just swaps pointers.
        /// </summary>
        public unsafe void SetInstance(ShapeCustom_Surface* instance)
        {
            // The current native object is released first, only when this wrapper owns it and
            // the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                 // A null native pointer comes back as IntPtr.Zero.
                 IntPtr result = new IntPtr(_NativeInstance);
                // Keeps this wrapper alive until the pointer has been read, so the finalizer
                // cannot free the memory during the read.
                GC.KeepAlive(this);
                return result;
            }
            set 
            { 
                ShapeCustom_Surface* val;
                if (value == IntPtr.Zero)
                    val = null;
                else
                    val=(ShapeCustom_Surface*)value.ToPointer();
                // Setting the pointer releases the previous native object through DeleteInstance.
                // It does this only when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 把指针转换为可以C#用的对象
        /// </summary>
        public static unsafe ShapeCustom_Surface* To(IntPtr intPtr)
        {
            // Converts an IntPtr to a typed pointer without wrapping it, so ownership does not
            // change. IntPtr.Zero maps to null.
            if (intPtr == IntPtr.Zero)
                return null;
            else
                return (ShapeCustom_Surface*)intPtr.ToPointer();
        }
        /// <summary>
        /// 克隆 由子类进行重写
        /// </summary>
        public virtual object Clone()
        {
            // Returns null here. Callers get a real copy only from subclasses that override this.
            return null;
        }
        /// <summary>
        /// Alias of IsDisposed, so it is true whenever the pointer is null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            // A wrapper is reported as disposed as soon as its pointer is null, whether it was
            // released or never set.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return null == this || _NativeInstance == null; }
        }
        /// <summary>
        /// Changing this after construction decides whether Dispose or the finalizer will free the
        /// native object. For example, setting it to false before Dispose leaves the memory alive.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _DeleteOnFinalize = value; }
        }
        /// <summary>
        /// Two wrappers are equal when they hold the same native address, even if they are
        /// different C# objects. The check uses this object's runtime type, so obj must be of that
        /// type or derived from it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ShapeCustom_Surface*)((ShapeCustomSurfaceHandleBase)obj)._NativeInstance);
            }
            return false;
        }
        /// <summary>
        /// The hash comes from the pointer value itself, so wrappers that are equal under Equals
        /// give the same hash.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Owning subclasses must override this. When ownership is set, the base version throws
        /// during Dispose, SetInstance or finalization.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// Both branches call ReleaseNative, so explicit disposal and finalization release the
        /// native object the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Suppressing finalization after the release keeps the finalizer from running
        /// ReleaseNative again later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only if Dispose was never called, and releases the native object with the same
        /// ownership rules.
        /// </summary>
        ~ShapeCustomSurfaceHandleBase()
        {
            Dispose(false);
        }
        /// <summary>
        /// Its only member is Uninitialized.
        /// </summary>
        public enum InitMode
        {
            Uninitialized
        }
    }
}
namespace NativeHandles
{
    public abstract partial class ShapeCustomSurfaceOwnedObject : ShapeCustomSurfaceHandleBase
    {
        /// <summary>
        /// Frees the owned surface by calling Module1.aovg and then Module1.bpiv on the same
        /// pointer. A null pointer is skipped.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            ShapeCustom_Surface* local = _NativeInstance;
            if (local != null)
            {
                ShapeCustom_Surface* native = (ShapeCustom_Surface*)local;
                // Module1.aovg receives the pointer as a NativeGeomSurface* and runs before
                // Module1.bpiv.
                Module1.aovg((NativeGeomSurface*)native);
                Module1.bpiv((void*)native);
                // Setting the field to null right away leaves the wrapper empty even when this
                // method is called from SetInstance or NativeInstancePtr, which then store the new
                // pointer.
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    public partial class ShapeCustom_Surface : NativeHandles.ShapeCustomSurfaceOwnedObject
    {
        /// <summary>
        /// 把指针转换为可以C#用的对象
        /// </summary>
        public static unsafe global::ShapeCustom_Surface* To(IntPtr instancePtr)
        {
            // Same conversion as the base To, typed to the global native ShapeCustom_Surface.
            if (instancePtr == IntPtr.Zero)
                return null;
            else
                return (global::ShapeCustom_Surface*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero. Otherwise it wraps the pointer, and the caller chooses
        /// whether this wrapper will free it.
        /// </summary>
        public static unsafe ShapeCustom_Surface Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            ShapeCustom_Surface result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Each call creates a new wrapper, so two Cast calls on one pointer give distinct
                // objects that Equals still reports as equal.
                result = new ShapeCustom_Surface((global::ShapeCustom_Surface*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }
        /// <summary>
        /// Uses the single-argument constructor, so ownership follows that constructor's default.
        /// </summary>
        public static unsafe ShapeCustom_Surface Cast(IntPtr instance)
        {
            ShapeCustom_Surface result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new ShapeCustom_Surface((global::ShapeCustom_Surface*)instance.ToPointer());
            }
            return result;
        }
        public override unsafe object Clone()
        {
            // The clone wraps the same native pointer without owning it, so it does not copy the
            // surface.
            return new ShapeCustom_Surface(this.NativeInstance, false);
        }
        /// <summary>
        /// Read-only value taken straight from native memory and not cached, so it reflects the
        /// native object's current state.
        /// </summary>
        public unsafe double Gap
        {
            get
            {
                // Reads the double stored 8 bytes after the start of the native object.
                double result = *(double*)((IntPtr)this.NativeInstance + 8);
                System.GC.KeepAlive(this);
                return result;
            }
        }
    }
    /// <summary>
    /// Managed wrapper over the native type. Its pointer is passed to the base as a
    /// ShapeCustom_Modification pointer.
    /// </summary>
    public class ShapeCustom_SweptToElementary : ShapeCustom_Modification
    {
        public unsafe ShapeCustom_SweptToElementary(global::ShapeCustom_SweptToElementary* instance) : base((global::ShapeCustom_Modification*)instance)
        {
        }
        public ShapeCustom_SweptToElementary(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        /// <summary>
        /// Each call asks Module1.cajx for the native type descriptor and converts it through
        /// Module1._ToNET.
        /// </summary>
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cajx());
            }
        }
        /// <summary>
        /// Returns the most derived registered managed wrapper for a native pointer, or null for a
        /// null pointer.
        /// </summary>
        public unsafe static ShapeCustom_SweptToElementary DownCast(global::ShapeCustom_SweptToElementary* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj = null;
            Type type = typeof(ShapeCustom_SweptToElementary);
            // Standard_Transient.classTree.subclassMap lists the managed subclasses registered for
            // this type. With no entry, the loop is skipped and a plain wrapper is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                using (List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[type].GetEnumerator())
                {
                    // Subclasses are tried in list order, and the loop stops at the first one
                    // whose DownCast returns non-null.
                    while (obj == null && enumerator.MoveNext())
                    {
                        Type subType = enumerator.Current;
                        object[] array = new object[1];

                        // Each subclass receives the same pointer as an IntPtr, because the
                        // reflective call targets the public static DownCast(IntPtr) overload.
                        IntPtr ptr = new IntPtr((void*)val);
                        array[0] = ptr;
                        // InvokeMember throws if a registered subclass has no matching public
                        // static DownCast.
                        obj = subType.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                }
            }
            if (obj != null)
            {
                return (ShapeCustom_SweptToElementary)obj;
            }
            // With no registered subclass, or none that accepted the pointer, the pointer is
            // wrapped as this exact type.
            return new ShapeCustom_SweptToElementary(val);
        }
        /// <summary>
        /// Converts the IntPtr with no adjustment. IntPtr.Zero becomes null, and the typed overload
        /// then returns null.
        /// </summary>
        public static unsafe ShapeCustom_SweptToElementary DownCast(IntPtr val)
        {
            return ShapeCustom_SweptToElementary.DownCast((global::ShapeCustom_SweptToElementary*)val.ToPointer());
        }
    }
    /// <summary>
    /// Same wrapping and DownCast pattern as ShapeCustom_SweptToElementary, with
    /// BRepTools_TrsfModification as the base.
    /// </summary>
    public class ShapeCustom_TrsfModification : BRepTools_TrsfModification
    {
        public unsafe ShapeCustom_TrsfModification(global::ShapeCustom_TrsfModification* instance) : base((global::BRepTools_TrsfModification*)instance)
        {
        }
        public ShapeCustom_TrsfModification(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cajz());
            }
        }
        /// <summary>
        /// Checks registered subclasses first and falls back to a plain wrapper. A null pointer
        /// returns null.
        /// </summary>
        public unsafe static ShapeCustom_TrsfModification DownCast(global::ShapeCustom_TrsfModification* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj = null;
            Type type = typeof(ShapeCustom_TrsfModification);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                using (List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[type].GetEnumerator())
                {
                    while (obj == null && enumerator.MoveNext())
                    {
                        Type subType = enumerator.Current;
                        object[] array = new object[1];

                        IntPtr ptr = new IntPtr((void*)val);
                        array[0] = ptr;
                        obj = subType.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                }
            }
            if (obj != null)
            {
                return (ShapeCustom_TrsfModification)obj;
            }
            return new ShapeCustom_TrsfModification(val);
        }
        /// <summary>
        /// Passes the pointer through unchanged, so IntPtr.Zero yields null.
        /// </summary>
        public static unsafe ShapeCustom_TrsfModification DownCast(IntPtr val)
        {
            return ShapeCustom_TrsfModification.DownCast((global::ShapeCustom_TrsfModification*)val.ToPointer());
        }
    }
    /// <summary>
    /// Static entry points with no instance state. Each method forwards straight to one Module1
    /// function.
    /// </summary>
    public sealed class ShapeExtend
    {
        public static void Init()
        {
            Module1.cakb();
        }
        /// <summary>
        /// The managed enum is cast to the native enum of the same name, which relies on the two
        /// sharing their numeric values.
        /// </summary>
        public static int EncodeStatus(ShapeExtend_Status status)
        {
            return Module1.caka((global::ShapeExtend_Status) status);
        }
        /// <summary>
        /// Returns the Module1.cabu result for the given flag and status, marshalled as a one-byte
        /// bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool DecodeStatus(int flag, ShapeExtend_Status status)
        {
            return Module1.cabu(flag, (global::ShapeExtend_Status) status);
        }
    }
    /// <summary>
    /// Wraps a native complex curve. Its pointer is passed to Geom_Curve as its base pointer.
    /// </summary>
    public class ShapeExtend_ComplexCurve : Geom_Curve
    {
        public unsafe ShapeExtend_ComplexCurve(global::ShapeExtend_ComplexCurve* instance) : base((global::Geom_Curve*)instance)
        {
        }
        public ShapeExtend_ComplexCurve(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cakd());
            }
        }
        /// <summary>
        /// Same subclass lookup as the other DownCast methods. The fallback wraps the pointer as
        /// ShapeExtend_ComplexCurve.
        /// </summary>
        public unsafe static ShapeExtend_ComplexCurve DownCast(global::ShapeExtend_ComplexCurve* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj = null;
            Type type = typeof(ShapeExtend_ComplexCurve);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                using (List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[type].GetEnumerator())
                {
                    while (obj == null && enumerator.MoveNext())
                    {
                        Type subType = enumerator.Current;
                        object[] array = new object[1];

                        IntPtr ptr = new IntPtr((void*)val);
                        array[0] = ptr;
                        obj = subType.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                }
            }
            if (obj != null)
            {
                return (ShapeExtend_ComplexCurve)obj;
            }
            return new ShapeExtend_ComplexCurve(val);
        }
        public static unsafe ShapeExtend_ComplexCurve DownCast(IntPtr val)
        {
            return ShapeExtend_ComplexCurve.DownCast((global::ShapeExtend_ComplexCurve*)val.ToPointer());
        }
        /// <summary>
        /// Passes the native object, taken from Transient, and the precision Preci to Module1.cakc,
        /// then returns its result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckConnectivity(double Preci)
        {
            bool result = Module1.cakc(Transient, Preci);
            System.GC.KeepAlive(this);
            return result;
        }
    }
}
namespace NativeHandles
{
    /// <summary>
    /// Same ownership pattern as ShapeCustomSurfaceHandleBase, applied to a NativeArray2Data
    /// pointer.
    /// </summary>
    public abstract class Array2OfSurfaceNativeHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// Points to the array header, whose bounds are read at fixed offsets by
        /// TColGeom_Array2OfSurface.
        /// </summary>
        [XmlIgnore]
        protected unsafe NativeArray2Data* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Stores the pointer and the caller's ownership choice exactly as given.
        /// </summary>
        public unsafe Array2OfSurfaceNativeHandle(NativeArray2Data* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public unsafe Array2OfSurfaceNativeHandle(NativeArray2Data* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Releases the array at most once, and frees it only when this wrapper owns it.
        /// </summary>
        private unsafe void ReleaseNative()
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
        /// The ownership flag is left unchanged, so the new pointer gets the same ownership as the
        /// old one.
        /// </summary>
        public unsafe void SetInstance(NativeArray2Data* instance)
        {
            // The old native object is released before the new pointer is stored, only when
            // this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                 // A null array pointer is returned as IntPtr.Zero.
                 IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set 
            { 
                NativeArray2Data* val;
                if (value == IntPtr.Zero)
                    val = null;
                else
                    val=(NativeArray2Data*)value.ToPointer();
                // The previous native object is released through DeleteInstance only
                // when this wrapper owns it and the new pointer differs. IntPtr.Zero
                // leaves the wrapper empty.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 把指针转换为可以C#用的对象
        /// </summary>
        public static unsafe NativeArray2Data* To(IntPtr intPtr)
        {
            // Only reinterprets the address, and neither allocates nor takes ownership.
            if (intPtr == IntPtr.Zero)
                return null;
            else
                return (NativeArray2Data*)intPtr.ToPointer();
        }
        /// <summary>
        /// 克隆 由子类进行重写
        /// </summary>
        public virtual object Clone()
        {
            // Gives null unless a subclass overrides it, as TColGeom_Array2OfSurface does.
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return null == this || _NativeInstance == null; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _DeleteOnFinalize = value; }
        }
        /// <summary>
        /// Equality means the same native array address, not equal contents.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeArray2Data*)((Array2OfSurfaceNativeHandle)obj)._NativeInstance);
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Owning subclasses must supply the real release, otherwise Dispose and the finalizer
        /// throw.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Releases once, then suppresses the finalizer so the array is not released again.
        /// </summary>
        public void Dispose()
        {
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
namespace Occt
{
    public sealed partial class TColGeom_Array2OfSurface : NativeHandles.NativeArray2Base, INCollection_Array2<Geom_Surface>
    {
        /// <summary>
        /// 把指针转换为可以C#用的对象
        /// </summary>
        public static unsafe NativeArray2Data* To(IntPtr instancePtr)
        {
            // Same conversion as Array2OfSurfaceNativeHandle.To, giving null for IntPtr.Zero.
            if (instancePtr == IntPtr.Zero)
                return null;
            else
                return (NativeArray2Data*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero. Otherwise it builds a new wrapper whose ownership is set
        /// by deleteOnFinalize.
        /// </summary>
        public static unsafe TColGeom_Array2OfSurface Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            TColGeom_Array2OfSurface result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new TColGeom_Array2OfSurface((NativeArray2Data*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }
        /// <summary>
        /// Uses the single-argument constructor, so ownership follows that constructor's default.
        /// </summary>
        public static unsafe TColGeom_Array2OfSurface Cast(IntPtr instance)
        {
            TColGeom_Array2OfSurface result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new TColGeom_Array2OfSurface((NativeArray2Data*)instance.ToPointer());
            }
            return result;
        }
        public override unsafe object Clone()
        {
            // The clone shares the same native pointer but does not own it. Both wrappers
            // therefore refer to one native object.
            return new TColGeom_Array2OfSurface(this.NativeInstance, false);
        }
        /// <summary>
        /// Total element count, the column count at offset 32 times the row count at offset 24. For
        /// example, 3 rows and 4 columns give 12.
        /// </summary>
        public unsafe int Size
        {
            get
            {
                NativeArray2Data* nativeInstance = this.NativeInstance;
                // The product is computed in int, so the result matches Length exactly.
                int result = (int)(*(int*)((IntPtr)nativeInstance + 32)) * (int)(*(int*)((IntPtr)nativeInstance + 24));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Computed the same way as Size, from the same two header fields.
        /// </summary>
        public unsafe int Length
        {
            get
            {
                NativeArray2Data* nativeInstance = this.NativeInstance;
                int result = (int)(*(int*)((IntPtr)nativeInstance + 32)) * (int)(*(int*)((IntPtr)nativeInstance + 24));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Number of rows, read from the int at offset 24 of the array header.
        /// </summary>
        public unsafe int NbRows
        {
            get
            {
                int result = *(int*)((IntPtr)this.NativeInstance + 24);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe int NbColumns
        {
            get
            {
                int result = *(int*)((IntPtr)this.NativeInstance + 32);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Elements in one row, which is the column count at offset 32, the same field as
        /// NbColumns.
        /// </summary>
        public unsafe int RowLength
        {
            get
            {
                int result = *(int*)((IntPtr)this.NativeInstance + 32);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Elements in one column, which is the row count at offset 24, the same field as NbRows.
        /// </summary>
        public unsafe int ColLength
        {
            get
            {
                int result = *(int*)((IntPtr)this.NativeInstance + 24);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// First valid row index, read from the int at offset 20.
        /// </summary>
        public unsafe int LowerRow
        {
            get
            {
                int result = *(int*)((IntPtr)this.NativeInstance + 20);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Last valid row index, LowerRow + NbRows - 1. For example, lower row 1 with 3 rows gives
        /// 3, and 0 rows gives 0.
        /// </summary>
        public unsafe int UpperRow
        {
            get
            {
                NativeArray2Data* nativeInstance = this.NativeInstance;
                int result = (int)(*(int*)((IntPtr)nativeInstance + 20)) + (int)(*(int*)((IntPtr)nativeInstance + 24)) - 1;
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// First valid column index, read from the int at offset 28.
        /// </summary>
        public unsafe int LowerCol
        {
            get
            {
                int result = *(int*)((IntPtr)this.NativeInstance + 28);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Last valid column index, LowerCol + NbColumns - 1. For example, lower column 0 with 4
        /// columns gives 3.
        /// </summary>
        public unsafe int UpperCol
        {
            get
            {
                NativeArray2Data* nativeInstance = this.NativeInstance;
                int result = (int)(*(int*)((IntPtr)nativeInstance + 28)) + (int)(*(int*)((IntPtr)nativeInstance + 32)) - 1;
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Reads the byte at offset 16 of the header. Any nonzero value counts as true.
        /// </summary>
        public unsafe bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = (*(sbyte*)((IntPtr)this.NativeInstance + 16) != 0);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Read-only indexer. Callers must pass a row from LowerRow to UpperRow and a column from
        /// LowerCol to UpperCol.
        /// </summary>
        public unsafe Geom_Surface this[int theRow, int theCol]
        {
            get
            {
                NativeArray2Data* nativeInstance = this.NativeInstance;
                // Row-major linear index: (row - LowerRow) * NbColumns - LowerCol + col. With
                // lower bounds 1 and 1 and 4 columns, row 2, column 3 gives 1*4 - 1 + 3 = 6.
                uint iter = (uint)((theRow - *(int*)((IntPtr)nativeInstance + 20)) * *(int*)((IntPtr)nativeInstance + 32) - *(int*)((IntPtr)nativeInstance + 28) + theCol);
                // Module1.chvf reads the slot at that index, and Module1._ToNET turns the native
                // handle into a managed Geom_Surface.
                Geom_Surface result = Module1._ToNET(Module1.chvf((NativeArrayRecord*)nativeInstance, iter));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Passes the new inclusive bounds and the copy flag to Module1.cakg. The header fields
        /// change natively, so later reads of the bounds and Size reflect the new shape.
        /// </summary>
        public unsafe void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            Module1.cakg(this.NativeInstance, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
            System.GC.KeepAlive(this);
        }
    }
    public partial class TColGeom_HArray2OfSurface : Standard_Transient, INCollection_Array2<Geom_Surface>
    {
        /// <summary>
        /// Builds an uninitialized wrapper through the base Standard_Transient constructor.
        /// </summary>
        public TColGeom_HArray2OfSurface(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        /// <summary>
        /// The native type descriptor comes from Module1.bklb and is converted by Module1._ToNET.
        /// </summary>
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bklb());
            }
        }
        /// <summary>
        /// Registered subclasses are tried in order, and the first non-null result is returned.
        /// Otherwise the pointer is wrapped as this type.
        /// </summary>
        public unsafe static TColGeom_HArray2OfSurface DownCast(global::TColGeom_HArray2OfSurface* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj = null;
            Type type = typeof(TColGeom_HArray2OfSurface);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                using (List<Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[type].GetEnumerator())
                {
                    while (obj == null && enumerator.MoveNext())
                    {
                        Type subType = enumerator.Current;
                        object[] array = new object[1];

                        IntPtr ptr = new IntPtr((void*)val);
                        array[0] = ptr;
                        obj = subType.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
                    }
                }
            }
            if (obj != null)
            {
                return (TColGeom_HArray2OfSurface)obj;
            }
            return new TColGeom_HArray2OfSurface(val);
        }
        /// <summary>
        /// A non-null IntPtr is moved back 36 bytes before the typed DownCast. A null IntPtr is
        /// passed through unchanged.
        /// </summary>
        public static unsafe TColGeom_HArray2OfSurface DownCast(IntPtr val)
        {
            void* ptr = val.ToPointer();
            global::TColGeom_HArray2OfSurface* val2;
            if (ptr != null)
            {
                // For example, an IntPtr at address 1000 is turned into an object pointer at
                // address 964.
                val2 = (global::TColGeom_HArray2OfSurface*)((byte*)ptr - 36);
            }
            else
            {
                val2 = (global::TColGeom_HArray2OfSurface*)ptr;
            }
            return TColGeom_HArray2OfSurface.DownCast(val2);
        }
        /// <summary>
        /// Each read creates a new array wrapper over this object's native memory. It stays valid
        /// only while this object keeps that memory alive.
        /// </summary>
        public unsafe TColGeom_Array2OfSurface Array2
        {
            get
            {
                // The new array wrapper shares this object's native storage. It is built without
                // ownership, so disposing it leaves the storage to this object.
                TColGeom_Array2OfSurface result = new TColGeom_Array2OfSurface((NativeArray2Data*)this.Transient, false);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Reads the same header offsets as TColGeom_Array2OfSurface, taken from the Transient
        /// pointer. The result is columns times rows.
        /// </summary>
        public virtual unsafe int Size
        {
            get
            {
                NativeArray2Data* transient = (NativeArray2Data*)this.Transient;
                int result = (int)(*(int*)((IntPtr)transient + 32)) * (int)(*(int*)((IntPtr)transient + 24));
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe int Length
        {
            get
            {
                NativeArray2Data* transient = (NativeArray2Data*)this.Transient;
                int result = (int)(*(int*)((IntPtr)transient + 32)) * (int)(*(int*)((IntPtr)transient + 24));
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Row count at offset 24. Together with LowerRow it defines the valid row range.
        /// </summary>
        public virtual unsafe int NbRows
        {
            get
            {
                int result = *(int*)((IntPtr)this.Transient + 24);
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe int NbColumns
        {
            get
            {
                int result = *(int*)((IntPtr)this.Transient + 32);
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe int RowLength
        {
            get
            {
                int result = *(int*)((IntPtr)this.Transient + 32);
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe int ColLength
        {
            get
            {
                int result = *(int*)((IntPtr)this.Transient + 24);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// First row index, read from offset 20, the same field the indexer subtracts.
        /// </summary>
        public virtual unsafe int LowerRow
        {
            get
            {
                int result = *(int*)((IntPtr)this.Transient + 20);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// LowerRow + NbRows - 1. For example, lower row 5 with 2 rows gives 6.
        /// </summary>
        public virtual unsafe int UpperRow
        {
            get
            {
                NativeArray2Data* transient = (NativeArray2Data*)this.Transient;
                int result = (int)(*(int*)((IntPtr)transient + 20)) + (int)(*(int*)((IntPtr)transient + 24)) - 1;
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe int LowerCol
        {
            get
            {
                int result = *(int*)((IntPtr)this.Transient + 28);
                GC.KeepAlive(this);
                return result;
            }
        }
        public virtual unsafe int UpperCol
        {
            get
            {
                NativeArray2Data* transient = (NativeArray2Data*)this.Transient;
                int result = (int)(*(int*)((IntPtr)transient + 28)) + (int)(*(int*)((IntPtr)transient + 32)) - 1;
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// True when the byte at offset 16 is nonzero.
        /// </summary>
        public virtual unsafe bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = (*(sbyte*)((IntPtr)this.Transient + 16) != 0);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Same bounds precondition and index formula as TColGeom_Array2OfSurface, applied to the
        /// Transient pointer.
        /// </summary>
        public virtual unsafe Geom_Surface this[int theRow, int theCol]
        {
            get
            {
                global::TColGeom_HArray2OfSurface* transient = (global::TColGeom_HArray2OfSurface*)this.Transient;
                // For example, lower bounds 0 and 0 with 3 columns give index 1*3 - 0 + 2 = 5 for
                // row 1, column 2.
                uint iter = (uint)((theRow - *(int*)((IntPtr)transient + 20)) * *(int*)((IntPtr)transient + 32) - *(int*)((IntPtr)transient + 28) + theCol);
                Geom_Surface result = Module1._ToNET(Module1.chvf((NativeArrayRecord*)transient, iter));
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Same Module1.cakg call as TColGeom_Array2OfSurface.Resize, so Array2 wrappers over this
        /// object see the new bounds.
        /// </summary>
        public virtual unsafe void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            Module1.cakg((NativeArray2Data*)this.Transient, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
            GC.KeepAlive(this);
        }
    }
}
