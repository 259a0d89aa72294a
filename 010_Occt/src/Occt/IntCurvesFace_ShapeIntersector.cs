namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;


    /// <summary>
    ///  Intersection between a Line and the Faces in a TopoDS_Shape.
    /// </summary>
    public partial class IntCurvesFace_ShapeIntersector : ShapeIntersectorInstanceBase
    {
        public static unsafe global::IntCurvesFace_ShapeIntersector* To( IntPtr instancePtr )
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::IntCurvesFace_ShapeIntersector*) instancePtr.ToPointer();
        }

        public static unsafe IntCurvesFace_ShapeIntersector Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            // A zero pointer yields null rather than a wrapper around nothing.
            return instance == IntPtr.Zero ? null : new IntCurvesFace_ShapeIntersector( (global::IntCurvesFace_ShapeIntersector*) instance.ToPointer(), deleteOnFinalize );
        }

        public static unsafe IntCurvesFace_ShapeIntersector Cast( IntPtr instance )
        {
            return instance == IntPtr.Zero ? null : new IntCurvesFace_ShapeIntersector( (global::IntCurvesFace_ShapeIntersector*) instance.ToPointer() );
        }

        public override unsafe object Clone()
        {
            // The clone does not own it.
            return new IntCurvesFace_ShapeIntersector( this.NativeInstance, false );
        }

        /// <summary>
        ///  Loads a Shape.
        /// </summary>
        /// <param name="Sh"> </param>
        /// <param name="Tol"> </param>
        public unsafe void Load( TopoDS_Shape Sh,  double Tol)
        {
            global::IntCurvesFace_ShapeIntersector* __native__instance = (this.NativeInstance);
            global::TopoDS_Shape* __native__Sh__0 = ( Module1._ToCPP( Sh ));
            // Tol is handed to the native loader unchanged; Sh is converted to a native shape
            // pointer before the call.
            Module1.bybw( __native__instance,  __native__Sh__0,  Tol);
            // KeepAlive keeps this wrapper from being finalized, and its native instance freed,
            // while the native call is still running.
            GC.KeepAlive( this );
        }

        /// <summary>
        ///  Calculates the intersection between the Line L and the faces of the shape Sh. PInf and PSup are the parameters on the line. Only the intersections found between PInf and PSup are kept.
        /// </summary>
        /// <param name="L"> </param>
        /// <param name="PInf"> </param>
        /// <param name="PSup"> </param>
        public unsafe void Perform( gp_Lin L,  double PInf,  double PSup)
        {
            global::IntCurvesFace_ShapeIntersector* __native__instance = (this.NativeInstance);
            global::gp_Lin* __native__L__0 = ( Module1._ToCPP( L ));
            // Only intersections whose line parameter lies between PInf and PSup are kept by the
            // native search.
            Module1.bybv( __native__instance,  __native__L__0,  PInf,  PSup);
            GC.KeepAlive( this );
        }

        /// <summary>
        ///  Calculates the intersection between the Line L and the faces of the shape Sh. PInf and PSup are the parameters on the line. Only the nearest intersection is kept.
        /// </summary>
        /// <param name="L"> </param>
        /// <param name="PInf"> </param>
        /// <param name="PSup"> </param>
        public unsafe void PerformNearest( gp_Lin L,  double PInf,  double PSup)
        {
            global::IntCurvesFace_ShapeIntersector* __native__instance = (this.NativeInstance);
            global::gp_Lin* __native__L__0 = ( Module1._ToCPP( L ));
            // Only the single nearest intersection within PInf and PSup is kept, so NbPnt is at
            // most one afterwards.
            Module1.bybu( __native__instance,  __native__L__0,  PInf,  PSup);
            GC.KeepAlive( this );
        }

        /// <summary>
        ///  True if the calculation have succeeded.
        /// </summary>
        public unsafe bool IsDone
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get
            {
                // The done flag is read as a single byte at offset 4 of the native object, and any
                // non-zero byte counts as true.
                bool _result_ = ( *((byte*) ( ((IntPtr) this.NativeInstance )+ 4 )) != 0 ? true : false);
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  Returns the number of intersection points found.
        /// </summary>
        public unsafe Int32 NbPnt
        {
            get
            {
                // The point count is read directly from offset 104 of the native object rather
                // than through a native call, so it is only meaningful after Perform or
                // PerformNearest.
                Int32 _result_ = ( *((Int32*) ( ((IntPtr) this.NativeInstance )+ 104 )));
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  returns the parameter U on  the face of  the Point of range Index.
        /// </summary>
        /// <param name="I"> </param>
        public unsafe  double UParameter(Int32 I)
        {
             double _result_ = Module1.bfjd(this.NativeInstance, I);
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  returns the parameter v on  the face of  the Point of range Index.
        /// </summary>
        /// <param name="I"> </param>
        public unsafe  double VParameter(Int32 I)
        {
             double _result_ = Module1.bfje(this.NativeInstance, I);
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  returns the w  parameter  on the line of the point of range index.
        /// </summary>
        /// <param name="I"> </param>
        public unsafe  double WParameter(Int32 I)
        {
             double _result_ = Module1.bfjf(this.NativeInstance, I);
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  Returns the intersection point of range Index.
        /// </summary>
        /// <param name="I"> </param>
        public unsafe gp_Pnt Pnt(Int32 I)
        {
            gp_Pnt _result_ = ( Module1._ToNET( Module1.bfjg(this.NativeInstance, I)));
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  returns the Transition of the line on the face in the intersection point of range index.
        /// </summary>
        /// <param name="I"> </param>
        public unsafe IntCurveSurface_TransitionOnCurve Transition(Int32 I)
        {
             IntCurveSurface_TransitionOnCurve _result_ = (IntCurveSurface_TransitionOnCurve)( Module1.bfjh(this.NativeInstance, I));
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  returns the state of the point on the face. used  to know if the intersection point is IN the face or ON the restriction.
        /// </summary>
        /// <param name="I"> </param>
        public unsafe TopAbs_State State(Int32 I)
        {
             TopAbs_State _result_ = (TopAbs_State)( Module1.bfji(this.NativeInstance, I));
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  returns the face where the intersection point of range Index lies.
        /// </summary>
        /// <param name="I"> </param>
        public unsafe TopoDS_Face Face(Int32 I)
        {
            // The returned face wraps the native pointer from bfjj with the default ownership, so
            // it is freed when this wrapper is disposed or finalized.
            TopoDS_Face _result_ =  new TopoDS_Face( Module1.bfjj(this.NativeInstance, I));
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  Sorts the intersection points found in the order of the line.
        /// </summary>
        public unsafe void SortResult()
        {
            global::IntCurvesFace_ShapeIntersector* __native__instance = (this.NativeInstance);
            Module1.bybt(  __native__instance);
            GC.KeepAlive( this );
        }
    }

}

namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using Occt;

    public abstract class IntersectionSegmentHandleBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
              Uninitialized = 0
        }

        [XmlIgnore]
        protected unsafe global::IntCurveSurface_IntersectionSegment* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe IntersectionSegmentHandleBase(global::IntCurveSurface_IntersectionSegment* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe IntersectionSegmentHandleBase(global::IntCurveSurface_IntersectionSegment* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region Object Management

        ~IntersectionSegmentHandleBase()
        {
            this.Free();
        }

        private unsafe void Free()
        {
            // Free runs at most once per native instance because it clears the pointer, so a later
            // Dispose or the finalizer finds IsDisposed true and does nothing.
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Ownership and the pointer are both cleared even when the instance was not owned,
                // so the wrapper counts as disposed either way.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance(global::IntCurveSurface_IntersectionSegment* instance)
        {
            // SetInstance deletes the current instance only when this wrapper owns it and the
            // new pointer differs, and then keeps the previous DeleteOnFinalize setting for the
            // new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr _result_ = new IntPtr ( _NativeInstance );
                GC.KeepAlive( this );
                return _result_;
            }

            set
            {
                global::IntCurveSurface_IntersectionSegment* native_instance;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                {
                    native_instance = null;
                }
                else
                {
                    native_instance = (global::IntCurveSurface_IntersectionSegment*) intPtr.ToPointer();
                }

                // Assigning a new pointer deletes the old native instance first, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && native_instance != _NativeInstance) DeleteInstance();
                _NativeInstance = native_instance;
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        ///  Converts IntPtr to a unsafe class.
        /// </summary>
        /// <param name="intPtr"> </param>
        public static unsafe global::IntCurveSurface_IntersectionSegment* To( System.IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::IntCurveSurface_IntersectionSegment*) intPtr.ToPointer();
        }

        /// <summary>
        ///  Returns null; overridden by derived classes.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore,Browsable(false)]
        public virtual  bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.IsDisposed; }
        }

        [XmlIgnore,Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this == null || this._NativeInstance == null ? true : false; }
        }

        [XmlIgnore,Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
              _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals( object obj )
        {
            if (object.ReferenceEquals( null, obj ))
            {
                GC.KeepAlive( this );
                return false;
            }
            if (this.GetType().IsInstanceOfType( obj ))
            {
                GC.KeepAlive( this );
                // Two wrappers are equal when they point at the same native instance, and the
                // other object must be an instance of this wrapper's runtime type.
                return _NativeInstance == ((IntersectionSegmentHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash is the pointer truncated to 32 bits, matching the pointer equality in
            // Equals.
            return unchecked((int) (long)this._NativeInstance);
        }

        /// <summary>
        ///  Call the native instance destructor.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // The base class has no way to free the native type, so every concrete wrapper must
            // override DeleteInstance; otherwise disposing an owned instance throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        ///  Frees the native instance. This method can be overridden if further destruction code is needed.
        /// </summary>
        /// <param name="disposing"> True when called from Dispose() </param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same thing, so disposing and finalizing free the instance the
            // same way.
            if (disposing)
            {
                this.Free();
            }
            else
            {
                this.Free();
            }
        }

        /// <summary>
        ///  Called when you use object.Dispose() or using() statement. It calls the native instance destructor.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Once freed explicitly, the finalizer is suppressed so the instance is never freed a
            // second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive( this );
        }
        #endregion
    }


    public abstract partial class SegmentInstanceBase : IntersectionSegmentHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            // The pointer is checked before deletion so that repeated calls after the pointer has
            // been cleared do nothing.
            global::IntCurveSurface_IntersectionSegment* _inst = this._NativeInstance;
            if (_inst != null)
            {
                Module1.bpiv(_inst);
                // Clearing the pointer here lets Free see the wrapper as disposed.
                this._NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;


    /// <summary>
    ///  A segment of the intersection between a curve and a surface.
    /// </summary>
    public partial class IntCurveSurface_IntersectionSegment : SegmentInstanceBase
    {
        public static unsafe global::IntCurveSurface_IntersectionSegment* To( IntPtr instancePtr )
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::IntCurveSurface_IntersectionSegment*) instancePtr.ToPointer();
        }

        public static unsafe IntCurveSurface_IntersectionSegment Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            return instance == IntPtr.Zero ? null : new IntCurveSurface_IntersectionSegment( (global::IntCurveSurface_IntersectionSegment*) instance.ToPointer(), deleteOnFinalize );
        }

        public static unsafe IntCurveSurface_IntersectionSegment Cast( IntPtr instance )
        {
            return instance == IntPtr.Zero ? null : new IntCurveSurface_IntersectionSegment( (global::IntCurveSurface_IntersectionSegment*) instance.ToPointer() );
        }

        public override unsafe object Clone()
        {
            return new IntCurveSurface_IntersectionSegment( this.NativeInstance, false );
        }

        /// <summary>
        ///  Assigne les valeurs des deux points d'intersections.
        /// </summary>
        /// <param name="P1"> </param>
        /// <param name="P2"> </param>
        public unsafe void SetValues( IntCurveSurface_IntersectionPoint P1,  IntCurveSurface_IntersectionPoint P2)
        {
            global::IntCurveSurface_IntersectionSegment* __native__instance = (this.NativeInstance);
            // P2 is checked before P1, so when both are null the exception comes from P2.
            if (object.ReferenceEquals( P2, null ))
            {
                throw new System.NullReferenceException();
            }
            global::IntCurveSurface_IntersectionPoint* __native__P2__0 = ( P2.NativeInstance );
            if (object.ReferenceEquals( P1, null ))
            {
                throw new System.NullReferenceException();
            }
            global::IntCurveSurface_IntersectionPoint* __native__P1__1 = ( P1.NativeInstance );
            Module1.bycu( __native__instance,  __native__P1__1,  __native__P2__0);
            GC.KeepAlive( this );
        }

        /// <summary>
        ///  Retourne les valeurs des deux points d'intersections.
        /// </summary>
        /// <param name="P1"> </param>
        /// <param name="P2"> </param>
        public unsafe void Values(out IntCurveSurface_IntersectionPoint P1, out IntCurveSurface_IntersectionPoint P2)
        {
            // Fresh point wrappers are created first and their native instances are filled in by
            // byct, so the out values own their own memory.
            P1 = new IntCurveSurface_IntersectionPoint();
            P2 = new IntCurveSurface_IntersectionPoint();
            global::IntCurveSurface_IntersectionSegment* __native__instance = (this.NativeInstance);
            global::IntCurveSurface_IntersectionPoint* __native__P2__0 = ( (P2.NativeInstance ));
            global::IntCurveSurface_IntersectionPoint* __native__P1__1 = ( (P1.NativeInstance ));
            Module1.byct( __native__instance,  __native__P1__1,  __native__P2__0);
            GC.KeepAlive( this );
        }

        /// <summary>
        ///  Returns the first point.
        /// </summary>
        public unsafe IntCurveSurface_IntersectionPoint FirstPoint
        {
            get
            {
                // A new wrapper over the native first point is created on each call without
                // ownership.
                IntCurveSurface_IntersectionPoint _result_ =  new IntCurveSurface_IntersectionPoint( Module1.bycl(this.NativeInstance), false);
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  Renvoie le second  point.
        /// </summary>
        public unsafe IntCurveSurface_IntersectionPoint SecondPoint
        {
            get
            {
                IntCurveSurface_IntersectionPoint _result_ =  new IntCurveSurface_IntersectionPoint( Module1.byck(this.NativeInstance), false);
                GC.KeepAlive( this );
                return _result_;
            }
        }

        public unsafe void Dump()
        {
            global::IntCurveSurface_IntersectionSegment* __native__instance = (this.NativeInstance);
            Module1.bycs(  __native__instance);
            GC.KeepAlive( this );
        }
    }

}

namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using Occt;

    public abstract class IntersectionInstanceBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
              Uninitialized = 0
        }

        [XmlIgnore]
        protected unsafe global::IntCurveSurface_Intersection* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe IntersectionInstanceBase(global::IntCurveSurface_Intersection* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe IntersectionInstanceBase(global::IntCurveSurface_Intersection* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region Object Management

        ~IntersectionInstanceBase()
        {
            this.Free();
        }

        private unsafe void Free()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance(global::IntCurveSurface_Intersection* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr _result_ = new IntPtr ( _NativeInstance );
                GC.KeepAlive( this );
                return _result_;
            }

            set
            {
                global::IntCurveSurface_Intersection* native_instance;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                {
                    native_instance = null;
                }
                else
                {
                    native_instance = (global::IntCurveSurface_Intersection*) intPtr.ToPointer();
                }

                if (_DeleteOnFinalize && native_instance != _NativeInstance) DeleteInstance();
                _NativeInstance = native_instance;
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        ///  Converts IntPtr to a unsafe class.
        /// </summary>
        /// <param name="intPtr"> </param>
        public static unsafe global::IntCurveSurface_Intersection* To( System.IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::IntCurveSurface_Intersection*) intPtr.ToPointer();
        }

        /// <summary>
        ///  Returns null; overridden by derived classes.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore,Browsable(false)]
        public virtual  bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.IsDisposed; }
        }

        [XmlIgnore,Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this == null || this._NativeInstance == null ? true : false; }
        }

        [XmlIgnore,Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
              _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals( object obj )
        {
            if (object.ReferenceEquals( null, obj ))
            {
                GC.KeepAlive( this );
                return false;
            }
            if (this.GetType().IsInstanceOfType( obj ))
            {
                GC.KeepAlive( this );
                return _NativeInstance == ((IntersectionInstanceBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return unchecked((int) (long)this._NativeInstance);
        }

        /// <summary>
        ///  Call the native instance destructor.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        ///  Frees the native instance. This method can be overridden if further destruction code is needed.
        /// </summary>
        /// <param name="disposing"> True when called from Dispose() </param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Free();
            }
            else
            {
                this.Free();
            }
        }

        /// <summary>
        ///  Called when you use object.Dispose() or using() statement. It calls the native instance destructor.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive( this );
        }
        #endregion
    }

}
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using NativeHandles;


    /// <summary>
    ///  represents the intersection between a curve and a Surface. Two types of results are available: points and segments.
    /// </summary>
    public partial class IntCurveSurface_Intersection : IntersectionInstanceBase
    {
        public static unsafe global::IntCurveSurface_Intersection* To( IntPtr instancePtr )
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::IntCurveSurface_Intersection*) instancePtr.ToPointer();
        }

        public static unsafe IntCurveSurface_Intersection Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            return instance == IntPtr.Zero ? null : new IntCurveSurface_Intersection( (global::IntCurveSurface_Intersection*) instance.ToPointer(), deleteOnFinalize );
        }

        public static unsafe IntCurveSurface_Intersection Cast( IntPtr instance )
        {
            return instance == IntPtr.Zero ? null : new IntCurveSurface_Intersection( (global::IntCurveSurface_Intersection*) instance.ToPointer() );
        }

        public override unsafe object Clone()
        {
            return new IntCurveSurface_Intersection( this.NativeInstance, false );
        }

        /// <summary>
        ///  Return true if intersection is done.
        /// </summary>
        public unsafe bool IsDone
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get
            {
                bool _result_ = Module1.bycj(this.NativeInstance);
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  Return nb intersection point.
        /// </summary>
        public unsafe Int32 NbPoints
        {
            get
            {
                Int32 _result_ = Module1.byci(this.NativeInstance);
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  returns the point of range Index in the intersection
        /// </summary>
        /// <param name="Index"> </param>
        public unsafe IntCurveSurface_IntersectionPoint Point(Int32 Index)
        {
            IntCurveSurface_IntersectionPoint _result_ =  new IntCurveSurface_IntersectionPoint( Module1.byco(this.NativeInstance, Index), false);
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  Returns the number of intersection segments.
        /// </summary>
        public unsafe Int32 NbSegments
        {
            get
            {
                Int32 _result_ = Module1.bych(this.NativeInstance);
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  returns the segment of range Index in the intersection
        /// </summary>
        /// <param name="Index"> </param>
        public unsafe IntCurveSurface_IntersectionSegment Segment(Int32 Index)
        {
            // Each call returns a new wrapper around the native segment that does not own it;
            // repeated calls create separate wrappers over the same pointer.
            IntCurveSurface_IntersectionSegment _result_ =  new IntCurveSurface_IntersectionSegment( Module1.bycn(this.NativeInstance, Index), false);
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  Returns 1 if the curve is parallel to the surface, otherwise 0.
        /// </summary>
        public unsafe Int32 IsParallel
        {
            get
            {
                // The native boolean is mapped to 1 or 0 so that callers get an integer, not a
                // bool.
                Int32 _result_ = ( Module1.bycg(this.NativeInstance) ? (1): (0));
                GC.KeepAlive( this );
                return _result_;
            }
        }

        public unsafe void Dump()
        {
            Module1.bycm(this.NativeInstance);
            GC.KeepAlive( this );
        }
    }

}

namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using Occt;

    public abstract class PolygonInstanceBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
              Uninitialized = 0
        }

        [XmlIgnore]
        protected unsafe global::IntCurveSurface_ThePolygonOfHInter* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe PolygonInstanceBase(global::IntCurveSurface_ThePolygonOfHInter* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe PolygonInstanceBase(global::IntCurveSurface_ThePolygonOfHInter* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region Object Management

        ~PolygonInstanceBase()
        {
            this.Free();
        }

        private unsafe void Free()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance(global::IntCurveSurface_ThePolygonOfHInter* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr _result_ = new IntPtr ( _NativeInstance );
                GC.KeepAlive( this );
                return _result_;
            }

            set
            {
                global::IntCurveSurface_ThePolygonOfHInter* native_instance;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                {
                    native_instance = null;
                }
                else
                {
                    native_instance = (global::IntCurveSurface_ThePolygonOfHInter*) intPtr.ToPointer();
                }

                if (_DeleteOnFinalize && native_instance != _NativeInstance) DeleteInstance();
                _NativeInstance = native_instance;
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        ///  Converts IntPtr to a unsafe class.
        /// </summary>
        /// <param name="intPtr"> </param>
        public static unsafe global::IntCurveSurface_ThePolygonOfHInter* To( System.IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::IntCurveSurface_ThePolygonOfHInter*) intPtr.ToPointer();
        }

        /// <summary>
        ///  Returns null; overridden by derived classes.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore,Browsable(false)]
        public virtual  bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.IsDisposed; }
        }

        [XmlIgnore,Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this == null || this._NativeInstance == null ? true : false; }
        }

        [XmlIgnore,Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
              _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals( object obj )
        {
            if (object.ReferenceEquals( null, obj ))
            {
                GC.KeepAlive( this );
                return false;
            }
            if (this.GetType().IsInstanceOfType( obj ))
            {
                GC.KeepAlive( this );
                return _NativeInstance == ((PolygonInstanceBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return unchecked((int) (long)this._NativeInstance);
        }

        /// <summary>
        ///  Call the native instance destructor.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        ///  Frees the native instance. This method can be overridden if further destruction code is needed.
        /// </summary>
        /// <param name="disposing"> True when called from Dispose() </param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Free();
            }
            else
            {
                this.Free();
            }
        }

        /// <summary>
        ///  Called when you use object.Dispose() or using() statement. It calls the native instance destructor.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive( this );
        }
        #endregion
    }


    public abstract partial class PolygonOfHInterInstanceBase : PolygonInstanceBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::IntCurveSurface_ThePolygonOfHInter* _inst = this._NativeInstance;
            if (_inst != null)
            {
                // The second argument 1 is passed to the native delete for this type, unlike the
                // segment wrapper, whose delete takes only the pointer.
                Module1.bfkl(_inst, 1);
                this._NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NativeHandles;


    /// <summary>
    ///  A polygonal approximation of a curve, used to find the intersection points between the curve and a surface.
    /// </summary>
    public partial class IntCurveSurface_ThePolygonOfHInter : PolygonOfHInterInstanceBase
    {
        public static unsafe global::IntCurveSurface_ThePolygonOfHInter* To( IntPtr instancePtr )
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::IntCurveSurface_ThePolygonOfHInter*) instancePtr.ToPointer();
        }

        public static unsafe IntCurveSurface_ThePolygonOfHInter Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            return instance == IntPtr.Zero ? null : new IntCurveSurface_ThePolygonOfHInter( (global::IntCurveSurface_ThePolygonOfHInter*) instance.ToPointer(), deleteOnFinalize );
        }

        public static unsafe IntCurveSurface_ThePolygonOfHInter Cast( IntPtr instance )
        {
            return instance == IntPtr.Zero ? null : new IntCurveSurface_ThePolygonOfHInter( (global::IntCurveSurface_ThePolygonOfHInter*) instance.ToPointer() );
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer without owning it.
            return new IntCurveSurface_ThePolygonOfHInter( this.NativeInstance, false );
        }

        public unsafe Bnd_Box Bounding
        {
            get
            {
                // The polygon pointer is read as a Bnd_Box, so the box must stay the first member
                // of the native layout for this to return the bounding box.
                Bnd_Box _result_ = ( Module1._ToNET( (global::Bnd_Box*) this.NativeInstance, false));
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  This field allows to take into account all approximations while using Enlarge operation.
        /// </summary>
        public unsafe double DeflectionOverEstimation
        {
            get
            {
                // This is a raw read at a fixed byte offset, so it depends on the exact native
                // field layout; a change in that layout silently returns a different field.
                double _result_ = ( *((double*) ( ((IntPtr) this.NativeInstance )+ 64 )));
                GC.KeepAlive( this );
                return _result_;
            }

            set
            {
                global::IntCurveSurface_ThePolygonOfHInter* __native__instance = (this.NativeInstance);
                (*((double*) ( ((IntPtr) __native__instance )+ 64 ))) = value;
                // The native instance is passed here as a Bnd_Box pointer, which relies on the box
                // sitting at offset zero of the polygon. The Bounding getter makes the same cast.
                Module1.brmv( (global::Bnd_Box*) __native__instance,  value);
                GC.KeepAlive( this );
            }
        }

        public unsafe bool Closed
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get
            {
                 global::IntCurveSurface_ThePolygonOfHInter* __native__instance = (this.NativeInstance);
                GC.KeepAlive( this );
                // The getter always returns false whatever the setter wrote at offset 96, so
                // reading this back never reflects a stored true.
                return false;
            }

            [param: MarshalAs( UnmanagedType.U1 )]
            set
            {
                (*((bool*) ( ((IntPtr) this.NativeInstance )+ 96 ))) = value;
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        ///  Returns the number of segments.
        /// </summary>
        public unsafe Int32 NbSegments
        {
            get
            {
                // The native field at offset 72 holds the point count, and a polygon of n points
                // has n - 1 segments: 11 points give 10 segments. A count of 0 gives -1, so
                // callers must not loop on the result without checking it.
                Int32 _result_ = ( (((*((Int32*) ( ((IntPtr) this.NativeInstance) + 72 ))) ) - (1)));
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  Returns the first point of the segment of range Index.
        /// </summary>
        /// <param name="theIndex"> </param>
        public unsafe gp_Pnt BeginOfSeg(Int32 theIndex)
        {
            // The point array starts at offset 76 of the native object and is read through bpko
            // with the segment index used directly as the point index, so the index range follows
            // the native array bounds.
            gp_Pnt _result_ = ( Module1._ToNET( Module1.bpko((NativeArrayElement*) ( ((IntPtr) this.NativeInstance )+ 76 ), theIndex)));
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  Returns the last point of the segment of range Index.
        /// </summary>
        /// <param name="theIndex"> </param>
        public unsafe gp_Pnt EndOfSeg(Int32 theIndex)
        {
            // The end of segment theIndex is the point at theIndex + 1, so segment k spans points
            // k and k + 1. The highest valid segment index is therefore one less than the highest
            // point index.
            gp_Pnt _result_ = ( Module1._ToNET( Module1.bpko((NativeArrayElement*) ( ((IntPtr) this.NativeInstance )+ 76 ), (theIndex + 1))));
            GC.KeepAlive( this );
            return _result_;
        }

        /// <summary>
        ///  Returns first parameter on the edge.
        /// </summary>
        public unsafe double InfParameter
        {
            get
            {
                // InfParameter and SupParameter are read at offsets 104 and 112, eight bytes apart
                // as two adjacent doubles.
                double _result_ = ( *((double*) ( ((IntPtr) this.NativeInstance )+ 104 )));
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  Returns last parameter on the edge.
        /// </summary>
        public unsafe double SupParameter
        {
            get
            {
                double _result_ = ( *((double*) ( ((IntPtr) this.NativeInstance )+ 112 )));
                GC.KeepAlive( this );
                return _result_;
            }
        }

        /// <summary>
        ///  Returns an approximate value of the parameter on the curve for the point at ParamOnLine on the segment of range Index.
        /// </summary>
        /// <param name="Index"> </param>
        /// <param name="ParamOnLine"> </param>
        public unsafe  double ApproxParamOnCurve(Int32 Index,  double ParamOnLine)
        {
             // The result is approximate: the parameter is taken from the position on the polygon
             // segment, not from the curve itself.
             double _result_ = Module1.bydv(this.NativeInstance, Index, ParamOnLine);
            GC.KeepAlive( this );
            return _result_;
        }

        public unsafe void Dump()
        {
            global::IntCurveSurface_ThePolygonOfHInter* __native__instance = (this.NativeInstance);
            Module1.bydu(  __native__instance);
            GC.KeepAlive( this );
        }
    }

}
