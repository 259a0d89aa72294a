using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Occt
{

/// <summary>
/// The equation of the curve.
/// </summary>
public class Geom_Curve : Geom_Geometry
{
    public unsafe Geom_Curve(global::Geom_Curve* instance) : base((global::Geom_Geometry*)instance) {}
    public Geom_Curve(NativeHandles.NativeInit.InitMode init) : base(init) {}

    /// <summary>
    /// Standard_Type of itself.
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
        get { return global::Module1._ToNET(global::Module1.bpls()); }
    }

    /// <summary>
    /// DownCast
    /// </summary>
    public static unsafe Geom_Curve DownCast(global::Geom_Curve* val)
    {
        // A null native pointer yields null, and no subclass lookup takes place.
        if (val == null) return null;
        object intPtrObj;
        object[] ctorParams;
        Type callerType = typeof(Geom_Curve);

        // The reflection walk only runs for types that registered subclasses; otherwise the base
        // wrapper is built straight away.
        if (Standard_Transient.classTree.subclassMap.ContainsKey(callerType))
        {
            var subs = Standard_Transient.classTree.subclassMap[callerType];
            // Each registered subclass gets the same native pointer through its own public static
            // DownCast; the first non-null result wins, so the order in the subclass list decides
            // which wrapper type is produced.
            foreach (var subType in subs)
            {
                ctorParams = new object[1];
                IntPtr parameter = new IntPtr(val);
                ctorParams[0] = parameter;
                // The pointer is boxed as an IntPtr so that reflection can bind to the IntPtr
                // overload of DownCast.
                intPtrObj = subType.InvokeMember(
                        "DownCast",
                        global::System.Reflection.BindingFlags.InvokeMethod |
                        global::System.Reflection.BindingFlags.Static |
                        global::System.Reflection.BindingFlags.Public,
                        null, null, ctorParams);
                if (intPtrObj != null)
                {
                    return (Geom_Curve)intPtrObj;
                }
            }
        }
        // When no subclass claims the pointer, a plain wrapper of this class is returned around
        // the same native object.
        return new global::Occt.Geom_Curve(val);
    }

    /// <summary>
    /// DownCast
    /// </summary>
    public static unsafe Geom_Curve DownCast(IntPtr val)
    {
        // This overload forwards to the pointer overload; IntPtr.Zero becomes a null pointer and
        // so returns null.
        return DownCast((global::Geom_Curve*)val.ToPointer());
    }
}

/// <summary>
/// Describes the common behavior of bounded curves like segments,
/// arcs, Bezier curves and BSpline curves in 3D space.
/// </summary>
public class Geom_BoundedCurve : Geom_Curve
{
    public unsafe Geom_BoundedCurve(global::Geom_BoundedCurve* instance) : base((global::Geom_Curve*)instance) {}
    public Geom_BoundedCurve(NativeHandles.NativeInit.InitMode init) : base(init) {}

    /// <summary>
    /// Standard_Type of itself.
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
        get { return global::Module1._ToNET(global::Module1.bplq()); }
    }

    /// <summary>
    /// DownCast
    /// </summary>
    public static unsafe Geom_BoundedCurve DownCast(global::Geom_BoundedCurve* val)
    {
        if (val == null) return null;
        object intPtrObj;
        object[] ctorParams;
        Type callerType = typeof(Geom_BoundedCurve);

        // Same subclass search as Geom_Curve.DownCast, rooted at Geom_BoundedCurve; the first
        // subclass returning non-null decides the type.
        if (Standard_Transient.classTree.subclassMap.ContainsKey(callerType))
        {
            var subs = Standard_Transient.classTree.subclassMap[callerType];
            foreach (var subType in subs)
            {
                ctorParams = new object[1];
                IntPtr parameter = new IntPtr(val);
                ctorParams[0] = parameter;
                intPtrObj = subType.InvokeMember(
                        "DownCast",
                        global::System.Reflection.BindingFlags.InvokeMethod |
                        global::System.Reflection.BindingFlags.Static |
                        global::System.Reflection.BindingFlags.Public,
                        null, null, ctorParams);
                if (intPtrObj != null)
                {
                    return (Geom_BoundedCurve)intPtrObj;
                }
            }
        }
        // Falls back to a plain bounded-curve wrapper when no registered subclass accepts the
        // pointer.
        return new global::Occt.Geom_BoundedCurve(val);
    }

    /// <summary>
    /// DownCast
    /// </summary>
    public static unsafe Geom_BoundedCurve DownCast(IntPtr val)
    {
        return DownCast((global::Geom_BoundedCurve*)val.ToPointer());
    }
}
}

namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// Base for wrappers that hold a raw native pointer. Whether the native memory is freed depends
    /// on _DeleteOnFinalize, and freeing goes through DeleteInstance, which subclasses must
    /// override.
    /// </summary>
    public abstract class Array1OfPntNativeBase : IDisposable , ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0
        }
        [XmlIgnore]
        protected unsafe NativeArrayElement *_NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// deleteOnFinalize set to false means this wrapper borrows memory owned elsewhere and
        /// never frees it.
        /// </summary>
        public unsafe Array1OfPntNativeBase(NativeArrayElement* instance , [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an ownership flag, the wrapper owns the instance and frees it on dispose.
        /// </summary>
        public unsafe Array1OfPntNativeBase(NativeArrayElement* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        ~Array1OfPntNativeBase()
        {
            DisposePrivate();
        }
        
        private unsafe void DisposePrivate()
        {
            // The check makes disposal idempotent: after the first pass the pointer is null, so a
            // second Dispose does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing both fields means a later SetInstance or finalizer run cannot free the
                // same memory twice.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        public unsafe void SetInstance(NativeArrayElement* instance)
        {
            // The old instance is deleted before replacement, only when this wrapper owns it and
            // the new pointer differs, and this runs even when the old pointer is null.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            // KeepAlive keeps the wrapper, and so its native memory, alive until the pointer has
            // been copied out.
            get { IntPtr ret = new IntPtr(_NativeInstance); GC.KeepAlive(this); return ret ; }
            // Setting the pointer deletes the current instance first, when this wrapper owns
            // it and the new pointer differs; IntPtr.Zero leaves the wrapper empty.
            set { NativeArrayElement* intPtr; IntPtr val = value; if (val == IntPtr.Zero) intPtr = null; else intPtr = (NativeArrayElement*)val.ToPointer(); if (_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance(); _NativeInstance = intPtr; GC.KeepAlive(this);}
        }
        
        public static unsafe NativeArrayElement* ToNativePointer(IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero) return null;
            return (NativeArrayElement*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // A wrapper counts as disposed whenever its pointer is null, including one made
                // around a null pointer.
                bool ret = null == this || IntPtr.Zero == new IntPtr(_NativeInstance);
                return ret;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param:MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }
        [return:MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            // Equality is identity of the native pointer, and only holds when obj is an instance
            // of this wrapper's runtime type.
            if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return (_NativeInstance == ((Array1OfPntNativeBase)obj)._NativeInstance); }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // The hash is the pointer truncated to int, which keeps it consistent with pointer
            // equality.
            return (int) _NativeInstance;
        }
        
        protected virtual void DeleteInstance()
        {
            // The base deletion always throws, so any owning subclass has to override it before
            // Dispose or SetInstance can succeed.
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Both branches dispose the same way; native memory is freed whether called from
            // Dispose or from finalization.
            if (disposing) { DisposePrivate(); }
            else { DisposePrivate(); }
        }        
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed after an explicit dispose, because the memory has
            // already been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Occt
{

    public sealed partial class TColgp_Array1OfPnt : NativeHandles.PntArray1Base, INCollection_Array1<gp_Pnt>
    {
        /// <summary>
        /// A zero pointer maps to null so callers can test for absence without touching memory.
        /// </summary>
        public new static unsafe NativeArrayElement* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (NativeArrayElement*)instancePtr.ToPointer();
        }

        public static unsafe TColgp_Array1OfPnt Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // A zero pointer gives null rather than a wrapper around nothing; deleteOnFinalize
            // decides whether the wrapper frees the native array.
            if (instance == System.IntPtr.Zero) return null;
            else return new TColgp_Array1OfPnt((NativeArrayElement*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe TColgp_Array1OfPnt Cast(IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) return null;
            else return new TColgp_Array1OfPnt((NativeArrayElement*)instance.ToPointer());
        }

        public sealed override unsafe object Clone()
        {
            // Clone wraps the same native instance without owning it, so both wrappers refer to
            // one native array.
            return new TColgp_Array1OfPnt(NativeInstance, false);
        }

        public unsafe int Size
        {
            // Size, Length and IsEmpty all read the same third int of the native header, so the
            // three always agree.
            get { int ret = ((int*)NativeInstance)[2]; GC.KeepAlive(this); return ret; }
        }

        public unsafe int Length
        {
            get { int ret = ((int*)NativeInstance)[2]; GC.KeepAlive(this); return ret; }
        }

        public unsafe bool IsEmpty
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { bool ret = ((int*)NativeInstance)[2] == 0; GC.KeepAlive(this); return ret; }
        }

        public unsafe int Lower
        {
            // Lower is the second int of the native header; indices handed to the indexer run from
            // Lower to Upper, not from zero.
            get { int ret = ((int*)NativeInstance)[1]; GC.KeepAlive(this); return ret; }
        }

        public unsafe int Upper
        {
            // Upper is derived from the header ints: Lower + Length - 1, so Lower 1 and Length 4
            // give Upper 4; an empty array gives Upper = Lower - 1.
            get { int ret = ((int*)NativeInstance)[1] + ((int*)NativeInstance)[2] - 1; GC.KeepAlive(this); return ret; }
        }

        public unsafe bool IsDeletable
        {
            // The deletable flag is read as a single byte at offset 16 of the native header; any
            // nonzero value counts as true.
            [return:MarshalAs(UnmanagedType.U1)]
            get { bool ret = ((byte*)NativeInstance)[16] != 0; GC.KeepAlive(this); return ret; }
        }

        public unsafe gp_Pnt First
        {
            // First reads the fourth int of the header as the address of the point data.
            get { gp_Pnt ret = global::Module1._ToNET((global::gp_Pnt*)(((int*)NativeInstance)[3]), false); GC.KeepAlive(this); return ret; }
        }

        public unsafe gp_Pnt Last
        {
            // Last reads the element at the data pointer plus (Length - 1) * 24 bytes, the 24
            // being three doubles per point; with Length 3 and data at D this reads D + 48. On an
            // empty array the offset is -24, before the data.
            get { gp_Pnt ret = global::Module1._ToNET((global::gp_Pnt*)(((int*)NativeInstance)[3] + ((int*)NativeInstance)[2] * 24 - 24), false); GC.KeepAlive(this); return ret; }
        }

        public unsafe gp_Pnt this[int theIndex]
        {
            // Element access goes through native calls with the caller's index as given, so the
            // Lower-based numbering applies.
            get { gp_Pnt ret = global::Module1._ToNET(global::Module1.bpko(NativeInstance, theIndex), false); GC.KeepAlive(this); return ret; }
            set { global::gp_Pnt* local_value;  local_value = Module1._ToCPP(value); global::Module1.bpkn(NativeInstance, theIndex, local_value); GC.KeepAlive(this); }
        }

        public unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)]bool theToCopyData)
        {
            // Resize replaces the bounds natively; values read earlier from Lower, Upper or Length
            // are stale afterwards.
            global::Module1.bpkm(NativeInstance, theLower, theUpper, theToCopyData); {  GC.KeepAlive(this); }
        }
        
        public System.Collections.Generic.IEnumerator<gp_Pnt> GetEnumerator()
        {
            return new NCollection_Array1Enum<gp_Pnt>(this);
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Occt
{

/// <summary>
/// Describes a rational or non-rational Bezier curve.
/// By definition, the weights cannot be null (this is checked at
/// the time of construction or when invoking the SetWeight or
/// SetWeightPH methods).
/// </summary>
public class Geom_BezierCurve : Geom_BoundedCurve
{
    public unsafe Geom_BezierCurve(global::Geom_BezierCurve* instance) : base((global::Geom_BoundedCurve*)instance) {}
    public Geom_BezierCurve(NativeHandles.NativeInit.InitMode init) : base(init) {}

    /// <summary>
    /// Standard_Type of itself.
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
        get { return global::Module1._ToNET(global::Module1.bplp()); }
    }

    /// <summary>
    /// DownCast
    /// </summary>
    public static unsafe Geom_BezierCurve DownCast(global::Geom_BezierCurve* val)
    {
        if (val == null) return null;
        object intPtrObj;
        object[] ctorParams;
        Type callerType = typeof(Geom_BezierCurve);

        // Same subclass search as the other DownCast methods; a registered subclass of the Bezier
        // curve takes precedence over this type.
        if (Standard_Transient.classTree.subclassMap.ContainsKey(callerType))
        {
            var subs = Standard_Transient.classTree.subclassMap[callerType];
            foreach (var subType in subs)
            {
                ctorParams = new object[1];
                IntPtr parameter = new IntPtr(val);
                ctorParams[0] = parameter;
                intPtrObj = subType.InvokeMember(
                        "DownCast",
                        global::System.Reflection.BindingFlags.InvokeMethod |
                        global::System.Reflection.BindingFlags.Static |
                        global::System.Reflection.BindingFlags.Public,
                        null, null, ctorParams);
                if (intPtrObj != null)
                {
                    return (Geom_BezierCurve)intPtrObj;
                }
            }
        }
        return new global::Occt.Geom_BezierCurve(val);
    }

    /// <summary>
    /// DownCast
    /// </summary>
    public static unsafe Geom_BezierCurve DownCast(IntPtr val)
    {
        return DownCast((global::Geom_BezierCurve*)val.ToPointer());
    }
        /// <summary>
        /// Returns the value of the Maximum Degree of a Bezier
        /// curve, this value is 25.
        /// Warning
        /// In this version : Degree should be less than or equal to 25.
        /// </summary>
        public static int MaxDegree
        {
            // The limit comes from the native kernel on every call rather than being cached.
            get { return global::Module1.bplk(); }
        }
}

/// <summary>
/// Defines non-rational B_spline curves in 3D space (CN continuity).
/// A BSpline curve is defined by :
/// - its degree ;
/// - its periodic or non-periodic nature ;
/// - a table of poles, also called control points,
/// with their appropriate weights if the BSpline curve is rational.
/// - a table of knots with their multiplicities.
/// The poles of the BSpline curve are "분 control
/// points : the BSpline curve always starts from the first pole
/// and ends at the last one. The interest of these points is that
/// they are easily handled, for example for displaying the shape of the curve
/// or by adapted tools (geometric modeler, for example).
/// They are used to modify the shape of the BSpline curve.
/// Note that the shape of the curve is contained in the convex hull
/// formed by its control points. This BSpline curve has the variation
/// diminishing property: no straight line
/// intersects the BSpline curve more often than it intersects the control polygon.
/// For instance, we give an example where the curve and the
/// control polygon are defined by the points P(i) (1 <= i <= 4)
/// with the parameters 0 = U(1) < U(2) = 1 < U(3) = 2 < U(4) = 3.
/// The knots of the BSpline curve are "éd values of the parameter..
/// The BSpline curve is defined for the parameter t lying
/// between the first knot and the last knot. This BSpline curve is
/// partitioned into segments joined together at intermediate
/// knots. Each segment may be represented by the
/// degree and the coordinates of its control points.
/// Reminder
/// In this example the multiplicity of the
/// knots is 1 except at the extremities.
/// (i.e. these knots are simple knots) and
/// Bi are the BSpline functions associated with the knots U(i).
/// BSpline curves exist in the form :
/// - non-periodic and non-rational,
/// - periodic and non-rational,
/// - non-periodic and rational, or
/// - periodic and rational.
/// The parametric range is finite.
/// - If the curve is non-periodic, the range is [ a, b]
/// Geom_BSplineCurve curves are not infinite and are not closed.
/// The B-spline curve is defined between the first point and the last point
/// of its pole table.
/// - If the curve is periodic, the range is[ k1, k2], where:
/// - k1 is the knot of multiplicity (degree- multiplicity)
/// of index f+1,
/// - k2 is the knot of multiplicity (degree- multiplicity)
/// of index l;
/// where:
/// - f is the index of the first point of the pole table,
/// - l is the index of the last point of the pole table, and
/// - degree is the degree of the B-spline curve.
/// Geom_BSplineCurve curves are infinite and closed.
/// The B-spline curve is defined for all values of parameter u.
/// If C is periodic, then for all parameter u, the following relation is
/// verified:
/// C(u) = C(u+T) where:
/// - T is the period, and
/// - C(u) is the point of parameter u on the curve.
/// The period T is given by:
/// T = Knot(k2) - Knot(k1)
/// Warning
/// The continuity of Geom_BSplineCurve curves, is:
/// - at least C0 at a knot of multiplicity = degree,
/// - at least C1 at a knot of multiplicity = degree - 1,
/// - at least C(degree- multiplicity) at a knot of multiplicity <
/// (degree - 1).
/// </summary>
public class Geom_BSplineCurve : Geom_BoundedCurve
{
    public unsafe Geom_BSplineCurve(global::Geom_BSplineCurve* instance) : base((global::Geom_BoundedCurve*)instance) {}
    public Geom_BSplineCurve(NativeHandles.NativeInit.InitMode init) : base(init) {}

    /// <summary>
    /// Standard_Type of itself.
    /// </summary>
    public static unsafe Standard_Type type_descriptor
    {
        get { return global::Module1._ToNET(global::Module1.bplj()); }
    }

    /// <summary>
    /// DownCast
    /// </summary>
    public static unsafe Geom_BSplineCurve DownCast(global::Geom_BSplineCurve* val)
    {
        if (val == null) return null;
        object intPtrObj;
        object[] ctorParams;
        Type callerType = typeof(Geom_BSplineCurve);

        // Same subclass search, rooted at Geom_BSplineCurve.
        if (Standard_Transient.classTree.subclassMap.ContainsKey(callerType))
        {
            var subs = Standard_Transient.classTree.subclassMap[callerType];
            foreach (var subType in subs)
            {
                ctorParams = new object[1];
                IntPtr parameter = new IntPtr(val);
                ctorParams[0] = parameter;
                intPtrObj = subType.InvokeMember(
                        "DownCast",
                        global::System.Reflection.BindingFlags.InvokeMethod |
                        global::System.Reflection.BindingFlags.Static |
                        global::System.Reflection.BindingFlags.Public,
                        null, null, ctorParams);
                if (intPtrObj != null)
                {
                    return (Geom_BSplineCurve)intPtrObj;
                }
            }
        }
        return new global::Occt.Geom_BSplineCurve(val);
    }

    /// <summary>
    /// DownCast
    /// </summary>
    public static unsafe Geom_BSplineCurve DownCast(IntPtr val)
    {
        return DownCast((global::Geom_BSplineCurve*)val.ToPointer());
    }
        /// <summary>
        /// Returns the value of the maximum degree of
        /// the normalized B-spline bases in this package.
        /// </summary>
        public static int MaxDegree
        {
            // Value supplied by the native kernel.
            get { return global::Module1.bpla(); }
        }
}
}

namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// The same ownership pattern as Array1OfPntNativeBase, specialized for native gp_Dir pointers.
    /// </summary>
    public abstract class NativeDirectionHandle : IDisposable , ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0
        }
        [XmlIgnore]
        protected unsafe gp_Dir *_NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeDirectionHandle(gp_Dir* instance , [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeDirectionHandle(gp_Dir* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        ~NativeDirectionHandle()
        {
            DisposePrivate();
        }
        
        /// <summary>
        /// After the first call the pointer is null, so repeated disposal is a no-op.
        /// </summary>
        private unsafe void DisposePrivate()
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
        /// The current instance is deleted only when this wrapper owns it and
        /// the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(gp_Dir* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get { IntPtr ret = new IntPtr(_NativeInstance); GC.KeepAlive(this); return ret ; }
            set { gp_Dir* intPtr; IntPtr val = value; if (val == IntPtr.Zero) intPtr = null; else intPtr = (gp_Dir*)val.ToPointer(); if (_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance(); _NativeInstance = intPtr; GC.KeepAlive(this);}
        }
        
        public static unsafe gp_Dir* ToNativePointer(IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero) return null;
            return (gp_Dir*)intPtr.ToPointer();
        }
        public virtual object Clone()
        {
            return null;
        }
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = null == this || IntPtr.Zero == new IntPtr(_NativeInstance);
                return ret;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param:MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }
        [return:MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            // Two handles are equal only when they wrap the very same native gp_Dir.
            if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return (_NativeInstance == ((NativeDirectionHandle)obj)._NativeInstance); }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            return (int) _NativeInstance;
        }
        
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing) { DisposePrivate(); }
            else { DisposePrivate(); }
        }        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public abstract partial class OwnedDirectionHandle : NativeDirectionHandle
    {
        /// <summary>
        /// Frees the native direction and then nulls the pointer, so a second call finds null and
        /// does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            gp_Dir* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    
    public partial class gp_Dir : NativeHandles.OwnedDirectionHandle
    {
        public new static unsafe global::gp_Dir* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::gp_Dir*)instancePtr.ToPointer();
        }

        public static unsafe gp_Dir Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) return null;
            else return new gp_Dir((global::gp_Dir*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe gp_Dir Cast(IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) return null;
            else return new gp_Dir((global::gp_Dir*)instance.ToPointer());
        }

        /// <summary>
        /// Clone shares the native direction instead of copying its coordinates.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gp_Dir(NativeInstance, false);
        }

        public unsafe void SetCoord(double Xv, double Yv, double Zv)
        {
            global::Module1.byxi(_NativeInstance, Xv, Yv, Zv); {  GC.KeepAlive(this); }
        }

        public unsafe void SetCoord(int Index, double Xi)
        {
            global::Module1.byxi(_NativeInstance, Index, Xi); {  GC.KeepAlive(this); }
        }

        /// <summary>
        /// The direction's storage is read as a gp_XYZ, which relies on the coordinates sitting at
        /// the start of the object.
        /// </summary>
        public unsafe double Coord(int Index)
        {
            double ret = global::Module1.byuh((global::gp_XYZ*)_NativeInstance, Index); GC.KeepAlive(this); return ret; 
        }

        public unsafe double X
        {
            // The getters read the coordinates directly as the first three doubles; the setters go
            // through native calls.
            get { double ret = ((double*)_NativeInstance)[0]; GC.KeepAlive(this); return ret; }
            set { global::Module1.bpjk(_NativeInstance, value); GC.KeepAlive(this); }
        }

        public unsafe double Y
        {
            get { double ret = ((double*)_NativeInstance)[1]; GC.KeepAlive(this); return ret; }
            set { global::Module1.bpjl(_NativeInstance, value); GC.KeepAlive(this); }
        }

        public unsafe double Z
        {
            get { double ret = ((double*)_NativeInstance)[2]; GC.KeepAlive(this); return ret; }
            set { global::Module1.bpjm(_NativeInstance, value); GC.KeepAlive(this); }
        }

        public unsafe gp_XYZ XYZ
        {
            get { gp_XYZ ret = global::Module1._ToNET((global::gp_XYZ*)_NativeInstance, false); GC.KeepAlive(this); return ret; }
            set { global::gp_XYZ* local_value;  local_value = Module1._ToCPP(value); global::Module1.bpjn(_NativeInstance, local_value); GC.KeepAlive(this); }
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(gp_Dir Other , double AngularTolerance)
        {
            global::gp_Dir* local_Other;  local_Other = Module1._ToCPP(Other);
            int ret;
            // Directions count as equal when the angle between them is within AngularTolerance, in
            // radians.
            if (global::Module1.bywl(_NativeInstance, local_Other) <= AngularTolerance) ret = 1 ; else ret = 0;             GC.KeepAlive(this);
            return (ret)!=0;
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsNormal(gp_Dir Other , double AngularTolerance)
        {
            double local_ret;
            global::gp_Dir* local_Other;  local_Other = Module1._ToCPP(Other);
            // Normal means the angle is within tolerance of PI/2; the absolute value covers either
            // side. For an angle of 1.5 and PI/2 ≈ 1.5708, the deviation is about 0.0708.
            local_ret = System.Math.PI/2 - global::Module1.bywl(_NativeInstance, local_Other);
            if(local_ret < 0.0 ) local_ret = 0.0 - local_ret;
            int ret;if (local_ret <= AngularTolerance) ret = 1 ; else ret = 0;             GC.KeepAlive(this);
            return (ret)!=0;
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOpposite(gp_Dir Other , double AngularTolerance)
        {
            global::gp_Dir* local_Other;  local_Other = Module1._ToCPP(Other);
            int ret;
            // Opposite means the angle is within tolerance of PI.
            if (System.Math.PI - global::Module1.bywl(_NativeInstance, local_Other) <= AngularTolerance) ret = 1 ; else ret = 0;             GC.KeepAlive(this);
            return (ret)!=0;
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsParallel(gp_Dir Other , double AngularTolerance)
        {
            int ret;
            double tmp;
            global::gp_Dir* local_Other;  local_Other = Module1._ToCPP(Other);
            tmp = global::Module1.bywl(_NativeInstance, local_Other);
            // Parallel accepts either the same or the opposite sense, so an angle near 0 or near
            // PI both qualify.
            if (  tmp <= AngularTolerance || (System.Math.PI - tmp) <= AngularTolerance ) ret = 1 ; else ret = 0;             GC.KeepAlive(this);
            return (ret)!=0;
        }

        public unsafe double Angle(gp_Dir Other)
        {
            double ret = global::Module1.bywl(_NativeInstance, Module1._ToCPP(Other)); GC.KeepAlive(this); return ret; 
        }

        public unsafe double AngleWithRef(gp_Dir Other , gp_Dir VRef)
        {
            double ret = global::Module1.byxl(_NativeInstance, Module1._ToCPP(Other),Module1._ToCPP(VRef)); GC.KeepAlive(this); return ret; 
        }

        public unsafe void Cross(gp_Dir Right)
        {
            global::Module1.bpjo(_NativeInstance, Module1._ToCPP(Right)); {  GC.KeepAlive(this); }
        }
        /// <summary>
        /// The in-place form of ^ mutates _this; the ^ operator itself returns a new direction.
        /// </summary>
        public static void op_ExclusiveOrAssignment(gp_Dir _this, gp_Dir Right)
        {
            _this.Cross(Right);
        }

        public static gp_Dir operator ^(gp_Dir _this, gp_Dir Right)
        {
            return _this.Crossed(Right);
        }
        public unsafe void CrossCross(gp_Dir V1 , gp_Dir V2)
        {
            global::Module1.bpjq(_NativeInstance, Module1._ToCPP(V1),Module1._ToCPP(V2)); {  GC.KeepAlive(this); }
        }

        public unsafe double Dot(gp_Dir Other)
        {
            global::gp_Dir* local_Other;  local_Other = Module1._ToCPP(Other);
            // Dot is computed in managed code straight from the three coordinate doubles of each
            // native object.
            double ret = ((double*)_NativeInstance)[1] * ((double*)local_Other)[1] + ((double*)_NativeInstance)[0] * ((double*)local_Other)[0] + ((double*)_NativeInstance)[2] * ((double*)local_Other)[2] ; GC.KeepAlive(this); return ret; 
        }

        public static double operator *(gp_Dir _this, gp_Dir Other)
        {
            return _this.Dot(Other);
        }
        public unsafe void Reverse()
        {
            ((double*)_NativeInstance)[0] = -((double*)_NativeInstance)[0];
            ((double*)_NativeInstance)[1] = -((double*)_NativeInstance)[1];
            ((double*)_NativeInstance)[2] = -((double*)_NativeInstance)[2];
            GC.KeepAlive(this);
        }

        public static gp_Dir operator -(gp_Dir _this)
        {
            return _this.Reversed;
        }
        public unsafe void Mirror(gp_Ax2 A2)
        {
            global::Module1.byxk(_NativeInstance, Module1._ToCPP(A2)); {  GC.KeepAlive(this); }
        }

        public unsafe void Mirror(gp_Ax1 A1)
        {
            global::Module1.byxk(_NativeInstance, Module1._ToCPP(A1)); {  GC.KeepAlive(this); }
        }

        public unsafe void Mirror(gp_Dir V)
        {
            global::Module1.byxk(_NativeInstance, Module1._ToCPP(V)); {  GC.KeepAlive(this); }
        }

        public unsafe void Transform(gp_Trsf T)
        {
            global::Module1.bxjb(_NativeInstance, Module1._ToCPP(T)); {  GC.KeepAlive(this); }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if (obj == null) { GC.KeepAlive(this); return false; }
            Type type = obj.GetType();
            if (GetType() != type) { GC.KeepAlive(this); return false; }
            int ret;
            gp_Dir other = (gp_Dir)obj;
            if (other.X == X && other.Y == Y && other.Z == Z) ret = 1 ; else ret = 0;             GC.KeepAlive(this);
            return (ret)!=0;
        }
        public override int GetHashCode()
        {
            int sh;
            double dh;
            // The hash XORs the hashes of the three coordinates, consistent with the exact
            // equality above.
            dh = this.X;
            sh = dh.GetHashCode();
            dh = this.Y;
            int ret = dh.GetHashCode() ^ sh;
            dh = this.Z;
            ret = dh.GetHashCode() ^ ret; GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Converts this direction to a vector.
        /// </summary>
        public gp_Vec ToVec(double scale)
        {
            // Scaling the unit coordinates makes the vector's length equal to the scale; a scale
            // of 2 on (0,0,1) gives (0,0,2).
            gp_Vec ret = new gp_Vec(XYZ).Scaled(scale); GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Converts this direction to a vector.
        /// </summary>
        public gp_Vec ToVec()
        {
            return new gp_Vec(XYZ);
        }

        /// <summary>
        /// Converts this vector to an axis, using location as the
        /// origin location of the axis.
        /// </summary>
        public gp_Ax1 ToAxis(gp_Pnt loc)
        {
            return new gp_Ax1(loc, this);
        }
        /// <summary>
        /// Returns a direction representing the unit vector along the X axis.
        /// </summary>
        public static unsafe gp_Dir DX
        {
            get { return new gp_Dir(global::Module1.bpkz()); }
        }
        /// <summary>
        /// Returns a direction representing the unit vector
        /// along the Y axis. 
        /// </summary>
        public static unsafe gp_Dir DY
        {
            get { return new gp_Dir(global::Module1.bpky()); }
        }
        /// <summary>
        /// Returns a direction representing the unit vector
        /// along the Z axis.
        /// </summary>
        public static unsafe gp_Dir DZ
        {
            get { return new gp_Dir(global::Module1.bpkx()); }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(gp_Dir Left, gp_Dir Right)
        {
            // Two nulls compare equal, one null compares unequal, and otherwise value Equals
            // applies.
            if (object.ReferenceEquals(Left, null) && object.ReferenceEquals(Right, null))
                return true;
            if (!object.ReferenceEquals(Left, null) && !object.ReferenceEquals(Right, null))
                return Left.Equals(Right);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(gp_Dir Left, gp_Dir Right)
        {
            return !(Left == Right);
        }
    }
}
