using System;
using System.Xml.Serialization;
using Occt;
using NativeHandles;

namespace Occt
{
/// <summary>
///<para>
/// Describes a line in 3D space.
/// A line is positioned in space with an axis (a gp_Ax1 object) which
/// gives the line its origin and direction. The Geom_Line line is then
/// created.
///</para>
/// </summary>
public unsafe partial class gp_Lin : NativeHandles.LinNativeObject
{
    /// <summary>
    /// convert instancePtr to value type
    /// </summary>
    public static new global::gp_Lin* To(System.IntPtr instancePtr)
    {
        global::gp_Lin* result;
        if (instancePtr == System.IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = (global::gp_Lin*)instancePtr.ToPointer();
        }
        return result;
    }
    /// <summary>
    /// Cast value type gp_Lin* to reference type gp_Lin
    /// </summary>
    public static new gp_Lin Cast(System.IntPtr instance, bool deleteOnFinalize)
    {
        gp_Lin result;
        if (instance == System.IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = new gp_Lin((global::gp_Lin*)instance.ToPointer(), deleteOnFinalize);
        }
        return result;
    }
    /// <summary>
    /// Cast value type gp_Lin* to reference type gp_Lin
    /// </summary>
    public static new gp_Lin Cast(System.IntPtr instance)
    {
        gp_Lin result;
        if (instance == System.IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = new gp_Lin((global::gp_Lin*)instance.ToPointer());
        }
        return result;
    }
    public override object Clone()
    {
        // Shares the native line; it is not a deep copy.
        return new gp_Lin((global::gp_Lin*)NativeInstance, false);
    }
    /// <summary>
    ///<para>
    /// Reverses the unit vector of this line.
    ///</para>
    /// </summary>
    public void Reverse()
    {
        // Offset 24 holds the direction, right after the three location doubles; negating each
        // part keeps it a unit vector.
        global::gp_Dir* direction = (global::gp_Dir*)((byte*)NativeInstance + 24);
        *(double*)direction = -*(double*)direction;
        *(double*)((byte*)direction + 8) = -*(double*)((byte*)direction + 8);
        *(double*)((byte*)direction + 16) = -*(double*)((byte*)direction + 16);
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Returns the unit vector of this line.
    ///</para>
    /// </summary>
    public gp_Dir Direction
    {
        get
        {
            // Reads the direction from offset 24 in place.
            gp_Dir result = Module1._ToNET((global::gp_Dir*)((byte*)NativeInstance + 24), false);
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Returns the location point of this line. 
    ///</para>
    /// </summary>
    public gp_Pnt Location
    {
        get
        {
            // The location is the first three doubles of the line.
            gp_Pnt result = Module1._ToNET((global::gp_Pnt*)NativeInstance, false);
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Returns the location point and the unit vector of this line.
    ///</para>
    /// </summary>
    public gp_Ax1 Position
    {
        get
        {
            gp_Ax1 result = Module1._ToNET((global::gp_Ax1*)NativeInstance, false);
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Computes the angular value, in radians, between two lines (<me> and Other). The value of the result is between 0 and PI.
    ///</para>
    /// </summary>
    public double Angle(gp_Lin Other)
    {
        // Compares only the two direction fields at offset 24 of each line, so the result lies in
        // [0, PI] whatever the locations are.
        double result = Module1.bywl((global::gp_Dir*)((byte*)NativeInstance + 24), (global::gp_Dir*)((byte*)(Module1._ToCPP(Other)) + 24));
        GC.KeepAlive(this);
        return result;
    }
    /// <summary>
    ///<para>
    /// Returns True if the distance between the point P and this
    /// line &lt;me> is lower or equal to LinearTolerance.
    ///</para>
    /// </summary>
    public bool Contains(gp_Pnt P, double LinearTolerance)
    {
        // A point counts as on the line when its distance is at most the tolerance, including
        // exactly equal, e.g. distance 0.001 with tolerance 0.001 is true.
        bool result = Module1.aorf(((global::gp_Lin*)NativeInstance), Module1._ToCPP(P)) <= LinearTolerance;
        GC.KeepAlive(this);
        return result;
    }
    /// <summary>
    ///<para>
    /// Computes the distance between two lines.
    ///</para>
    /// </summary>
    public double Distance(gp_Lin Other)
    {
        double result = Module1.aorf(((global::gp_Lin*)NativeInstance), Module1._ToCPP(Other));
        GC.KeepAlive(this);
        return result;
    }
    /// <summary>
    ///<para>
    /// Computes the distance between the point P and a line.
    ///</para>
    /// </summary>
    public double Distance(gp_Pnt P)
    {
        double result = Module1.aorf(((global::gp_Lin*)NativeInstance), Module1._ToCPP(P));
        GC.KeepAlive(this);
        return result;
    }
    /// <summary>
    ///<para>
    /// Computes the square distance between two lines.
    ///</para>
    /// </summary>
    public double SquareDistance(gp_Lin Other)
    {
        // Squares the line-to-line distance, e.g. 3 gives 9.
        double a1 = Module1.aorf(((global::gp_Lin*)NativeInstance), Module1._ToCPP(Other));
        double result = a1 * a1;
        GC.KeepAlive(this);
        return result;
    }
    /// <summary>
    ///<para>
    /// Computes the square distance between a line and the point P.
    ///</para>
    /// </summary>
    public double SquareDistance(gp_Pnt P)
    {
        // Computed directly by native code, so no square root is taken and undone.
        double result = Module1.bhhc(((global::gp_Lin*)NativeInstance), Module1._ToCPP(P));
        GC.KeepAlive(this);
        return result;
    }
    /// <summary>
    ///<para>
    /// Performs the symmetrical transformation of a
    /// line with respect to a plane. The axis placement
    /// A2 locates the plane of the symmetry.
    ///</para>
    /// </summary>
    public void Mirror(gp_Ax2 A2)
    {
        // All three Mirror overloads go through one native entry, picked by the argument type.
        Module1.byyk(((global::gp_Lin*)NativeInstance), Module1._ToCPP(A2));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Performs the symmetrical transformation of a
    /// line with respect to an axis placement which
    /// is the axis of the symmetry.
    ///</para>
    /// </summary>
    public void Mirror(gp_Ax1 A1)
    {
        Module1.byyk(((global::gp_Lin*)NativeInstance), Module1._ToCPP(A1));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Performs the symmetrical transformation of a
    /// line with respect to the point P which is the
    /// center of the symmetry.
    ///</para>
    /// </summary>
    public void Mirror(gp_Pnt P)
    {
        Module1.byyk(((global::gp_Lin*)NativeInstance), Module1._ToCPP(P));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Rotates a line. A1 is the axis of the rotation.
    /// Ang is the angular value of the rotation in radians.
    ///</para>
    /// </summary>
    public void Rotate(gp_Ax1 A1, double Ang)
    {
        // Rotates the axis at the start of the line, both location and direction together.
        Module1.bhcj(((global::gp_Ax1*)NativeInstance), Module1._ToCPP(A1), Ang);
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Scales a line. S is the scaling value.
    ///</para>
    /// </summary>
    public void Scale(gp_Pnt P, double S)
    {
        global::gp_Lin* this_ = (global::gp_Lin*)this.NativeInstance;
        // Scales only the location point about P; a direction has no length to scale.
        Module1.bhci(((global::gp_Pnt*)this_), Module1._ToCPP(P), S);
        // A negative factor reverses orientation, so the direction is negated to match, e.g. S =
        // -2 flips (0,0,1) to (0,0,-1).
        if (S < 0.0)
        {
            global::gp_Dir* direction = (global::gp_Dir*)((byte*)this_ + 24);
            *(double*)direction = -*(double*)direction;
            *(double*)((byte*)direction + 8) = -*(double*)((byte*)direction + 8);
            *(double*)((byte*)direction + 16) = -*(double*)((byte*)direction + 16);
        }
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Transforms a line with the transformation T from class Trsf.
    ///</para>
    /// </summary>
    public void Transform(gp_Trsf T)
    {
        global::gp_Lin* this_ = (global::gp_Lin*)this.NativeInstance;
        global::gp_Trsf* t = (global::gp_Trsf*)(Module1._ToCPP(T));
        // The point and the direction are transformed separately because a direction ignores the
        // translation part.
        Module1.bxja(((global::gp_Pnt*)this_), t);
        Module1.bxjb(((global::gp_Dir*)((byte*)this_ + 24)), t);
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Translates a line from the point P1 to the point P2.
    ///</para>
    /// </summary>
    public void Translate(gp_Pnt P1, gp_Pnt P2)
    {
        // Only the location moves; the direction stays fixed.
        Module1.bhch(((global::gp_Pnt*)NativeInstance), Module1._ToCPP(P1), Module1._ToCPP(P2));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Translates a line in the direction of the vector V.
    /// The modulus of the translation is the vector's modulus.
    ///</para>
    /// </summary>
    public void Translate(gp_Vec V)
    {
        // Adds the vector to the location in place, e.g. (1,1,1) plus (0,2,0) gives (1,3,1).
        global::gp_Lin* this_ = (global::gp_Lin*)this.NativeInstance;
        global::gp_XYZ* anXYZ = (global::gp_XYZ*)(Module1._ToCPP(V));
        *(double*)this_ = *(double*)anXYZ + *(double*)this_;
        *(double*)((byte*)this_ + 8) = *(double*)((byte*)anXYZ + 8) + *(double*)((byte*)this_ + 8);
        *(double*)((byte*)this_ + 16) = *(double*)((byte*)anXYZ + 16) + *(double*)((byte*)this_ + 16);
        GC.KeepAlive(this);
    }
}
}
