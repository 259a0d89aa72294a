/*
 * Wraps a native 2D line stored as a location point (doubles at byte offsets 0 and 8) followed by
 * a direction (doubles at offsets 16 and 24). Reverse and both Translate overloads edit those
 * doubles in place. Location, Position and Direction build wrappers from pointers into the same
 * memory. Angle, the distance queries and the transforms pass the line pointer, or its offset-16
 * direction, to Module1 entry points. LineHandleBase and LineHandle follow the hyperbola handles'
 * ownership model: an owning flag, release through DeleteInstance calling Module1.bpiv, and
 * disposal that clears both pointer and flag so a second disposal does nothing.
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
/// class gp_Lin2d
/// </summary>
public unsafe partial class gp_Lin2d : NativeHandles.LineHandle 
{    
    #region Constants

    #endregion // Constants

    #region Constructor

    /// <summary>
    /// 将IntPtr转换为C++对象指针
    /// </summary>
    public static unsafe global::gp_Lin2d* To(System.IntPtr instancePtr)
    {
        // A zero handle becomes null. Any other value is reinterpreted as the native line pointer
        // exactly as given.
        if(instancePtr == System.IntPtr.Zero) return null;
        return (global::gp_Lin2d*) instancePtr.ToPointer();
    }

    /// <summary>
    /// C# wrapper, 通过C++对象来构建.net的实例
    /// </summary>
    public static unsafe Occt.gp_Lin2d Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        // A zero handle yields a null wrapper. Otherwise the pointer and the ownership flag go to
        // the constructor together.
        if(instance == System.IntPtr.Zero) return null;
        return new Occt.gp_Lin2d((global::gp_Lin2d*) instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary>
    /// C# wrapper, 通过C++对象来构建.net的实例
    /// </summary>
    public static unsafe Occt.gp_Lin2d Cast(System.IntPtr instance)
    {
        // No flag is passed. LineHandleBase's pointer-only constructor takes ownership.
        if(instance == System.IntPtr.Zero) return null;
        return new Occt.gp_Lin2d((global::gp_Lin2d*) instance.ToPointer());
    }

    #endregion // Constructor
    
    #region Methods

    #region TELBENIX

    /// <summary>
    /// 克隆对象, 返回新的对象
    /// </summary>
    public override object Clone()
    {
        // The clone wraps the same native line with a false flag, so edits made through either
        // wrapper are visible through both.
        return new Occt.gp_Lin2d(this.NativeInstance, false);
    }

    #endregion // TELBENIX

    #endregion // Methods

    #region Properties

    #endregion // Properties

    #region Additional Methods

    /// <summary>
    /// C++: void gp_Lin2d::Reverse()
    /// </summary>
    public void Reverse()
    {
        // Both direction components at offset 16 are negated, and the location stays put. Example:
        // (0.6,0.8) becomes (−0.6,−0.8), and reversing twice restores the original.
        global::gp_Dir2d* __this__ = (global::gp_Dir2d*)(((byte*)NativeInstance) + 16);
        (*(double*)((byte*)__this__ + 0)) = -(*(double*)((byte*)__this__ + 0));
        (*(double*)((byte*)__this__ + 8)) = -(*(double*)((byte*)__this__ + 8));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: const gp_Dir2d& gp_Lin2d::Direction() const
    /// </summary>
    public Occt.gp_Dir2d Direction
    {
        get 
        {
            // The direction wrapper is built from a pointer to offset 16 inside this line, with a
            // false flag.
            Occt.gp_Dir2d __ret = Module1._ToNET((global::gp_Dir2d*)(((byte*)NativeInstance) + 16), false);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: const gp_Pnt2d& gp_Lin2d::Location() const
    /// </summary>
    public Occt.gp_Pnt2d Location
    {
        get 
        {
            // The location is the pair of doubles at offset 0, the same fields Translate shifts.
            Occt.gp_Pnt2d __ret = Module1._ToNET((global::gp_Pnt2d*)NativeInstance, false);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: const gp_Ax2d& gp_Lin2d::Position() const
    /// </summary>
    public Occt.gp_Ax2d Position
    {
        get 
        {
            // Position reads the same start address as a gp_Ax2d, so it spans the location at
            // offset 0 and the direction at offset 16.
            Occt.gp_Ax2d __ret = Module1._ToNET((global::gp_Ax2d*)NativeInstance, false);
            GC.KeepAlive(this);
            return __ret;
        }
    }

    /// <summary>
    /// C++: Standard_Real gp_Lin2d::Angle(const gp_Lin2d& Other) const
    /// </summary>
    public double Angle(Occt.gp_Lin2d Other)
    {
        double __ret;
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Lin2d* __Other_value__ = Module1._ToCPP(Other);
        // Only the two directions, at offset 16 of each line, reach bywx. The locations play no
        // part in the angle.
        __ret = Module1.bywx((global::gp_Dir2d*)(((byte*)__this__) + 16), (global::gp_Dir2d*)(((byte*)__Other_value__) + 16));
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// C++: Standard_Boolean gp_Lin2d::Contains(const gp_Pnt2d& P, const Standard_Real LinearTolerance) const
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(Occt.gp_Pnt2d P, double LinearTolerance)
    {
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        // Containment is a distance test. The point's distance from bhhj, the same call
        // Distance(gp_Pnt2d) makes, is compared with <=, so a point exactly at the tolerance
        // counts as on the line. Example: distance 0.01 with tolerance 0.01 gives true, and 0.02
        // gives false.
        bool __ret = Module1.bhhj(__this__, __P_value__) <= LinearTolerance;
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// C++: Standard_Real gp_Lin2d::Distance(const gp_Lin2d& Other) const
    /// </summary>
    public double Distance(Occt.gp_Lin2d Other)
    {
        double __ret;
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Lin2d* __Other_value__ = Module1._ToCPP(Other);
        // Both Distance overloads call bhhj. The argument type, line or point, decides the native
        // overload.
        __ret = Module1.bhhj(__this__, __Other_value__);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// C++: Standard_Real gp_Lin2d::Distance(const gp_Pnt2d& P) const
    /// </summary>
    public double Distance(Occt.gp_Pnt2d P)
    {
        double __ret;
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        __ret = Module1.bhhj(__this__, __P_value__);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// C++: Standard_Real gp_Lin2d::SquareDistance(const gp_Lin2d& Other) const
    /// </summary>
    public double SquareDistance(Occt.gp_Lin2d Other)
    {
        double __ret;
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Lin2d* __Other_value__ = Module1._ToCPP(Other);
        // Both SquareDistance overloads call bhhk, again choosing by argument type.
        __ret = Module1.bhhk(__this__, __Other_value__);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// C++: Standard_Real gp_Lin2d::SquareDistance(const gp_Pnt2d& P) const
    /// </summary>
    public double SquareDistance(Occt.gp_Pnt2d P)
    {
        double __ret;
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        __ret = Module1.bhhk(__this__, __P_value__);
        GC.KeepAlive(this);
        return __ret;
    }

    /// <summary>
    /// C++: void gp_Lin2d::Mirror(const gp_Ax2d& A)
    /// </summary>
    public void Mirror(Occt.gp_Ax2d A)
    {
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Ax2d* __A_value__ = Module1._ToCPP(A);
        // Both Mirror overloads call byym with the line pointer unchanged.
        Module1.byym(__this__, __A_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Lin2d::Mirror(const gp_Pnt2d& P)
    /// </summary>
    public void Mirror(Occt.gp_Pnt2d P)
    {
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        Module1.byym(__this__, __P_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Lin2d::Scale(const gp_Pnt2d& P, const Standard_Real S)
    /// </summary>
    public void Scale(Occt.gp_Pnt2d P, double S)
    {
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Pnt2d* __P_value__ = Module1._ToCPP(P);
        // Scale passes the line as a gp_Ax2d*, the same reinterpretation Position uses.
        Module1.byww((global::gp_Ax2d*)__this__, __P_value__, S);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Lin2d::Transform(const gp_Trsf2d& T)
    /// </summary>
    public void Transform(Occt.gp_Trsf2d T)
    {
        global::gp_Trsf2d* __T_value__;
        global::gp_Lin2d* __this__ = NativeInstance;
        __T_value__ = Module1._ToCPP(T);
        // The transform is applied in two native steps with the same converted T: byws moves the
        // location point at offset 0, then bywr turns the direction at offset 16.
        Module1.byws((global::gp_Pnt2d*)__this__, __T_value__);
        Module1.bywr((global::gp_Dir2d*)(((byte*)__this__) + 16), __T_value__);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Lin2d::Translate(const gp_Pnt2d& P1, const gp_Pnt2d& P2)
    /// </summary>
    public void Translate(Occt.gp_Pnt2d P1, Occt.gp_Pnt2d P2)
    {
        global::gp_Lin2d* __this__ = NativeInstance;
        global::gp_Pnt2d* __P1_value__;
        global::gp_Pnt2d* __P2_value__ = Module1._ToCPP(P2);
        // With both points converted, only the location moves, by P2 − P1, and the direction is
        // untouched. Example: location (2,−1), P1 (0,0) and P2 (1,1) give (3,0).
        __P1_value__ = Module1._ToCPP(P1);
        (*(double*)((byte*)__this__ + 0)) += (*(double*)((byte*)__P2_value__ + 0));
        (*(double*)((byte*)__this__ + 8)) += (*(double*)((byte*)__P2_value__ + 8));
        (*(double*)((byte*)__this__ + 0)) -= (*(double*)((byte*)__P1_value__ + 0));
        (*(double*)((byte*)__this__ + 8)) -= (*(double*)((byte*)__P1_value__ + 8));
        GC.KeepAlive(this);
    }

    /// <summary>
    /// C++: void gp_Lin2d::Translate(const gp_Vec2d& V)
    /// </summary>
    public void Translate(Occt.gp_Vec2d V)
    {
        global::gp_Lin2d* __this__ = NativeInstance;
        // The vector, read as a gp_XY, is added to the location doubles at offsets 0 and 8.
        global::gp_XY* __V_value__ = (global::gp_XY*)Module1._ToCPP(V);
        (*(double*)((byte*)__this__ + 0)) += (*(double*)((byte*)__V_value__ + 0));
        (*(double*)((byte*)__this__ + 8)) += (*(double*)((byte*)__V_value__ + 8));
        GC.KeepAlive(this);
    }
    #endregion // Additional Methods
}

} // namespace Occt

namespace NativeHandles
{
    public abstract class LineHandleBase : IDisposable, ICloneable 
    {
        /// <summary>
        /// This raw pointer to the native line is null once disposed or detached. Equality and
        /// hashing use it.
        /// </summary>
        [XmlIgnore] protected unsafe global::gp_Lin2d* _NativeInstance;

        /// <summary>
        /// This flag decides whether DestroyNative, SetInstance and the NativeInstancePtr setter
        /// free the held line through DeleteInstance.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false lets the wrapper share a line that is freed elsewhere, as Clone's wrappers
        /// do.
        /// </summary>
        public unsafe LineHandleBase(global::gp_Lin2d* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The pointer-only form assumes ownership.
        /// </summary>
        public unsafe LineHandleBase(global::gp_Lin2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void DestroyNative()
        {
            // Release happens once: a null pointer skips it. Afterwards the flag and the pointer
            // are cleared, so the finalizer or a repeated Dispose finds nothing to do.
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
        /// DeleteInstance releases the current native line, when this wrapper owns it and the new
        /// pointer differs, before the new pointer is stored.
        /// </summary>
        public unsafe void SetInstance(global::gp_Lin2d* instance)
        {
            // The flag is not changed here, so an owning wrapper goes on to own, and later free,
            // the new pointer too.
            if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)][XmlIgnore]
        public unsafe IntPtr NativeInstancePtr 
        {
            get 
            {
                // A null pointer gives IntPtr.Zero.
                IntPtr __v__ = new System.IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return __v__;
            }
            set 
            {
                global::gp_Lin2d* __result__;
                // Zero detaches the wrapper, and an owned line is freed before the pointer is
                // cleared.
                if(value == IntPtr.Zero) __result__ = null;
                else __result__ = (global::gp_Lin2d*) value.ToPointer();
                // The previous native line is released, when this wrapper owns it and the new
                // pointer differs, before the new value is adopted.
                if(_DeleteOnFinalize && __result__ != _NativeInstance) DeleteInstance();
                _NativeInstance = __result__;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::gp_Lin2d* To(IntPtr intPtr)
        {
            if(intPtr == IntPtr.Zero) return null;
            return (global::gp_Lin2d*) intPtr.ToPointer();
        }

        /// <summary>
        /// 克隆对象, 返回新的对象
        /// </summary>
        public virtual object Clone()
        {
            // The base returns null, and gp_Lin2d overrides it.
            return null;
        }

        [XmlIgnore][Browsable(false)]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [XmlIgnore][Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            // This is true whenever no pointer is held, including after NativeInstancePtr is set
            // to Zero.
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
                // Clearing the flag hands responsibility for freeing the native line to other
                // code. Setting it makes this wrapper free the line on dispose or finalization.
                _DeleteOnFinalize = value; 
            }
        }

        public unsafe override bool Equals(object obj)
        {
            if(object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Only objects of this runtime type or a subtype can match, and they match by native
            // pointer, so two wrappers over one line are equal.
            if(GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((LineHandleBase) obj)._NativeInstance);
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // Pointers are truncated to 32 bits, so wrappers that are equal share a hash.
            return unchecked((int)(long)_NativeInstance);
        }

        public enum InitMode
        {
            Uninitialized,
        }

        protected virtual void DeleteInstance()
        {
            // This throws unless overridden. LineHandle supplies the override.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is ignored, and both disposal routes release the same way.
            DestroyNative();
        }

        public void Dispose() 
        { 
            Dispose(true);
            // The finalizer is suppressed because the native line has already been released or
            // dropped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~LineHandleBase()
        {
            // This frees an owned native line that was never disposed explicitly.
            Dispose(false);
        }
    }
}

namespace NativeHandles
{
    public abstract partial class LineHandle : LineHandleBase 
    {
        protected override unsafe void DeleteInstance()
        {
            global::gp_Lin2d* __nativeH__ = _NativeInstance;
            // Nothing is freed when the pointer is null. It is cleared right after Module1.bpiv,
            // the same release call HyperbolaHandle uses, so this field cannot pass the same
            // pointer to bpiv again.
            if (__nativeH__ != null)
            {
                Module1.bpiv((void*)__nativeH__);
                _NativeInstance = null;
            }
        }
    }
}
