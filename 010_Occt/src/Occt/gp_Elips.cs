using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;
using NativeHandles;

namespace Occt
{
/// <summary>
///<para>
/// Describes an ellipse in 3D space.
/// An ellipse is defined by its major and minor radii and positioned in space 
/// by a coordinates system (a gp_Ax2 object) as follows:
/// -	the origin of the coordinates system is the center of the ellipse,
/// -	the "main Direction" of the coordinate system gives the major axis
/// of the ellipse,
/// -	the "Direction" of the coordinates system gives the minor axis
/// of the ellipse.
/// The Geom_Ellipse ellipse is then created.
/// A conic is positioned in space by its local 2D coordinate system,
/// defined by a gp_Ax22d two-dimensional axis placement.
/// In the case of a hyperbola,
/// -	the           XAxis gives its major axis (real axis), and
/// -	the "YAxis gives its minor axis (imaginary axis). The
/// YAxis is a normal to the XAxis at the center of the hyperbola and
/// on its concave side.
/// In the case of a parabola,
/// -	the           XAxis gives its axis of symmetry (axis of revolution),
/// -	the YAxis gives its minor axis. The YAxis is the normal to
/// XAxis at the apex and  on the concave side of the parabola.
/// In each case the first axis corresponds to a major or minor radius and the
/// second axis to a minor radius on the major axis of the conic.
/// This implies that the parameter p for the parabola is expressed
/// only in the local descriptions as a distance.
///</para>
/// </summary>
public unsafe partial class gp_Elips : NativeHandles.FreeableNativeObject
{
    /// <summary>
    /// convert instancePtr to value type
    /// </summary>
    public static new global::gp_Elips* To(System.IntPtr instancePtr)
    {
        // A zero pointer maps to null, any other value is reinterpreted as-is without checking
        // that it really points at a gp_Elips.
        global::gp_Elips* result;
        if (instancePtr == System.IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = (global::gp_Elips*)instancePtr.ToPointer();
        }
        return result;
    }
    /// <summary>
    /// Cast value type gp_Elips* to reference type gp_Elips
    /// </summary>
    public static new gp_Elips Cast(System.IntPtr instance, bool deleteOnFinalize)
    {
        // Returns null for a zero pointer so callers can tell "no native object" apart from a
        // wrapper around one.
        gp_Elips result;
        if (instance == System.IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            // The wrapper takes the pointer as given; deleteOnFinalize decides whether disposing
            // this wrapper frees the native memory.
            result = new gp_Elips((global::gp_Elips*)instance.ToPointer(), deleteOnFinalize);
        }
        return result;
    }
    /// <summary>
    /// Cast value type gp_Elips* to reference type gp_Elips
    /// </summary>
    public static new gp_Elips Cast(System.IntPtr instance)
    {
        gp_Elips result;
        if (instance == System.IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            // The single-argument constructor leaves release of the native memory to this
            // wrapper's default rule.
            result = new gp_Elips((global::gp_Elips*)instance.ToPointer());
        }
        return result;
    }
    /// <summary>
    /// The clone wraps the same native pointer rather than copying the ellipse, so both wrappers
    /// see each other's changes.
    /// </summary>
    public override object Clone()
    {
        return new gp_Elips((global::gp_Elips*)NativeInstance, false);
    }
    /// <summary>
    ///<para>
    /// Computes the area of the ellipse.
    ///</para>
    /// </summary>
    public double Area
    {
        get
        {
            // Offset 96 holds the major radius and offset 104 the minor radius; the same layout is
            // read by the other radius members.
            global::gp_Elips* this_ = (global::gp_Elips*)this.NativeInstance;
            // Area is pi times both radii, e.g. radii 3 and 2 give 6 * pi, about 18.85.
            double result = (*(double*)((byte*)this_ + 96) * System.Math.PI * *(double*)((byte*)this_ + 104));
            // Keeps the wrapper alive until the raw native reads finish, so a finalizer cannot
            // free the memory mid-read.
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Returns the main axis of the ellipse <me>;
    /// it is the axis perpendicular to the        plane containing the ellipse,
    /// passing through the center of the ellipse.
    ///</para>
    /// </summary>
    public gp_Ax1 Axis
    {
        get
        {
            // The axis is read straight from the start of the native object, which begins with its
            // coordinate system.
            gp_Ax1 result = Module1._ToNET((global::gp_Ax1*)NativeInstance, false);
            GC.KeepAlive(this);
            return result;
        }
        
        set
        {
            // Setting the axis changes the whole coordinate system at the start of the object, not
            // only a stored copy.
            Module1.aoqo(((global::gp_Ax2*)NativeInstance), Module1._ToCPP(value));
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    ///<para>
    /// Returns the eccentricity of the ellipse between 0.0 and 1.0
    /// If f is the distance between the center of the ellipse and the Focus
    /// and MajorRadius is the major radius then the eccentricity e is : e = f / MajorRadius
    /// Note: If MajorRadius = MinorRadius Eccentricity = 0.0
    ///</para>
    /// </summary>
    public double Eccentricity
    {
        get
        {
            double result = Module1.aoqs(((global::gp_Elips*)NativeInstance));
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Returns the distance between the 2 focus of the ellipse.
    ///</para>
    /// </summary>
    public double Focal
    {
        get
        {
            // Distance between the foci is 2 * sqrt(major^2 - minor^2), e.g. radii 5 and 3 give 2
            // * 4 = 8.
            global::gp_Elips* this_ = (global::gp_Elips*)this.NativeInstance;
            // If the minor radius ever exceeded the major one the root argument would be negative
            // and the result NaN; the radius setters' rule minor <= major keeps it real.
            double result = (double)((System.Math.Sqrt((*(double*)((byte*)this_ + 96) * *(double*)((byte*)this_ + 96) - *(double*)((byte*)this_ + 104) * *(double*)((byte*)this_ + 104))) * 2));
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Returns the center of the ellipse.
    ///</para>
    /// </summary>
    public gp_Pnt Location
    {
        get
        {
            // The center is the first three doubles of the native object, the origin of its
            // coordinate system.
            gp_Pnt result = Module1._ToNET((global::gp_Pnt*)NativeInstance, false);
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Modifies this ellipse, by redefining its major radius.
    /// raises ConstructionError if r &lt; 0.0 or r &lt; MinorRadius
    ///</para>
    /// </summary>
    public double MajorRadius
    {
        get
        {
            // The getter reads the field directly; only the setter goes through native code that
            // checks the range.
            double result = *(double*)((byte*)NativeInstance + 96);
            GC.KeepAlive(this);
            return result;
        }
        
        set
        {
            // The native setter enforces 0 <= r and MinorRadius <= r, as stated above.
            Module1.bpjw(NativeInstance, value);
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    ///<para>
    /// Modifies this ellipse, by redefining its minor radius.
    /// raises ConstructionError if r &lt; 0.0 or MajorRadius &lt; r
    ///</para>
    /// </summary>
    public double MinorRadius
    {
        get
        {
            // Offset 104 holds the minor radius.
            double result = *(double*)((byte*)NativeInstance + 104);
            GC.KeepAlive(this);
            return result;
        }
        
        set
        {
            // The native setter enforces 0 <= r <= MajorRadius.
            Module1.bpjx(NativeInstance, value);
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    ///<para>
    /// Returns the value of the parameter on the major axis of the conic 
    /// which is at the distance Dist from the center
    /// of the conic. The computed parameter is positive.
    ///</para>
    /// </summary>
    public double Parameter
    {
        get
        {
            double result; 
            // The parameter is minor^2 / major, e.g. radii 4 and 2 give 4 / 4 = 1.
            double a1 = *(double*)((byte*)NativeInstance + 96);
            // A zero major radius would divide by zero, so the result is reported as 0 instead.
            if (a1 == 0)
            {
                result = 0;
            }
            else
            {
                double minre = *(double*)((byte*)NativeInstance + 104);
                result = (minre * minre / a1);
            }
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Returns the local coordinates system of the ellipse.
    ///</para>
    /// </summary>
    public gp_Ax2 Position
    {
        get
        {
            // Returns the full local coordinate system, origin and both axes, from the start of
            // the object.
            gp_Ax2 result = Module1._ToNET((global::gp_Ax2*)NativeInstance, false);
            GC.KeepAlive(this);
            return result;
        }
    }
    /// <summary>
    ///<para>
    /// Performs the symmetrical transformation of an
    /// ellipse with respect to a plane. The axis placement
    /// A2 locates the plane of the symmetry.
    ///</para>
    /// </summary>
    public void Mirror(gp_Ax2 A2)
    {
        // All three Mirror overloads pass through the same native call, and the overloads are told
        // apart by the argument type.
        Module1.byxp(((global::gp_Elips*)NativeInstance), Module1._ToCPP(A2));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Performs the symmetrical transformation of the
    /// ellipse with respect to an axis placement which is
    /// the axis of the symmetry.
    /// The position of the axis placement A1 defines the
    /// axis of symmetry. This transformation acts only on
    /// the local 2D coordinate system of the ellipse,
    /// since the position of the plane of the ellipse is
    /// modified.
    /// Warnings :
    /// Since the local 2D coordinate system of the ellipse has a
    /// trigonometric sense, this sense is changed by the
    /// transformation.
    ///</para>
    /// </summary>
    public void Mirror(gp_Ax1 A1)
    {
        Module1.byxp(((global::gp_Elips*)NativeInstance), Module1._ToCPP(A1));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Performs the symmetrical transformation of the
    /// ellipse with respect to the point P which is the
    /// center of the symmetry.
    /// Warnings :
    /// Since the local 2D coordinate system of the ellipse has a
    /// trigonometric sense, this sense is changed by transformation.
    ///</para>
    /// </summary>
    public void Mirror(gp_Pnt P)
    {
        Module1.byxp(((global::gp_Elips*)NativeInstance), Module1._ToCPP(P));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Rotates an ellipse. A1 is the axis of the rotation.
    /// Ang is the angular value of the rotation in radians.
    ///</para>
    /// </summary>
    public void Rotate(gp_Ax1 A1, double Ang)
    {
        // Rotation acts only on the coordinate system at the start of the object; the radii stay
        // unchanged.
        Module1.bhco(((global::gp_Ax2*)NativeInstance), Module1._ToCPP(A1), Ang);
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Scales an ellipse. S is the scaling value.
    /// Warnings :
    /// If the scaling value is negative the "trigonometric" sense of the ellipse
    /// its orientation) is changed.
    ///</para>
    /// </summary>
    public void Scale(gp_Pnt P, double S)
    {
        // A negative S flips the sense of the ellipse, as warned above.
        Module1.bhfh(((global::gp_Elips*)NativeInstance), Module1._ToCPP(P), S);
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Transforms an ellipse with the transformation T from class Trsf.
    /// Warnings :
    /// If the scale factor of the transformation T is negative the "trigonometric" sense of the ellipse
    /// its orientation) is changed.
    ///</para>
    /// </summary>
    public void Transform(gp_Trsf T)
    {
        Module1.bhfj(((global::gp_Elips*)NativeInstance), Module1._ToCPP(T));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Translates an ellipse from the point P1 to the point P2.
    ///</para>
    /// </summary>
    public void Translate(gp_Pnt P1, gp_Pnt P2)
    {
        // Only the center point at the start of the object is moved; the axes are directions and
        // so do not change.
        Module1.bhch(((global::gp_Pnt*)NativeInstance), Module1._ToCPP(P1), Module1._ToCPP(P2));
        GC.KeepAlive(this);
    }
    /// <summary>
    ///<para>
    /// Translates an ellipse in the direction of the vector V.
    /// The magnitude of the translation is the vector's magnitude.
    ///</para>
    /// </summary>
    public void Translate(gp_Vec V)
    {
        // Adds the vector's three components to the center in place, e.g. center (1,2,3) plus
        // (1,0,-1) gives (2,2,2).
        global::gp_Elips* this_ = (global::gp_Elips*)this.NativeInstance;
        // The vector is read as a raw XYZ triple of doubles at offsets 0, 8 and 16.
        global::gp_XYZ* anXYZ = (global::gp_XYZ*)(Module1._ToCPP(V));
        *(double*)this_ = *(double*)anXYZ + *(double*)this_;
        *(double*)((byte*)this_ + 8) = *(double*)((byte*)anXYZ + 8) + *(double*)((byte*)this_ + 8);
        *(double*)((byte*)this_ + 16) = *(double*)((byte*)anXYZ + 16) + *(double*)((byte*)this_ + 16);
        // Holds the wrapper alive past the three writes into native memory.
        GC.KeepAlive(this);
    }
}
}
