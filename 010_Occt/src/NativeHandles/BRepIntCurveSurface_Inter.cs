/*
 * Wraps a native BRepIntCurveSurface_Inter pointer in a disposable managed object and exposes its
 * intersection calls. The abstract base keeps the raw pointer and an ownership flag. Dispose and
 * the finalizer both end in InnerDispose, which calls DeleteInstance only for an owned pointer and
 * then clears both fields, so later calls do nothing. The deletable subclass implements
 * DeleteInstance by passing the pointer to Module1.axll and then Module1.bpiv. The Occt class
 * forwards Init, Load, More, Next and the result properties to Module1 routines, following the
 * usual OpenCASCADE pattern: initialize, loop while More is true, and read the current point
 * before calling Next. Each call ends with GC.KeepAlive, so the finalizer cannot free the pointer
 * while the native call still uses it.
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

public unsafe abstract class NativeInterObject : IDisposable, ICloneable
        {
            /// <summary>
            /// Null means there is no native object. IsDisposed tests exactly this, and
            /// InnerDispose sets it back to null.
            /// </summary>
            [XmlIgnore]
            protected global::BRepIntCurveSurface_Inter*  _NativeInstance;

            /// <summary>
            /// Ownership flag. When true, DeleteInstance runs on disposal and before another
            /// pointer replaces this one. The one-argument constructor sets it to true, and
            /// InnerDispose clears it.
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
                    // A null pointer comes back as IntPtr.Zero.
                    IntPtr result = new IntPtr(_NativeInstance);
                    GC.KeepAlive(this);
                    return result;
                }
                // The old instance is released, when DeleteOnFinalize is set, before a different
                // pointer is stored.
                set
                {
                    // IntPtr.Zero becomes a null pointer, so assigning it to an owning wrapper
                    // frees the old object and leaves the wrapper reporting IsDisposed. Assigning
                    // the same pointer again frees nothing.
                    global::BRepIntCurveSurface_Inter* temp = value == IntPtr.Zero ? null : (global::BRepIntCurveSurface_Inter*)value.ToPointer();
                if (_DeleteOnFinalize && temp != _NativeInstance)
                    DeleteInstance();
                    _NativeInstance = temp;
                    GC.KeepAlive(this);
                }
            }
        
            /// <summary>
            /// Converts without creating a wrapper or changing ownership; IntPtr.Zero maps to null.
            /// </summary>
            public static global::BRepIntCurveSurface_Inter* To(IntPtr intPtr)
            {
                if (intPtr == IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    return (global::BRepIntCurveSurface_Inter*)intPtr.ToPointer();
                }
            }
        
            /// <summary>
            /// The caller chooses ownership; pass false for a pointer that other code will free.
            /// </summary>
            public               NativeInterObject(global::BRepIntCurveSurface_Inter*  instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            {
                _NativeInstance     = instance;
                _DeleteOnFinalize   = deleteOnFinalize;
            }

            /// <summary>
            /// Takes ownership, so disposing this wrapper frees the native object.
            /// </summary>
            public               NativeInterObject(global::BRepIntCurveSurface_Inter*  instance)
            {
                _NativeInstance     = instance;
                _DeleteOnFinalize   = true;
            }

            /// <summary>
            /// The base class gives no copy; subclasses override this.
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
                    // True after disposal or when a null pointer was wrapped.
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
                    // Clearing this before disposal makes Dispose drop the pointer without freeing
                    // it.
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
        
                // obj must be this object's runtime type or derived from it. Two such wrappers are
                // then equal when they hold the same native pointer, whatever their ownership
                // flags.
                if (GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    return _NativeInstance == ((NativeInterObject)obj)._NativeInstance;
                }
        
                return false;
            }

            /// <summary>
            /// This frees the current instance first only when DeleteOnFinalize is set and a
            /// different pointer is passed.
            /// </summary>
            public void SetInstance(global::BRepIntCurveSurface_Inter* instance)
            {
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        
            public override int GetHashCode()
            {
                // The hash is derived from the pointer, so wrappers that Equals calls equal get
                // equal hashes.
                return (int)_NativeInstance;
            }

            public void Dispose()
            {
                Dispose(true);
                // The finalizer is no longer needed once InnerDispose has run.
                GC.SuppressFinalize(this);
				GC.KeepAlive(this);
            }

            private void InnerDispose()
            {
                // Makes disposal idempotent: a second call finds a null pointer and returns, so
                // this path never deletes the native object twice.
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
            /// Any subclass whose instances own their pointer must override this. This base version
            /// throws, and the exception would surface from Dispose, the finalizer or the pointer
            /// setters.
            /// </summary>
            protected virtual void DeleteInstance()
            {
                throw new Exception("必须自己实现销毁内存!");
            }

            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
            {
				// Both branches run InnerDispose, so the managed Dispose and the finalizer release
				// the native object the same way.
				if (A_0)
				{
                    InnerDispose();
				}
                else
				{
			        InnerDispose();
				}
            }

            ~NativeInterObject()
            {
                // Runs only when Dispose was never called, since Dispose suppresses finalization.
                Dispose(false);
            }
        }

        public unsafe abstract partial class NativeDeletableInterObject : NativeInterObject
        {
            /// <summary>
            /// Frees the object through Module1.axll followed by Module1.bpiv, then nulls the
            /// field. A null pointer is skipped.
            /// </summary>
            protected override void DeleteInstance()
            {
                var instance = _NativeInstance;
                if (null != instance)
                {
                    Module1.axll(instance);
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
    
    public unsafe partial class BRepIntCurveSurface_Inter : NativeHandles.NativeDeletableInterObject
    {
        /// <summary>
        /// Hides the inherited To with the same behaviour.
        /// </summary>
        public new static global::BRepIntCurveSurface_Inter* To(IntPtr instancePtr)
        {
            if (instancePtr==IntPtr.Zero)
                return null;
            return (global::BRepIntCurveSurface_Inter*)instancePtr.ToPointer();
        }
        
        /// <summary>
        /// IntPtr.Zero yields null instead of a wrapper around a null pointer.
        /// </summary>
        public static BRepIntCurveSurface_Inter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepIntCurveSurface_Inter((global::BRepIntCurveSurface_Inter*)(instance.ToPointer()), deleteOnFinalize);
        }
        
        public static BRepIntCurveSurface_Inter Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepIntCurveSurface_Inter((global::BRepIntCurveSurface_Inter*)(instance.ToPointer()));
        }
    
        /// <summary>
        /// The clone shares the native pointer and is created without ownership.
        /// </summary>
        public override object Clone()
        {
            return new BRepIntCurveSurface_Inter(NativeInstance, false);
        }
        
        public void Init(GeomAdaptor_Curve theCurve)
        {
            var __this = NativeInstance;
            // A null curve reaches the native routine as a null pointer; otherwise the adaptor's
            // Transient pointer is passed.
            var arg_0_0 = ReferenceEquals(theCurve, null) ? (global::GeomAdaptor_Curve*)0 : (global::GeomAdaptor_Curve*)theCurve.Transient;
            Module1.btoa(__this, arg_0_0);
            GC.KeepAlive(this);
        }

        
        /// <summary>
        /// All three Init overloads go to Module1.btoa, and the argument types choose the native
        /// overload.
        /// </summary>
        public void Init(TopoDS_Shape theShape, gp_Lin theLine, double theTol)
        {
            var __this = NativeInstance;
            var  arg_1 = Module1._ToCPP(theLine);
            var  arg_0 = Module1._ToCPP(theShape);
            Module1.btoa(__this, arg_0, arg_1, theTol);
            GC.KeepAlive(this);
        }
        
        public void Init(TopoDS_Shape theShape, GeomAdaptor_Curve theCurve, double theTol)
        {
            var __this = NativeInstance;
            var arg_1_0 = ReferenceEquals(theCurve, null) ? (global::GeomAdaptor_Curve*)0 : (global::GeomAdaptor_Curve*)theCurve.Transient;
            var  arg_0 = Module1._ToCPP(theShape);
            Module1.btoa(__this, arg_0, arg_1_0, theTol);
            GC.KeepAlive(this);
        }

        
        /// <summary>
        /// Loads only the shape and tolerance, through Module1.btnz.
        /// </summary>
        public void Load(TopoDS_Shape theShape, double theTol)
        {
            var __this = NativeInstance;
            var  arg_0 = Module1._ToCPP(theShape);
            Module1.btnz(__this, arg_0, theTol);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Check this before reading the result properties or calling Next.
        /// </summary>
        public Boolean More { [return: MarshalAs(UnmanagedType.U1)] get { var result = Module1.btoj(NativeInstance); GC.KeepAlive(this); return result; } }
        
        public void Next()
        {
            Module1.btny(NativeInstance);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Each read converts the native point into a new managed gp_Pnt through Module1._ToNET.
        /// </summary>
        public gp_Pnt Pnt { get { var result = Module1._ToNET(Module1.btoh(NativeInstance)); GC.KeepAlive(this); return result; } }
        public Double U { get { var result = Module1.btog(NativeInstance); GC.KeepAlive(this); return result; } }
        public Double V { get { var result = Module1.btof(NativeInstance); GC.KeepAlive(this); return result; } }
        public Double W { get { var result = Module1.btoe(NativeInstance); GC.KeepAlive(this); return result; } }
        /// <summary>
        /// The native integer is cast directly, so the managed enum values must match the native
        /// ones; the same holds for Transition.
        /// </summary>
        public TopAbs_State State { get { var result = Module1.btod(NativeInstance); GC.KeepAlive(this); return (TopAbs_State)result; } }
        public IntCurveSurface_TransitionOnCurve Transition { get { var result = Module1.btoc(NativeInstance); GC.KeepAlive(this); return (IntCurveSurface_TransitionOnCurve)result; } }
        /// <summary>
        /// Each read builds a new TopoDS_Face wrapper around the returned native value.
        /// </summary>
        public TopoDS_Face Face { get { var result = new TopoDS_Face(Module1.btob(NativeInstance)); GC.KeepAlive(this); return result; } }
    }
}
