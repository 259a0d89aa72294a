using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;
using NativeHandles;

namespace Occt
{
/// <summary>
///<para>
/// Describes a branch of hyperbola in 3D space.
/// A hyperbola is defined by both its major axis (whose length, major radius,
/// is the distance between the apexes of the two branches of the hyperbola)
/// and its non-real axis (whose imaginary length, minor radius,
/// is the distance between the vertex of one branch of the hyperbola
/// and the two points of intersection of the directrices of the branches).
/// The major radius corresponds to the radius of the real circle of the
/// equivalent cone of the hyperbola,
/// and the minor radius corresponds to the radius of an imaginary circle of
/// that cone.
/// Note: In the elementary analytical geometry of 2D space,
/// a hyperbola is defined as a conic section.
/// However, in 3D space, it is fully defined as a curve.
/// The local coordinate system of Hypr has the center of the hyperbola as its
/// origin, with the directions MainDirection, and MainDirection ^ MainNormal
/// providing the X and Y axes, and MainNormal giving the direction normal to
/// the plane containing the hyperbola.
/// Note: <br></br>
///  -	The major axis is the axis of the geometric structure generated
/// by this hyperbola in 3D space.<br></br>
///  -	The X axis of the local coordinate system (which also provides the direction
/// of the semi-axis Geom_Hyperbola::MajorRadius) confuses the major axis
/// of the hyperbola with the real axis of its branches.
/// By varying the eccentricity of the conic, you can perform geometric transformations such as:<br></br>
///  -	inverting the branch orientation, to match the opposite slopes of the asymptotes, and<br></br>
///  -	swapping the real and imaginary axes of the conic,<br></br>
/// while retaining the major axis and local coordinate system of the initial hyperbola.
///</para>
/// </summary>
public unsafe partial class gp_Hypr : NativeHandles.HyprNativeObject
{
    /// <summary>
    /// convert instancePtr to value type
    /// </summary>
    public static new global::gp_Hypr* To(System.IntPtr instancePtr)
    {
        // A zero pointer maps to null, and any other value is cast with no type check.
        global::gp_Hypr* result;
        if (instancePtr == System.IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = (global::gp_Hypr*)instancePtr.ToPointer();
        }
        return result;
    }
    /// <summary>
    /// Cast value type gp_Hypr* to reference type gp_Hypr
    /// </summary>
    public static new gp_Hypr Cast(System.IntPtr instance, bool deleteOnFinalize)
    {
        // Returns null for a zero pointer. Otherwise deleteOnFinalize decides whether this wrapper
        // frees the native memory.
        gp_Hypr result;
        if (instance == System.IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = new gp_Hypr((global::gp_Hypr*)instance.ToPointer(), deleteOnFinalize);
        }
        return result;
    }
    /// <summary>
    /// Cast value type gp_Hypr* to reference type gp_Hypr
    /// </summary>
    public static new gp_Hypr Cast(System.IntPtr instance)
    {
        gp_Hypr result;
        if (instance == System.IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            // With no flag given the new wrapper owns the native object.
            result = new gp_Hypr((global::gp_Hypr*)instance.ToPointer());
        }
        return result;
    }
    public override object Clone()
    {
        // The clone shares the native pointer, so changes show through both wrappers.
        return new gp_Hypr((global::gp_Hypr*)NativeInstance, false);
    }
    /// <summary>
    ///<para>
    /// Returns the main axis of the hyperbola<me>;
    /// It is the axis perpendicular to the plane containing
    /// the hyperbola passing through the center of the hyperbola
    ///</para>
    /// </summary>
    public gp_Ax1 Axis
    {
        get
        {
            gp_Ax1 result = Module1._ToNET((global::gp_Ax1*)NativeInstance, false);
            GC.KeepAlive(this);
            return result;
        }
        
        set
        {
            // Replaces the coordinate system stored at the start of the native object.
            Module1.aoqo(((global::gp_Ax2*)NativeInstance), Module1._ToCPP(value));
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    ///<para>
    /// Returns the eccentricity of the hyperbola.
    ///</para>
    /// </summary>
    public double Eccentricity
    {
        get
        {
            double result = Module1.bpkd(((global::gp_Hypr*)NativeInstance));
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Returns the distance between the 2 focus of the hyperbola.
    ///</para>
    /// </summary>
    public double Focal
    {
        get
        {
            // Distance between the foci is 2 * sqrt(major^2 + minor^2), e.g. radii 3 and 4 give 2
            // * 5 = 10.
            global::gp_Hypr* this_ = (global::gp_Hypr*)this.NativeInstance;
            // Unlike the ellipse the squares are added, so any radii give a real result.
            double result = (double)((System.Math.Sqrt((*(double*)((byte*)this_ + 96) * *(double*)((byte*)this_ + 96) + *(double*)((byte*)this_ + 104) * *(double*)((byte*)this_ + 104))) * 2));
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Returns the center of the hyperbola.
    ///</para>
    /// </summary>
    public gp_Pnt Location
    {
        get
        {
            gp_Pnt result = Module1._ToNET((global::gp_Pnt*)NativeInstance, false);
            GC.KeepAlive(this);
            return result;
        }
        set {
            // Moves the center only; the axes and the radii are kept.
            Module1.aoqw(((global::gp_Hypr*)NativeInstance), Module1._ToCPP(value));
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    ///<para>
    /// Modifies this hyperbola, by redefining its major radius.
    ///if R &lt; 0, raises ConstructionError.
    ///Exceptions:ConstructionError if R &lt; 0.0 or R &lt; MinorRadius.
    ///</para>
    /// </summary>
    public double MajorRadius
    {
        get
        {
            // Offset 96 holds the major radius and offset 104 the minor radius, the same as in the
            // ellipse.
            double result = *(double*)((byte*)NativeInstance + 96);
            GC.KeepAlive(this);
            return result;
        }
        
        set
        {
            // Range checks happen in native code; the getter reads the field unchecked.
            Module1.bpkb(NativeInstance, value);
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    ///<para>
    /// Modifies this hyperbola, by redefining its minor radius.
    /// if R &lt; 0 raises ConstructionError.
    /// Exceptions:ConstructionError if R &lt; 0.0 
    ///</para>
    /// </summary>
    public double MinorRadius
    {
        get
        {
            double result = *(double*)((byte*)NativeInstance + 104);
            GC.KeepAlive(this);
            return result;
        }
        
        set
        {
            // Native code rejects negative values; per the summary there is no upper limit from
            // the major radius.
            Module1.bpkc(NativeInstance, value);
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    ///<para>
    /// Returns the value of the parameter on the major axis of the conic 
    /// which is at the distance Dist from the center
    /// of the conic. The computed parameter is positive for a parabola and
    /// for a branch of an hyperbola.
    ///</para>
    /// </summary>
    public double Parameter
    {
        get
        {
            // Computed natively, unlike the ellipse, which works the value out inline.
            double result = Module1.bpke(((global::gp_Hypr*)NativeInstance));
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Returns the local coordinates system of the hyperbola.
    ///</para>
    /// </summary>
    public gp_Ax2 Position
    {
        get
        {
            gp_Ax2 result = Module1._ToNET((global::gp_Ax2*)NativeInstance, false);
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Performs the symmetrical transformation of an
    /// hyperbola with respect to a plane. The axis
    /// placement A2 locates the plane of the symmetry.
    ///</para>
    /// </summary>
    public void Mirror(gp_Ax2 A2)
    {
        // All Mirror overloads share one native entry, told apart by the argument type.
        Module1.byyg(((global::gp_Hypr*)NativeInstance), Module1._ToCPP(A2));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Performs the symmetrical transformation of the
    /// conic with respect to an axis placement which is
    /// the axis of the symmetry.
    /// The position of the axis placement A1 defines the
    /// axis of symmetry. This transformation acts only on
    /// the local 2D coordinate system of the hyperbola,
    /// since the position of the plane of the hyperbola is
    /// modified.
    /// Warning
    /// Since the geometry of the conic curve does not
    /// allow a reversal of the parametrization, the local
    /// 2D coordinate systems giving this parametrization
    /// preserves its "trigonometric" sense. However, this
    /// trigonometric sense may be changed by the
    /// transformation, depending on the transformation
    /// given by the axis placement.
    ///</para>
    /// </summary>
    public void Mirror(gp_Ax1 A1)
    {
        Module1.byyg(((global::gp_Hypr*)NativeInstance), Module1._ToCPP(A1));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Performs the symmetrical transformation of the
    /// conic with respect to the point P which is the
    /// center of the symmetry.
    /// Warning
    /// Since the geometry of the conic curve does not
    /// allow a reversal of the parametrization, the local
    /// 2D coordinate systems giving this parametrization
    /// preserves its orientation ("trigonometric"
    /// sense). However, this orientation may be changed
    /// by the transformation.
    ///</para>
    /// </summary>
    public void Mirror(gp_Pnt P)
    {
        Module1.byyg(((global::gp_Hypr*)NativeInstance), Module1._ToCPP(P));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Rotates an hyperbola. A1 is the axis of the rotation.
    /// Ang is the angular value of the rotation in radians.
    ///</para>
    /// </summary>
    public void Rotate(gp_Ax1 A1, double Ang)
    {
        Module1.bhco(((global::gp_Ax2*)NativeInstance), Module1._ToCPP(A1), Ang);
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Scales an hyperbola. S is the scaling value applied to both minor and major radii  (S can be negative
    /// (central symetry) but not null (see Standard_ConstructionError exception).
    /// Raised if S &lt; Resolution from Standard.
    ///</para>
    /// </summary>
    public void Scale(gp_Pnt P, double S)
    {
        // Native code rejects an S too close to zero, while negative values are allowed and give a
        // central symmetry.
        Module1.bhgk(((global::gp_Hypr*)NativeInstance), Module1._ToCPP(P), S);
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Transforms an hyperbola with the transformation T from class Trsf.
    /// Warnings :
    /// If the scale factor of the transformation T is negative,
    /// the orientation of the conic is modified,
    /// so the orientation of the local 2D coordinate system giving
    /// the parametrization of the hyperbola is changed.
    ///</para>
    /// </summary>
    public void Transform(gp_Trsf T)
    {
        Module1.bhgm(((global::gp_Hypr*)NativeInstance), Module1._ToCPP(T));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Translates an hyperbola from the point P1 to the point P2.
    ///</para>
    /// </summary>
    public void Translate(gp_Pnt P1, gp_Pnt P2)
    {
        // Only the center moves; directions are unaffected by translation.
        Module1.bhch(((global::gp_Pnt*)NativeInstance), Module1._ToCPP(P1), Module1._ToCPP(P2));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Translates a hyperbola in the direction of the vector V.
    /// The modulus of the translation is the vector's modulus.
    ///</para>
    /// </summary>
    public void Translate(gp_Vec V)
    {
        // Adds the vector's components to the center in place, e.g. (0,0,0) plus (2,-1,5) gives
        // (2,-1,5).
        global::gp_Hypr* this_ = (global::gp_Hypr*)this.NativeInstance;
        global::gp_XYZ* anXYZ = (global::gp_XYZ*)(Module1._ToCPP(V));
        *(double*)this_ = *(double*)anXYZ + *(double*)this_;
        *(double*)((byte*)this_ + 8) = *(double*)((byte*)anXYZ + 8) + *(double*)((byte*)this_ + 8);
        *(double*)((byte*)this_ + 16) = *(double*)((byte*)anXYZ + 16) + *(double*)((byte*)this_ + 16);
        // Keeps the wrapper alive past the direct writes into native memory.
        GC.KeepAlive(this);
    }
}
}
