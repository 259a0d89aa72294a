using Occt;
using System;

namespace Occt
{
    /// <summary>
    /// I.E. 1
    /// F(s,t) = DirApp * DNormS
    /// DirApp = (Eye - Pt)
    /// DNormS = (D1uS^D1vS)
    /// 
    /// I.E. 2
    /// F(u,v) = DirApp.DNormS
    /// DirApp = dist(point(u,v), eye) * Abs(sin(angle(direction du bout))) = Dconst.
    /// 
    /// I.E. 3
    /// F(u,v) = DReper.DNormS
    ///  DReper = 1/Dconst2 * DirConst - DirApp.
    /// 
    /// I.E. 4
    /// F(u,v) = DNormlS.Direction - sin(Angle)
    /// 
    /// I.E. 5
    /// F(u,v) = (DirApp ^ Direction) . Dconst * DNormlS
    ///   = 0
    ///  
    /// I.E. 7 F(u,v) = DNormalS.Direction=0
    /// 
    /// I.E. 8  F(u,v) = DirApp.Direction + dist(point(u,v),eye).sin(angle) = 0
    /// </summary>
    public partial class Contap_SurfFunction : math_FunctionSetWithDerivatives
    {
        #region Methods

        /// <summary>
        /// Returns a pointer to the type Contap_SurfFunction instance.
        /// </summary>
        /// <param name="instancePtr">Type instance</param>
        public static unsafe global::Contap_SurfFunction* ToNative(IntPtr instancePtr) { if (instancePtr == IntPtr.Zero) { return null; } return (global::Contap_SurfFunction*)instancePtr.ToPointer(); }

        /// <summary>
        /// Cast from IntPtr to Contap_SurfFunction
        /// </summary>
        /// <param name="instance">Native instance</param>
        /// <param name="deleteOnFinalize">Has ownership</param>
        public static unsafe Contap_SurfFunction Cast(IntPtr instance, bool deleteOnFinalize) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_SurfFunction((global::Contap_SurfFunction*)instance.ToPointer(), deleteOnFinalize); } }

        /// <summary>
        /// Cast from IntPtr to Contap_SurfFunction
        /// </summary>
        /// <param name="instance">Native instance</param>
        public static unsafe Contap_SurfFunction Cast(IntPtr instance) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_SurfFunction((global::Contap_SurfFunction*)instance.ToPointer()); } }

        /// <summary>
        /// Creates a deep copy of the current instance.
        /// </summary>
        public override unsafe Object Clone() { return new Contap_SurfFunction(NativeInstance, false); }

        /// <summary>
        /// Sets the value of the tolerance used to locate the tangency points.
        /// </summary>
        public unsafe void Set(double Tolerance)
        {
            // The tolerance is clamped from below to 1e-12, so zero or negative input gives 1e-12;
            // for example Set(0) stores 1e-12 and Set(1e-6) stores 1e-6.
            var ToleranceOfZeroInSearch = Tolerance >= 1e-12 ? Tolerance : 1e-12;
            *(double*)((nint)this.NativeInstance + 88) = ToleranceOfZeroInSearch;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The root used in Newton.
        /// </summary>
        public unsafe double Root
        {
            get
            {
                // Root, Tolerance, Point, Eye, Direction and Angle are read from fixed byte
                // offsets (120, 88, 96, 48, 24, 72) in the native object; they must track the
                // native layout.
                var ret_val = *(double*)((nint)this.NativeInstance + 120);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the value of the tolerance used to locate the
        /// tangency points.
        /// </summary>
        public unsafe double Tolerance
        {
            get
            {
                // Reads the same slot that Set writes, so the value returned is always at least
                // 1e-12 once Set has been called.
                var ret_val = *(double*)((nint)this.NativeInstance + 88);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// The current 3d point.
        /// </summary>
        public unsafe gp_Pnt Point
        {
            get
            {
                // The point is converted from the native storage at offset 96; it reflects the
                // last evaluation done on the native side.
                var ret_val = Module1._ToNET((global::gp_Pnt*)((nint)this.NativeInstance + 96), false);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// True if root.
        /// </summary>
        public unsafe bool IsTangent
        {
            get
            {
                var ret_val = Module1.Contap_SurfFunction_IsTangent(this.NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// The oriented distance between current points .
        /// </summary>
        public unsafe gp_Vec Direction3d
        {
            get
            {
                var ret_val = Module1._ToNET(Module1.Contap_SurfFunction_Direction3d(this.NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// The oriented 2d distance between current points .
        /// </summary>
        public unsafe gp_Dir2d Direction2d
        {
            get
            {
                var ret_val = Module1._ToNET(Module1.Contap_SurfFunction_Direction2d(this.NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// returns the type of function
        /// </summary>
        public unsafe Contap_TFunction FunctionType
        {
            get
            {
                // The function type is read as an int at offset 16 and cast without validation.
                var ret_val = (Contap_TFunction)(*(int*)((nint)this.NativeInstance + 16));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Reading of the eye.
        /// </summary>
        public unsafe gp_Pnt Eye
        {
            get
            {
                var ret_val = Module1._ToNET((global::gp_Pnt*)((nint)this.NativeInstance + 48), false);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Reading of the direction.
        /// </summary>
        public unsafe gp_Dir Direction
        {
            get
            {
                var ret_val = Module1._ToNET((global::gp_Dir*)((nint)this.NativeInstance + 24), false);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// returns the sinus value.
        /// </summary>
        public unsafe double Angle
        {
            get
            {
                // Despite the name, the stored value is described as a sine, not an angle.
                var ret_val = *(double*)((nint)this.NativeInstance + 72);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the field mySurf.
        /// </summary>
        public unsafe Adaptor3d_Surface Surface
        {
            get
            {
                // Surface and PSurface read the same offset, so they return the same surface.
                var ret_val = Module1._ToNET((global::opencascade.NativeSurfaceAdaptor*)((nint)this.NativeInstance + 4));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the surface field.
        /// </summary>
        public unsafe Adaptor3d_Surface PSurface
        {
            get
            {
                var ret_val = Module1._ToNET((global::opencascade.NativeSurfaceAdaptor*)((nint)this.NativeInstance + 4));
                GC.KeepAlive(this);
                return ret_val;
            }
        }
        #endregion
    }

}
