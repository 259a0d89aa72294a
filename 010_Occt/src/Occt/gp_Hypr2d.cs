/*
 * Wraps a native 2D hyperbola and supplies the ownership machinery behind the wrapper.
 * Occt.gp_Hypr2d reads the radii at byte offsets 48 and 56 and shifts the location doubles at
 * offsets 0 and 8 in place. Its other operations go to Module1 entry points, and each native
 * access is followed by GC.KeepAlive(this). HyperbolaHandleBase holds the raw pointer and a flag
 * saying whether this wrapper owns it. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter free owned memory through the virtual DeleteInstance, which
 * HyperbolaHandle overrides to call Module1.bpiv and clear the pointer. After disposal the pointer
 * is null and the flag false, so a later disposal does nothing.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
/// <summary>
/// class gp_Hypr2d
/// </summary>
public unsafe partial class gp_Hypr2d : NativeHandles.HyperbolaHandle 
{    
    #region Constants

    #endregion // Constants

    #region Constructor

    /// <summary>
    /// 将IntPtr转换为C++对象指针
    /// </summary>
    public static unsafe global::gp_Hypr2d* To(System.IntPtr instancePtr)
    {
        // A zero handle becomes null. Any other value is reinterpreted as the native hyperbola
        // pointer exactly as given.
        if(instancePtr == System.IntPtr.Zero) return null;
        return (global::gp_Hypr2d*) instancePtr.ToPointer();
    }

    /// <summary>
    /// C# wrapper, 通过C++对象来构建.net的实例
    /// </summary>
    public static unsafe Occt.gp_Hypr2d Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        // A zero handle gives a null wrapper. Otherwise the pointer and the ownership flag go to
        // the constructor together.
        if(instance == System.IntPtr.Zero) return null;
        return new Occt.gp_Hypr2d((global::gp_Hypr2d*) instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary>
    /// C# wrapper, 通过C++对象来构建.net的实例
    /// </summary>
    public static unsafe Occt.gp_Hypr2d Cast(System.IntPtr instance)
    {
        // No flag is passed here. HyperbolaHandleBase's pointer-only constructor sets ownership to
        // true.
        if(instance == System.IntPtr.Zero) return null;
        return new Occt.gp_Hypr2d((global::gp_Hypr2d*) instance.ToPointer());
    }

    #endregion // Constructor
    
    #region Methods

    #region TELBENIX

    /// <summary>
    /// 克隆对象, 返回新的对象
    /// </summary>
    public override object Clone()
    {
        // The clone is built around the same native pointer but does not own it; it shares the
        // native data with the original.
        return new Occt.gp_Hypr2d(this.NativeInstance, false);
    }

    #endregion // TELBENIX

    #endregion // Methods

    #region Properties

    /// <summary>
    /// C++: Standard_Real gp_Hypr2d::Eccentricity() const
    /// </summary>
    public double Eccentricity
    {
        get 
        {
            // Eccentricity comes from a native call rather than from the radius fields.
            double __ret = Module1.bpfk(NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Hypr2d::Focal() const
    /// </summary>
    public double Focal
    {
        get 
        {
            double __ret;
            global::gp_Hypr2d* __nativeH__ = NativeInstance;
            // The hyperbola's focal distance adds the squares where the ellipse subtracts them:
            // 2·√(a² + b²). Example: major 3 and minor 4 give 2·5 = 10, and both zero give 0.
            double minorradius = *(double*)((byte*)__nativeH__ + 56);
            double majorradius = *(double*)((byte*)__nativeH__ + 48);
            __ret = 2 * Math.Sqrt((majorradius * majorradius) + (minorradius * minorradius));
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: gp_Pnt2d gp_Hypr2d::Location() const
    /// </summary>
    public Occt.gp_Pnt2d Location
    {
        get 
        {
            // The centre is the pair of doubles at offsets 0 and 8, viewed through the native
            // pointer itself with a false flag. These are the fields both Translate overloads
            // shift.
            Occt.gp_Pnt2d __ret = Module1._ToNET((global::gp_Pnt2d*)NativeInstance, false);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Hypr2d::MajorRadius() const
    /// </summary>
    public double MajorRadius
    {
        get 
        {
            // The getter reads offset 48 directly, while the setter goes through Module1.bpfi.
            // Reading back after a set therefore shows whatever that call stored.
            double __ret = (*(double*)((byte*)NativeInstance + 48));
            GC.KeepAlive(this);
            return __ret;
        }
        set 
        {
            Module1.bpfi(NativeInstance, value);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Hypr2d::MinorRadius() const
    /// </summary>
    public double MinorRadius
    {
        get 
        {
            // Offset 56 holds the minor radius. The setter writes through bpfj.
            double __ret = (*(double*)((byte*)NativeInstance + 56));
            GC.KeepAlive(this);
            return __ret;
        }
        set 
        {
            Module1.bpfj(NativeInstance, value);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Hypr2d::Parameter() const
    /// </summary>
    public double Parameter
    {
        get 
        {
            // Unlike the ellipse, which computes b²/a inline, the parameter here comes from the
            // native call bpfl.
            double __ret = Module1.bpfl(NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: const gp_Ax22d& gp_Hypr2d::Axis() const
    /// </summary>
    public Occt.gp_Ax22d Axis
    {
        get 
        {
            // The axis placement is read from offset 0 as a gp_Ax22d, starting at the same address
            // as Location.
            Occt.gp_Ax22d __ret = Module1._ToNET((global::gp_Ax22d*)NativeInstance, false);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: void gp_Hypr2d::SetXAxis(const gp_Ax2d& A)
    /// </summary>
    public Occt.gp_Ax2d XAxis
    {
        set 
        {
            global::gp_Hypr2d* __nativeH__ = NativeInstance;
            global::gp_Ax2d* __value_value__ = Module1._ToCPP(value);
            // This is the same aogp entry point the ellipse's XAxis uses, with the hyperbola
            // pointer reinterpreted as a gp_Ax22d*.
            Module1.aogp((global::gp_Ax22d*)__nativeH__, __value_value__);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// C++: void gp_Hypr2d::SetYAxis(const gp_Ax2d& A)
    /// </summary>
    public Occt.gp_Ax2d YAxis
    {
        set 
        {
            global::gp_Hypr2d* __nativeH__ = NativeInstance;
            global::gp_Ax2d* __value_value__ = Module1._ToCPP(value);
            // This works like XAxis but calls aogq.
            Module1.aogq((global::gp_Ax22d*)__nativeH__, __value_value__);
            GC.KeepAlive(this);
        }
    }
    #endregion // Properties

    #region Additional Methods

    /// <summary>
    /// C++: void gp_Hypr2d::Reverse()
    /// </summary>
    public void Reverse()
    {
        Module1.bhgs(NativeInstance);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// C++: bool gp_Hypr2d::IsDirect() const
    /// </summary>
    public bool IsDirect
    {
        get 
        {
            bool __ret = Module1.aohg(NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: void gp_Hypr2d::Mirror(const gp_Ax2d& A)
    /// </summary>
    public void Mirror(Occt.gp_Ax2d A)
    {
        global::gp_Hypr2d* __nativeH__ = NativeInstance;
        global::gp_Ax2d* __A_value__ = Module1._ToCPP(A);
        // Both Mirror overloads call byyi. The argument type decides the native overload.
        Module1.byyi(__nativeH__, __A_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Hypr2d::Mirror(const gp_Pnt2d& P)
    /// </summary>
    public void Mirror(Occt.gp_Pnt2d P)
    {
        global::gp_Hypr2d* __nativeH__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        Module1.byyi(__nativeH__, __P_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Hypr2d::Rotate(const gp_Pnt2d& P, const Standard_Real Ang)
    /// </summary>
    public void Rotate(Occt.gp_Pnt2d P, double Ang)
    {
        global::gp_Hypr2d* __nativeH__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        // bhdb is the call the ellipse's Rotate also uses, with the object passed as a gp_Ax22d*.
        Module1.bhdb((global::gp_Ax22d*)__nativeH__, __P_value__, Ang);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Hypr2d::Scale(const gp_Pnt2d& P, const Standard_Real S)
    /// </summary>
    public void Scale(Occt.gp_Pnt2d P, double S)
    {
        global::gp_Hypr2d* __nativeH__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        Module1.bhgt(__nativeH__, __P_value__, S);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Hypr2d::Transform(const gp_Trsf2d& T)
    /// </summary>
    public void Transform(Occt.gp_Trsf2d T)
    {
        global::gp_Hypr2d* __nativeH__ = NativeInstance;
        global::gp_Trsf2d* __T_value__ = Module1._ToCPP(T);
        Module1.bhgv(__nativeH__, __T_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Hypr2d::Translate(const gp_Pnt2d& P1, const gp_Pnt2d& P2)
    /// </summary>
    public void Translate(Occt.gp_Pnt2d P1, Occt.gp_Pnt2d P2)
    {
        global::gp_Hypr2d* __nativeH__ = NativeInstance;
        global::gp_Pnt2d* __P1_value__;
        global::gp_Pnt2d* __P2_value__ = Module1._ToCPP(P2);
        // With both points converted, the location moves by P2 − P1 at offsets 0 and 8, and radii
        // and axes stay untouched. Example: location (2,2), P1 (1,0) and P2 (0,1) give (1,3).
        __P1_value__ = Module1._ToCPP(P1);
        (*(double*)((byte*)__nativeH__ + 0)) += (*(double*)((byte*)__P2_value__ + 0));
        (*(double*)((byte*)__nativeH__ + 8)) += (*(double*)((byte*)__P2_value__ + 8));
        (*(double*)((byte*)__nativeH__ + 0)) -= (*(double*)((byte*)__P1_value__ + 0));
        (*(double*)((byte*)__nativeH__ + 8)) -= (*(double*)((byte*)__P1_value__ + 8));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Hypr2d::Translate(const gp_Vec2d& V)
    /// </summary>
    public void Translate(Occt.gp_Vec2d V)
    {
        global::gp_Hypr2d* __nativeH__ = NativeInstance;
        // The vector's two doubles, read as a gp_XY, are added to the location coordinates.
        global::gp_XY* __V_value__ = (global::gp_XY*)Module1._ToCPP(V);
        (*(double*)((byte*)__nativeH__ + 0)) += (*(double*)((byte*)__V_value__ + 0));
        (*(double*)((byte*)__nativeH__ + 8)) += (*(double*)((byte*)__V_value__ + 8));
        GC.KeepAlive(this);
    }
    #endregion // Additional Methods
}

} // namespace Occt

namespace NativeHandles
{
    public abstract class HyperbolaHandleBase : IDisposable, ICloneable 
    {
        /// <summary>
        /// This is the raw native pointer, and null means no native hyperbola is held. IsDisposed,
        /// Equals and GetHashCode all depend on it.
        /// </summary>
        [XmlIgnore] protected unsafe global::gp_Hypr2d* _NativeInstance;

        /// <summary>
        /// When true, this wrapper is responsible for freeing the native object. Only then do
        /// DestroyNative, SetInstance and the NativeInstancePtr setter call DeleteInstance.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;

        /// <summary>
        /// The caller chooses ownership. False leaves freeing to someone else, as Clone does when
        /// it wraps the same pointer.
        /// </summary>
        public unsafe HyperbolaHandleBase(global::gp_Hypr2d* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// With no flag given, the wrapper takes ownership and frees the native object when
        /// disposed or finalized.
        /// </summary>
        public unsafe HyperbolaHandleBase(global::gp_Hypr2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void DestroyNative()
        {
            // The IsDisposed check skips the whole release when the pointer is already null.
            // Clearing the flag and the pointer afterwards makes a second Dispose, or a later
            // finalizer, do nothing. A pointer that is not owned is simply dropped without being
            // freed.
            if(!IsDisposed)
            {
                if(_DeleteOnFinalize)
                {
                     DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current native object is released through DeleteInstance before the new pointer is
        /// stored. This happens only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::gp_Hypr2d* instance)
        {
            // The ownership flag is left as it was, so when it is set, the wrapper will later free
            // the newly adopted pointer as well. Passing the current pointer again frees nothing
            // and changes nothing.
            if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)][XmlIgnore]
        public unsafe IntPtr NativeInstancePtr 
        {
            get 
            {
                // A null pointer comes back as IntPtr.Zero.
                IntPtr __v__ = new System.IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return __v__;
            }
            set 
            {
                global::gp_Hypr2d* __result__;
                // Setting Zero detaches the wrapper, which IsDisposed then reports as true. An
                // owned object is freed first.
                if(value == IntPtr.Zero) __result__ = null;
                else __result__ = (global::gp_Hypr2d*) value.ToPointer();
                // As in SetInstance, the previous native object is released, when this wrapper
                // owns it and the new pointer differs, before the new one is adopted.
                if(_DeleteOnFinalize && __result__ != _NativeInstance) DeleteInstance();
                _NativeInstance = __result__;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::gp_Hypr2d* To(IntPtr intPtr)
        {
            if(intPtr == IntPtr.Zero) return null;
            return (global::gp_Hypr2d*) intPtr.ToPointer();
        }

        /// <summary>
        /// 克隆对象, 返回新的对象
        /// </summary>
        public virtual object Clone()
        {
            // The base returns null. gp_Hypr2d overrides this with a non-owning wrapper over the
            // same pointer.
            return null;
        }

        [XmlIgnore][Browsable(false)]
        public virtual bool IsNULL
        {
            // This mirrors IsDisposed.
            get { return IsDisposed; }
        }

        [XmlIgnore][Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            // This is true whenever no native pointer is held: never set, disposed, or cleared
            // through NativeInstancePtr.
            get { return (null == this) || (null == _NativeInstance); }
        }

        [XmlIgnore][Browsable(false)]
        public bool DeleteOnFinalize 
        {
            get 
            { 
                return _DeleteOnFinalize; 
            }
            set 
            { 
                // Setting false before disposal leaves the native hyperbola alive after this
                // wrapper is disposed or finalized. Setting true makes this wrapper the one that
                // frees it.
                _DeleteOnFinalize = value; 
            }
        }

        public unsafe override bool Equals(object obj)
        {
            // A null argument is never equal.
            if(object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equality holds only when obj is an instance of this object's runtime type or a
            // subtype and holds the same native pointer. A clone therefore equals its source, and
            // any other type gives false.
            if(GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((HyperbolaHandleBase) obj)._NativeInstance);
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // The pointer is truncated to 32 bits. Equal pointers always give equal hashes, which
            // keeps the hash consistent with Equals.
            return unchecked((int)(long)_NativeInstance);
        }

        public enum InitMode
        {
            Uninitialized,
        }

        protected virtual void DeleteInstance()
        {
            // This throws unless a subclass supplies the release. HyperbolaHandle does.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit disposal and finalization take the same path; the disposing argument is not
            // consulted.
            DestroyNative();
        }

        public void Dispose() 
        { 
            Dispose(true);
            // Once native memory has been released, the finalizer is suppressed so it does not run
            // again for this object.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~HyperbolaHandleBase()
        {
            // This frees owned native memory when Dispose was never called.
            Dispose(false);
        }
    }
}

namespace NativeHandles
{
    public abstract partial class HyperbolaHandle : HyperbolaHandleBase 
    {
        protected override unsafe void DeleteInstance()
        {
            global::gp_Hypr2d* __nativeH__ = _NativeInstance;
            // The null check turns a call without a pointer into a no-op. Clearing the field right
            // after bpiv keeps it from being passed to bpiv twice through this wrapper.
            if (__nativeH__ != null)
            {
                Module1.bpiv((void*)__nativeH__);
                _NativeInstance = null;
            }
        }
    }
}
