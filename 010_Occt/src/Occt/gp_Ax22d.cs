using System;
using NativeHandles;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// Creates a right handed coordinate system on a two dimensional space with a
    /// symmetric geometry (as a pair of orthogonal axes).
    /// In addition to a gp_Ax22d data item an Ax22d coordinate system has four internal Real fields defining the geometry.
    /// </summary>
    public partial class gp_Ax22d : OwnedNativeAx22dObject
    {

        /// <summary>
        /// Maps a raw address to a typed native pointer, with IntPtr.Zero giving a null pointer.
        /// </summary>
        public new static unsafe global::gp_Ax22d* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero ? null : (global::gp_Ax22d*)instancePtr.ToPointer());
        }

        public static new unsafe gp_Ax22d Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Returns null for a zero handle; otherwise the wrapper takes ownership only if
            // deleteOnFinalize is true.
            return instance == IntPtr.Zero ? null : new gp_Ax22d((global::gp_Ax22d*)instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe gp_Ax22d Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new gp_Ax22d((global::gp_Ax22d*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The new wrapper shares this native instance instead of copying it.
            return new gp_Ax22d(NativeInstance, false);
        }

        public unsafe gp_Ax2d XAxis
        {
            get
            {
                var result = Module1._ToNET(Module1.gp_Ax22d_XAxis(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                var _this = NativeInstance;
                var value_ = Module1._ToCPP(value);
                Module1.aogp((global::gp_Ax22d*)_this, (global::gp_Ax2d*)value_);
                GC.KeepAlive(this);
            }
        }

        public unsafe gp_Ax2d YAxis
        {
            get
            {
                var result = Module1._ToNET(Module1.gp_Ax22d_YAxis(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                var _this = NativeInstance;
                var value_ = Module1._ToCPP(value);
                Module1.aogq((global::gp_Ax22d*)_this, (global::gp_Ax2d*)value_);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the "Location" point of <me>.
        /// </summary>

        public unsafe gp_Pnt2d Location
        {
            get
            {
                // The location point is read straight from offset 0 of the native layout.
                var result = Module1._ToNET((global::gp_Pnt2d*)NativeInstance, false);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Returns the local normalized (1,0) coordinates.
        /// </summary>

        public unsafe gp_Dir2d XDirection
        {
            get
            {
                // XDirection is read from byte offset 32 and YDirection from offset 16. The native
                // layout puts the location at 0 (two doubles), then the Y direction, then the X
                // direction.
                var result = Module1._ToNET((global::gp_Dir2d*)((IntPtr)NativeInstance + 32), false);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                var _this = NativeInstance;
                var value_ = Module1._ToCPP(value);
                Module1.bbgu((global::gp_Ax22d*)_this, (global::gp_Dir2d*)value_);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the local normalized (0,1) coordinates.
        /// </summary>

        public unsafe gp_Dir2d YDirection
        {
            get
            {
                // Offset 16 is the Y direction, which sits before X in the native layout.
                var result = Module1._ToNET((global::gp_Dir2d*)((IntPtr)NativeInstance + 16), false);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                var _this = NativeInstance;
                var value_ = Module1._ToCPP(value);
                Module1.bbgv((global::gp_Ax22d*)_this, (global::gp_Dir2d*)value_);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Performs the symmetrical transformation of a coordinate system with respect 
        /// to the axis <A>. A reflection about the axis "(A,Xdirection)"
        /// is equivalent to a reflection about the axis "XAxis". If Z=Xdirection ^ Ydirection ,
        /// the new coordinate system
        /// is right-handed. Therefore the self is modified: 
        /// 	a right-handed axis becomes a left-handed axis.
        /// </summary>

        public unsafe void Mirror(gp_Ax2d A)
        {
            var _this = NativeInstance;
            var A_ = Module1._ToCPP(A);
            Module1.bywq((global::gp_Ax22d*)_this, (global::gp_Ax2d*)A_);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Performs the symmetrical transformation of a coordinate system with respect
        /// to the Location point <P> of <me> is modified.
        /// </summary>

        public unsafe void Mirror(gp_Pnt2d P)
        {
            var _this = NativeInstance;
            var P_ = Module1._ToCPP(P);
            // The point overload goes through the same native entry as the axis overload; the
            // pointer type picks the native overload.
            Module1.bywq((global::gp_Ax22d*)_this, (global::gp_Pnt2d*)P_);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Rotates a coordinate system. <P> is the center of the rotation.
        /// <Ang> is the angle of the rotation in radians.
        /// self.Location is modified.
        /// </summary>

        public unsafe void Rotate(gp_Pnt2d P, double Ang)
        {
            var _this = NativeInstance;
            var P_ = Module1._ToCPP(P);
            Module1.bhdb((global::gp_Ax22d*)_this, (global::gp_Pnt2d*)P_, Ang);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Scales a coordinate system. 
        ///  <S> is the scaling value.
        /// If <S> is negative the symmetry with respect to <P> is performed. 
        ///  self.Location is modified.
        /// Raised if S = 0.0.
        /// </summary>

        public unsafe void Scale(gp_Pnt2d P, double S)
        {
            var _this = NativeInstance;
            var P_ = Module1._ToCPP(P);
            // Per the native contract, S equal to 0.0 raises, and a negative S also mirrors
            // through P.
            Module1.bhdc((global::gp_Ax22d*)_this, (global::gp_Pnt2d*)P_, S);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Transforms a coordinate system with a Trsf.
        /// </summary>

        public unsafe void Transform(gp_Trsf2d T)
        {
            var _this = NativeInstance;
            var T_ = Module1._ToCPP(T);
            Module1.bhdd((global::gp_Ax22d*)_this, (global::gp_Trsf2d*)T_);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Translates a coordinate system from the point <P1> to the point <P2>.
        /// self.Location is modified.
        /// </summary>

        public unsafe void Translate(gp_Pnt2d P1, gp_Pnt2d P2)
        {
            var _this = NativeInstance;
            var P2_ = Module1._ToCPP(P2);
            var P1_ = Module1._ToCPP(P1);
            ((double*)((IntPtr)_this + 0))[0] = ((double*)((IntPtr)_this + 0))[0] + ((double*)((IntPtr)P2_ + 0))[0];
            ((double*)((IntPtr)_this + 8))[0] = ((double*)((IntPtr)P2_ + 8))[0] + ((double*)((IntPtr)_this + 8))[0];
            ((double*)((IntPtr)_this + 0))[0] = ((double*)((IntPtr)_this + 0))[0] - ((double*)((IntPtr)P1_ + 0))[0];
            ((double*)((IntPtr)_this + 8))[0] = ((double*)((IntPtr)_this + 8))[0] - ((double*)((IntPtr)P1_ + 8))[0];
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Translates a coordinate system in the direction of the vector <V>.
        /// self.Location is modified.
        /// </summary>

        public unsafe void Translate(gp_Vec2d V)
        {
            var _this = NativeInstance;
            var V_ = (global::gp_XY*)Module1._ToCPP(V);
            ((double*)((IntPtr)_this + 0))[0] = ((double*)((IntPtr)_this + 0))[0] + ((double*)((IntPtr)V_ + 0))[0];
            ((double*)((IntPtr)_this + 8))[0] = ((double*)((IntPtr)V_ + 8))[0] + ((double*)((IntPtr)_this + 8))[0];
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            var type_ = obj.GetType();
            // An exact type match is required, so a subclass instance is never equal to a base
            // instance.
            if (this.GetType() != type_)
            {
                GC.KeepAlive(this);
                return false;
            }
            var right = (gp_Ax22d)obj;
            // Compares by value (location and both axes), unlike the base, which compares native
            // addresses.
            var result = this.Location.Equals(right.Location) && this.XAxis.Equals(right.XAxis) && this.YAxis.Equals(right.YAxis);
            GC.KeepAlive(this);
            return result;
        }

        public override int GetHashCode()
        {
            // XOR of the same three parts that Equals compares, so equal values hash the same.
            var result = (((Location.GetHashCode() ^ XAxis.GetHashCode()) ^ YAxis.GetHashCode()));
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Make identity transformation: Location at Origin, and so on.
        /// </summary>

        public static gp_Ax22d Identity
        {
            get
            {
                // A new instance is built on every read, so callers can change it without
                // affecting other callers.
                return new gp_Ax22d();
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(gp_Ax22d Left, gp_Ax22d Right)
        {
            // Two null references count as equal; exactly one null counts as unequal.
            if (object.ReferenceEquals(Left, null) && object.ReferenceEquals(Right, null))
                return true;
            if (!object.ReferenceEquals(Left, null) && !object.ReferenceEquals(Right, null))
                return Left.Equals(Right);
            else
                return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(gp_Ax22d Left, gp_Ax22d Right)
        {
            return !(Left == Right);
        }

        /// <summary>
        /// Translates a coordinate system normal to the normalized vector <V>.
        /// </summary>

        public static gp_Ax22d operator +(gp_Ax22d Left, gp_Vec2d Right)
        {
            return Left.Translated(Right);
        }

        /// <summary>
        /// Translates a coordinate system opposite normal to the normalized vector <V>.
        /// </summary>

        public static gp_Ax22d operator -(gp_Ax22d Left, gp_Vec2d Right)
        {
            // Subtraction is implemented as translation by the reversed vector.
            return Left.Translated(Right.Reversed);
        }

        /// <summary>
        /// Transform a coordinate system with the transformation <T>.
        /// </summary>

        public static gp_Ax22d operator *(gp_Ax22d Left, gp_Trsf2d Right)
        {
            return Left.Transformed(Right);
        }
    }
}
