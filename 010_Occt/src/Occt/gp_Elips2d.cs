/*
 * Wraps a native 2D ellipse in a managed class that works on it through a raw pointer. The major
 * and minor radii are doubles at byte offsets 48 and 56, and the centre coordinates are doubles at
 * offsets 0 and 8. Area, Focal, Parameter, the radius getters and both Translate overloads read or
 * write these fields in place. Radius setters, axis changes, Reverse and the other transforms go
 * through Module1 entry points. Each accessor and operation fetches NativeInstance, does its work,
 * and ends with GC.KeepAlive(this), so the wrapper cannot be finalized while the native memory is
 * still in use.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
/// <summary>
/// class gp_Elips2d
/// </summary>
public unsafe partial class gp_Elips2d : NativeHandles.NativeEllipse2d 
{    
    #region Constants
    
    #endregion // Constants
    
    #region Constructor

    /// <summary>
    /// 将IntPtr转换为C++对象指针
    /// </summary>
    public static unsafe global::gp_Elips2d* To(System.IntPtr instancePtr)
    {
        // A zero handle becomes a null pointer. Any other value is reinterpreted as a gp_Elips2d
        // pointer exactly as given.
        if(instancePtr == System.IntPtr.Zero) return null;
        return (global::gp_Elips2d*) instancePtr.ToPointer();
    }

    /// <summary>
    /// C# wrapper, 通过C++对象来构建.net的实例
    /// </summary>
    public static unsafe Occt.gp_Elips2d Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        // A zero handle yields a null wrapper rather than a wrapper over a null pointer. Otherwise
        // the pointer and deleteOnFinalize are handed to the constructor together.
        if(instance == System.IntPtr.Zero) return null;
        return new Occt.gp_Elips2d((global::gp_Elips2d*) instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary>
    /// C# wrapper, 通过C++对象来构建.net的实例
    /// </summary>
    public static unsafe Occt.gp_Elips2d Cast(System.IntPtr instance)
    {
        // Unlike the two-argument overload, no flag is passed, so whatever the one-argument
        // constructor decides applies.
        if(instance == System.IntPtr.Zero) return null;
        return new Occt.gp_Elips2d((global::gp_Elips2d*) instance.ToPointer());
    }

    #endregion // Constructor
    
    #region Methods

    #region TELBENIX

    /// <summary>
    /// 克隆对象, 返回新的对象
    /// </summary>
    public override object Clone()
    {
        // The clone is given this object's own native pointer with a false flag, so both wrappers
        // address the same native ellipse and a change made through one is visible through the
        // other.
        return new Occt.gp_Elips2d(this.NativeInstance, false);
    }

    #endregion // TELBENIX

    /// <summary>
    /// C++: void gp_Elips2d::SetMajorRadius(const Standard_Real MajorRadius)
    /// </summary>
    public void SetMajorRadius(double MajorRadius)
    {
        // This is the same native entry point as the MajorRadius setter, so the two ways of
        // setting the radius behave alike.
        Module1.bpfd(NativeInstance, MajorRadius);
        // Without KeepAlive, the collector could finalize this wrapper as soon as NativeInstance
        // had been read, while the native call was still using the pointer.
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Elips2d::SetMinorRadius(const Standard_Real MinorRadius)
    /// </summary>
    public void SetMinorRadius(double MinorRadius)
    {
        Module1.bpfe(NativeInstance, MinorRadius);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Elips2d::SetXAxis(const gp_Ax2d& A)
    /// </summary>
    public void SetXAxis(Occt.gp_Ax2d A)
    {
        global::gp_Elips2d* __nativeH__ = NativeInstance;
        global::gp_Ax2d* __A_value__ = Module1._ToCPP(A);
        // The ellipse pointer is passed as a gp_Ax22d*, the same reinterpretation Axis uses, so
        // the call works on the axis placement at the start of the object. The XAxis setter makes
        // this identical call.
        Module1.aogp((global::gp_Ax22d*)__nativeH__, __A_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Elips2d::SetYAxis(const gp_Ax2d& A)
    /// </summary>
    public void SetYAxis(Occt.gp_Ax2d A)
    {
        global::gp_Elips2d* __nativeH__ = NativeInstance;
        global::gp_Ax2d* __A_value__ = Module1._ToCPP(A);
        // This follows the SetXAxis pattern but calls aogq. The YAxis setter makes the identical
        // call.
        Module1.aogq((global::gp_Ax22d*)__nativeH__, __A_value__);
        GC.KeepAlive(this);
    }
    #endregion // Methods

    #region Properties

    /// <summary>
    /// C++: Standard_Real gp_Elips2d::Area() const
    /// </summary>
    public double Area
    {
        get 
        {
            global::gp_Elips2d* __nativeH__ = NativeInstance;
            // Area is major radius × π × minor radius, read straight from offsets 48 and 56 with
            // no native call. Example: radii 3 and 2 give 6π ≈ 18.85, and a zero radius gives 0.
            double __ret = (*(double*)((byte*)__nativeH__ + 48)) * 3.141592653589793 * (*(double*)((byte*)__nativeH__ + 56));
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Elips2d::Eccentricity() const
    /// </summary>
    public double Eccentricity
    {
        get 
        {
            // Unlike Area and Focal, eccentricity comes from a native call rather than from the
            // fields read in place.
            double __ret = Module1.aogw(NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Elips2d::Focal() const
    /// </summary>
    public double Focal
    {
        get 
        {
            double __ret;
            global::gp_Elips2d* __nativeH__ = NativeInstance;
            // The focal distance is 2·√(a² − b²). Example: major 5 and minor 3 give 2·√16 = 8, and
            // equal radii give 0. A minor radius larger than the major one makes Math.Sqrt return
            // NaN.
            double minorradius = *(double*)((byte*)__nativeH__ + 56);
            double majorradius = *(double*)((byte*)__nativeH__ + 48);
            __ret = 2 * Math.Sqrt((majorradius * majorradius) - (minorradius * minorradius));
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: gp_Pnt2d gp_Elips2d::Location() const
    /// </summary>
    public Occt.gp_Pnt2d Location
    {
        get 
        {
            // The native pointer itself is read as a point, so the centre is the pair of doubles
            // at offsets 0 and 8, the same fields both Translate overloads shift. The false flag
            // is passed with it.
            Occt.gp_Pnt2d __ret = Module1._ToNET((global::gp_Pnt2d*)NativeInstance, false);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Elips2d::MajorRadius() const
    /// </summary>
    public double MajorRadius
    {
        get 
        {
            // The getter reads offset 48 directly, while the setter writes through Module1.bpfd,
            // the same call SetMajorRadius makes.
            double __ret = (*(double*)((byte*)NativeInstance + 48));
            GC.KeepAlive(this);
            return __ret;
        }
        set 
        {
            Module1.bpfd(NativeInstance, value);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Elips2d::MinorRadius() const
    /// </summary>
    public double MinorRadius
    {
        get 
        {
            // Offset 56 holds the minor radius. The setter routes through bpfe, just as
            // SetMinorRadius does.
            double __ret = (*(double*)((byte*)NativeInstance + 56));
            GC.KeepAlive(this);
            return __ret;
        }
        set 
        {
            Module1.bpfe(NativeInstance, value);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Elips2d::Parameter() const
    /// </summary>
    public double Parameter
    {
        get 
        {
            double __ret;
            global::gp_Elips2d* __nativeH__ = NativeInstance;
            double majorradius = *(double*)((byte*)__nativeH__ + 48);
            // A zero major radius returns 0 at once, which avoids dividing by zero. Otherwise the
            // parameter is b²/a. Example: major 4 and minor 2 give 4 / 4 = 1.
            if(majorradius == 0)
                __ret = 0.0;
            else
            {
                double minorradius = *(double*)((byte*)__nativeH__ + 56);
                __ret = (minorradius * minorradius) / majorradius;
            }
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: const gp_Ax22d& gp_Elips2d::Axis() const
    /// </summary>
    public Occt.gp_Ax22d Axis
    {
        get 
        {
            // The axis placement is read from offset 0 as a gp_Ax22d, so it begins at the same
            // address that Location reads as the centre.
            Occt.gp_Ax22d __ret = Module1._ToNET((global::gp_Ax22d*)NativeInstance, false);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: void gp_Elips2d::SetXAxis(const gp_Ax2d& A)
    /// </summary>
    public Occt.gp_Ax2d XAxis
    {
        set 
        {
            global::gp_Elips2d* __nativeH__ = NativeInstance;
            global::gp_Ax2d* __value_value__ = Module1._ToCPP(value);
            // This is a write-only counterpart of SetXAxis and makes the same aogp call on the
            // same reinterpreted pointer.
            Module1.aogp((global::gp_Ax22d*)__nativeH__, __value_value__);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// C++: void gp_Elips2d::SetYAxis(const gp_Ax2d& A)
    /// </summary>
    public Occt.gp_Ax2d YAxis
    {
        set 
        {
            global::gp_Elips2d* __nativeH__ = NativeInstance;
            global::gp_Ax2d* __value_value__ = Module1._ToCPP(value);
            // This is a write-only counterpart of SetYAxis and calls aogq.
            Module1.aogq((global::gp_Ax22d*)__nativeH__, __value_value__);
            GC.KeepAlive(this);
        }
    }
    #endregion // Properties

    #region Additional Methods

    /// <summary>
    /// C++: void gp_Elips2d::Reverse()
    /// </summary>
    public void Reverse()
    {
        Module1.bhfp(NativeInstance);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// C++: bool gp_Elips2d::IsDirect() const
    /// </summary>
    public bool IsDirect
    {
        get 
        {
            bool __ret = Module1.aogv(NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: void gp_Elips2d::Mirror(const gp_Ax2d& A)
    /// </summary>
    public void Mirror(Occt.gp_Ax2d A)
    {
        global::gp_Elips2d* __nativeH__ = NativeInstance;
        global::gp_Ax2d* __A_value__ = Module1._ToCPP(A);
        // Both Mirror overloads call byxr. The argument type, axis or point, decides which native
        // overload runs.
        Module1.byxr(__nativeH__, __A_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Elips2d::Mirror(const gp_Pnt2d& P)
    /// </summary>
    public void Mirror(Occt.gp_Pnt2d P)
    {
        global::gp_Elips2d* __nativeH__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        Module1.byxr(__nativeH__, __P_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Elips2d::Rotate(const gp_Pnt2d& P, const Standard_Real Ang)
    /// </summary>
    public void Rotate(Occt.gp_Pnt2d P, double Ang)
    {
        global::gp_Elips2d* __nativeH__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        // Rotate passes the object as a gp_Ax22d*, as the axis setters do. Scale and Transform
        // pass the ellipse pointer unchanged.
        Module1.bhdb((global::gp_Ax22d*)__nativeH__, __P_value__, Ang);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Elips2d::Scale(const gp_Pnt2d& P, const Standard_Real S)
    /// </summary>
    public void Scale(Occt.gp_Pnt2d P, double S)
    {
        global::gp_Elips2d* __nativeH__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        Module1.bhfq(__nativeH__, __P_value__, S);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Elips2d::Transform(const gp_Trsf2d& T)
    /// </summary>
    public void Transform(Occt.gp_Trsf2d T)
    {
        global::gp_Elips2d* __nativeH__ = NativeInstance;
        global::gp_Trsf2d* __T_value__ = Module1._ToCPP(T);
        Module1.bhfs(__nativeH__, __T_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Elips2d::Translate(const gp_Pnt2d& P1, const gp_Pnt2d& P2)
    /// </summary>
    public void Translate(Occt.gp_Pnt2d P1, Occt.gp_Pnt2d P2)
    {
        global::gp_Elips2d* __nativeH__ = NativeInstance;
        global::gp_Pnt2d* __P1_value__;
        global::gp_Pnt2d* __P2_value__ = Module1._ToCPP(P2);
        // Once both points are converted, the centre moves by P2 − P1: P2 is added and P1
        // subtracted for each coordinate at offsets 0 and 8. Radii and axis directions stay as
        // they are. Example: centre (0,0) with P1 (1,1) and P2 (4,3) ends at (3,2).
        __P1_value__ = Module1._ToCPP(P1);
        (*(double*)((byte*)__nativeH__ + 0)) += (*(double*)((byte*)__P2_value__ + 0));
        (*(double*)((byte*)__nativeH__ + 8)) += (*(double*)((byte*)__P2_value__ + 8));
        (*(double*)((byte*)__nativeH__ + 0)) -= (*(double*)((byte*)__P1_value__ + 0));
        (*(double*)((byte*)__nativeH__ + 8)) -= (*(double*)((byte*)__P1_value__ + 8));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Elips2d::Translate(const gp_Vec2d& V)
    /// </summary>
    public void Translate(Occt.gp_Vec2d V)
    {
        global::gp_Elips2d* __nativeH__ = NativeInstance;
        // The vector is read as a gp_XY, and its two doubles are added to the centre. Example:
        // centre (1,2) plus V (0.5,−1) gives (1.5,1).
        global::gp_XY* __V_value__ = (global::gp_XY*)Module1._ToCPP(V);
        (*(double*)((byte*)__nativeH__ + 0)) += (*(double*)((byte*)__V_value__ + 0));
        (*(double*)((byte*)__nativeH__ + 8)) += (*(double*)((byte*)__V_value__ + 8));
        GC.KeepAlive(this);
    }
    #endregion // Additional Methods
}

} // namespace Occt
