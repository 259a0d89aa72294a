/*
 * Wraps a native IntCurveSurface_IntersectionPoint, a single curve–surface intersection result, in
 * a disposable managed object. The base class keeps a raw pointer plus an ownership flag. Dispose
 * and the finalizer both end in InnerDispose, which frees only an owned pointer and then clears
 * both fields. The owning subclass frees through Module1.bpiv alone. SetValues writes through
 * Module1.bycr, while the read properties take the point, parameters and transition straight from
 * native memory at fixed offsets instead of calling native code, so they depend on the native
 * field layout.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Security;
    using global::Occt;

public unsafe abstract class IntCurveSurfacePointNativeBase : IDisposable, ICloneable
        {
            /// <summary>
            /// Null marks an unset or disposed wrapper; InnerDispose resets it.
            /// </summary>
            [XmlIgnore]
            protected global::IntCurveSurface_IntersectionPoint*  _NativeInstance;

            /// <summary>
            /// When true, the wrapper owns the native object and frees it on disposal or
            /// replacement. The one-argument constructor sets it.
            /// </summary>
            [XmlIgnore]
            protected bool _DeleteOnFinalize;

            public enum InitMode
            {
                Uninitialized,
            }

            [XmlIgnore]
            [Browsable(false)]
            public IntPtr NativeInstancePtr
            {
                get
                {
                    // IntPtr.Zero is returned for a null pointer.
                    IntPtr result = new IntPtr(_NativeInstance);
                    GC.KeepAlive(this);
                    return result;
                }
                // The new pointer is read before the old one is released. The old instance is
                // released only when this wrapper owns it and the new pointer differs.
                set
                {
                    global::IntCurveSurface_IntersectionPoint* temp = value == IntPtr.Zero ? null : (global::IntCurveSurface_IntersectionPoint*)value.ToPointer();
                if (_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
                    _NativeInstance = temp;
                    GC.KeepAlive(this);
                }
            }
        
            /// <summary>
            /// Plain conversion with no wrapper and no ownership; IntPtr.Zero gives null.
            /// </summary>
            public static global::IntCurveSurface_IntersectionPoint* To(IntPtr intPtr)
            {
                if (intPtr == IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    return (global::IntCurveSurface_IntersectionPoint*)intPtr.ToPointer();
                }
            }
        
            /// <summary>
            /// The caller decides ownership; pass false for pointers freed elsewhere.
            /// </summary>
            public               IntCurveSurfacePointNativeBase(global::IntCurveSurface_IntersectionPoint*  instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            {
                _NativeInstance     = instance;
                _DeleteOnFinalize   = deleteOnFinalize;
            }

            /// <summary>
            /// Owns the pointer by default.
            /// </summary>
            public               IntCurveSurfacePointNativeBase(global::IntCurveSurface_IntersectionPoint*  instance)
            {
                _NativeInstance     = instance;
                _DeleteOnFinalize   = true;
            }

            /// <summary>
            /// The base version returns null; the Occt subclass overrides it.
            /// </summary>
            public virtual object Clone()
            {
                return null;
            }
        
            [XmlIgnore]
            [Browsable(false)]
            public virtual bool IsNULL
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return IsDisposed;
                }
            }
        
            [XmlIgnore]
            [Browsable(false)]
            public virtual bool IsDisposed
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    // True once disposed or when constructed around a null pointer.
                    return (null==this) || (null==_NativeInstance);
                }
            }

            [XmlIgnore]
            [Browsable(false)]
            public bool DeleteOnFinalize
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return _DeleteOnFinalize;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    // Set this to false before Dispose to release the wrapper without freeing the
                    // native object.
                    _DeleteOnFinalize = value;
                }
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj))
                {
                    GC.KeepAlive(this);
                    return false;
                }
        
                // Equality needs obj to be this object's runtime type or a subtype. It then
                // compares only the pointers, not ownership.
                if (GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    return _NativeInstance == ((IntCurveSurfacePointNativeBase)obj)._NativeInstance;
                }
        
                return false;
            }

            /// <summary>
            /// Releases the current instance only when this wrapper owns it and the new pointer
            /// differs, before taking the new pointer.
            /// </summary>
            public void SetInstance(global::IntCurveSurface_IntersectionPoint* instance)
            {
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        
            public override int GetHashCode()
            {
                // Matches Equals: equal pointers give equal hashes.
                return (int)_NativeInstance;
            }

            public void Dispose()
            {
                Dispose(true);
                // Prevents the finalizer from running after the object is already released.
                GC.SuppressFinalize(this);
				GC.KeepAlive(this);
            }

            ~IntCurveSurfacePointNativeBase()
            {
                // Only reached when Dispose was not called.
                Dispose(false);
            }

            private void InnerDispose()
            {
                // A second call sees IsDisposed and does nothing, so the pointer is freed at most
                // once here.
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
            /// Throws, so any owning subclass needs an override or its disposal fails.
            /// </summary>
            protected virtual void DeleteInstance()
            {
                throw new Exception("必须自己实现销毁内存!");
            }

            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
            {
				// Both paths do the same work, so finalization frees an owned pointer just as
				// Dispose does.
				if (A_0)
				{
                    InnerDispose();
				}
                else
				{
			        InnerDispose();
				}
            }
        }

        public unsafe abstract partial class IntCurveSurfacePointOwningHandle : IntCurveSurfacePointNativeBase
        {
            /// <summary>
            /// Frees through Module1.bpiv only, unlike the Inter wrapper, then nulls the field. A
            /// null pointer is skipped.
            /// </summary>
            protected override void DeleteInstance()
            {
                var instance = _NativeInstance;
                if (null != instance)
                {
                    Module1.bpiv(instance);
    _NativeInstance = null;
                }
            }
        }
    }

namespace Occt
{
    using global::Occt;
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    
    public unsafe partial class IntCurveSurface_IntersectionPoint : NativeHandles.IntCurveSurfacePointOwningHandle
    {
        public new static global::IntCurveSurface_IntersectionPoint* To(IntPtr instancePtr)
        {
            if (instancePtr==IntPtr.Zero)
                return null;
            return (global::IntCurveSurface_IntersectionPoint*)instancePtr.ToPointer();
        }
        
        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise it returns a new wrapper with the requested
        /// ownership.
        /// </summary>
        public static IntCurveSurface_IntersectionPoint Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new IntCurveSurface_IntersectionPoint((global::IntCurveSurface_IntersectionPoint*)(instance.ToPointer()), deleteOnFinalize);
        }
        
        public static IntCurveSurface_IntersectionPoint Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new IntCurveSurface_IntersectionPoint((global::IntCurveSurface_IntersectionPoint*)(instance.ToPointer()));
        }
    
        /// <summary>
        /// The clone wraps the same native pointer rather than a native copy without owning it.
        /// </summary>
        public override object Clone()
        {
            return new IntCurveSurface_IntersectionPoint(NativeInstance, false);
        }
        
        public void SetValues(gp_Pnt P, double USurf, double VSurf, double UCurv, IntCurveSurface_TransitionOnCurve TrCurv)
        {
            var __this = NativeInstance;
            var  arg_0 = Module1._ToCPP(P);
            // The transition is cast to the native enum, so both enums must share values.
            Module1.bycr(__this, arg_0, USurf, VSurf, UCurv, (global::IntCurveSurface_TransitionOnCurve)TrCurv);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The point sits at the start of the native object, so the pointer is reinterpreted as a
        /// gp_Pnt. These reads dereference the pointer directly and need a live instance.
        /// </summary>
        public gp_Pnt Pnt { get { var result = Module1._ToNET((global::gp_Pnt*)NativeInstance, false); GC.KeepAlive(this); return result; } }
        /// <summary>
        /// Index 3 of the object viewed as doubles is byte offset 24, right after the point's three
        /// coordinates at indices 0 to 2.
        /// </summary>
        public Double U { get { var result = ((double*)NativeInstance)[3]; GC.KeepAlive(this); return result; } }
        /// <summary>
        /// Index 4, byte offset 32.
        /// </summary>
        public Double V { get { var result = ((double*)NativeInstance)[4]; GC.KeepAlive(this); return result; } }
        /// <summary>
        /// Index 5, byte offset 40.
        /// </summary>
        public Double W { get { var result = ((double*)NativeInstance)[5]; GC.KeepAlive(this); return result; } }
        /// <summary>
        /// Index 12 of the object viewed as ints is byte offset 48, the first bytes after the six
        /// doubles (6 × 8 = 48).
        /// </summary>
        public IntCurveSurface_TransitionOnCurve Transition { get { var result = ((int*)NativeInstance)[12]; GC.KeepAlive(this); return (IntCurveSurface_TransitionOnCurve)result; } }
        
        public void Dump()
        {
            // Passes the pointer to Module1.bycp; nothing is returned to managed code.
            Module1.bycp(NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
