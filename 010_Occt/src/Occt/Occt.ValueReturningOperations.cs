// The wrappers' value-returning forms of the gp_* operations (Added, Translated, Reversed, ...) that
// their operators call: each makes a native copy of this object (the class's copy constructor) and
// applies the in-place form to it, so the operand is left unchanged. Also the other members that
// the wrappers call on these classes and no file holds.
namespace Occt
{
	public unsafe partial class gp_Vec
	{
		/// <summary>
		/// Allocates a native copy of this vector through the copy constructor and wraps it, so
		/// each value-returning method below changes only the copy. The KeepAlive stops this
		/// wrapper from being finalized while its native object is still being read for the copy.
		/// </summary>
		private gp_Vec NativeCopy() { var r = new gp_Vec(global::Module1.New_gp_Vec(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		/// <summary>
		/// For example, (1, 2, 3).Added((4, 5, 6)) returns a new (5, 7, 9) and leaves this at (1,
		/// 2, 3).
		/// </summary>
		public gp_Vec Added(gp_Vec Other) { var r = NativeCopy(); r.Add(Other); return r; }
		public gp_Vec Subtracted(gp_Vec Right) { var r = NativeCopy(); r.Subtract(Right); return r; }
		public gp_Vec Multiplied(double Scalar) { var r = NativeCopy(); r.Multiply(Scalar); return r; }
		public gp_Vec Divided(double Scalar) { var r = NativeCopy(); r.Divide(Scalar); return r; }
		/// <summary>
		/// The copy is crossed in place with Right, so the result is this × Right in that order:
		/// (1, 0, 0) crossed with (0, 1, 0) gives (0, 0, 1), and swapping the operands gives (0, 0,
		/// −1).
		/// </summary>
		public gp_Vec Crossed(gp_Vec Right) { var r = NativeCopy(); r.Cross(Right); return r; }
		public gp_Vec Scaled(double S) { var r = NativeCopy(); r.Scale(S); return r; }
		/// <summary>
		/// It is a property, yet each read allocates a new native copy; (1, −2, 0).Reversed is (−1,
		/// 2, 0).
		/// </summary>
		public gp_Vec Reversed { get { var r = NativeCopy(); r.Reverse(); return r; } }
	}

	public unsafe partial class gp_Vec2d
	{
		/// <summary>
		/// The 2D vector follows the same copy-then-mutate scheme as gp_Vec.
		/// </summary>
		private gp_Vec2d NativeCopy() { var r = new gp_Vec2d(global::Module1.New_gp_Vec2d(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_Vec2d Added(gp_Vec2d Other) { var r = NativeCopy(); r.Add(Other); return r; }
		public gp_Vec2d Subtracted(gp_Vec2d Right) { var r = NativeCopy(); r.Subtract(Right); return r; }
		public gp_Vec2d Multiplied(double Scalar) { var r = NativeCopy(); r.Multiply(Scalar); return r; }
		public gp_Vec2d Divided(double Scalar) { var r = NativeCopy(); r.Divide(Scalar); return r; }
		/// <summary>
		/// Each read returns a fresh negated copy, for example (3, 4) becomes (−3, −4).
		/// </summary>
		public gp_Vec2d Reversed { get { var r = NativeCopy(); r.Reverse(); return r; } }
	}

	public unsafe partial class gp_XYZ
	{
		private gp_XYZ NativeCopy() { var r = new gp_XYZ(global::Module1.New_gp_XYZ(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_XYZ Added(gp_XYZ Other) { var r = NativeCopy(); r.Add(Other); return r; }
		public gp_XYZ Subtracted(gp_XYZ Right) { var r = NativeCopy(); r.Subtract(Right); return r; }
		public gp_XYZ Multiplied(double Scalar) { var r = NativeCopy(); r.Multiply(Scalar); return r; }
		/// <summary>
		/// Multiply(Matrix) replaces the copy with Matrix × copy, so (1, 0, 0) multiplied by a
		/// matrix gives that matrix's first column.
		/// </summary>
		public gp_XYZ Multiplied(gp_Mat Matrix) { var r = NativeCopy(); r.Multiply(Matrix); return r; }
		public gp_XYZ Divided(double Scalar) { var r = NativeCopy(); r.Divide(Scalar); return r; }
		/// <summary>
		/// For example, (1, 0, 0) crossed with (0, 1, 0) gives (0, 0, 1), while this triple keeps
		/// its value.
		/// </summary>
		public gp_XYZ Crossed(gp_XYZ Right) { var r = NativeCopy(); r.Cross(Right); return r; }
	}

	public unsafe partial class gp_XY
	{
		private gp_XY NativeCopy() { var r = new gp_XY(global::Module1.New_gp_XY(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_XY Added(gp_XY Other) { var r = NativeCopy(); r.Add(Other); return r; }
		public gp_XY Subtracted(gp_XY Right) { var r = NativeCopy(); r.Subtract(Right); return r; }
		public gp_XY Multiplied(double Scalar) { var r = NativeCopy(); r.Multiply(Scalar); return r; }
		/// <summary>
		/// This is the 2D form of the matrix product, Matrix × copy, so (0, 1) yields the matrix's
		/// second column.
		/// </summary>
		public gp_XY Multiplied(gp_Mat2d Matrix) { var r = NativeCopy(); r.Multiply(Matrix); return r; }
		/// <summary>
		/// Each component is divided by Scalar, so (4, 6) divided by 2 gives (2, 3).
		/// </summary>
		public gp_XY Divided(double Scalar) { var r = NativeCopy(); r.Divide(Scalar); return r; }
		public gp_XY Reversed { get { var r = NativeCopy(); r.Reverse(); return r; } }
	}

	public unsafe partial class gp_Dir
	{
		private gp_Dir NativeCopy() { var r = new gp_Dir(global::Module1.New_gp_Dir(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		/// <summary>
		/// The native Cross works on the copy and also normalises it, so (1, 0, 0) crossed with (0,
		/// 1, 0) yields the unit direction (0, 0, 1).
		/// </summary>
		public gp_Dir Crossed(gp_Dir Right) { var r = NativeCopy(); r.Cross(Right); return r; }
		public gp_Dir Reversed { get { var r = NativeCopy(); r.Reverse(); return r; } }
	}

	public unsafe partial class gp_Mat
	{
		/// <summary>
		/// Matrix copies hold all nine coefficients, so each operation below allocates a full
		/// native matrix.
		/// </summary>
		private gp_Mat NativeCopy() { var r = new gp_Mat(global::Module1.New_gp_Mat(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_Mat Added(gp_Mat Other) { var r = NativeCopy(); r.Add(Other); return r; }
		public gp_Mat Subtracted(gp_Mat Other) { var r = NativeCopy(); r.Subtract(Other); return r; }
		public gp_Mat Multiplied(double Scalar) { var r = NativeCopy(); r.Multiply(Scalar); return r; }
		/// <summary>
		/// The copy is multiplied in place on the right, giving this × Other. Matrix products do
		/// not commute, so a.Multiplied(b) and b.Multiplied(a) in general differ.
		/// </summary>
		public gp_Mat Multiplied(gp_Mat Other) { var r = NativeCopy(); r.Multiply(Other); return r; }
		/// <summary>
		/// Every coefficient is divided by Scalar, and this matrix keeps its own coefficients.
		/// </summary>
		public gp_Mat Divided(double Scalar) { var r = NativeCopy(); r.Divide(Scalar); return r; }
	}

	public unsafe partial class gp_Mat2d
	{
		private gp_Mat2d NativeCopy() { var r = new gp_Mat2d(global::Module1.New_gp_Mat2d(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_Mat2d Added(gp_Mat2d Other) { var r = NativeCopy(); r.Add(Other); return r; }
		public gp_Mat2d Subtracted(gp_Mat2d Other) { var r = NativeCopy(); r.Subtract(Other); return r; }
		public gp_Mat2d Multiplied(double Scalar) { var r = NativeCopy(); r.Multiply(Scalar); return r; }
		public gp_Mat2d Multiplied(gp_Mat2d Other) { var r = NativeCopy(); r.Multiply(Other); return r; }
		public gp_Mat2d Divided(double Scalar) { var r = NativeCopy(); r.Divide(Scalar); return r; }
	}

	public unsafe partial class gp_GTrsf
	{
		/// <summary>
		/// The copy and the product happen in one line, with no NativeCopy helper. The KeepAlive
		/// sits between the copy and Multiply, so this wrapper can be collected only after its
		/// native data has been copied.
		/// </summary>
		public gp_GTrsf Multiplied(gp_GTrsf T) { var r = new gp_GTrsf(global::Module1.New_gp_GTrsf(NativeInstance), true); global::System.GC.KeepAlive(this); r.Multiply(T); return r; }
	}

	public unsafe partial class gp_GTrsf2d
	{
		/// <summary>
		/// This is the 2D general transform, built the same way: copy this, then multiply the copy
		/// by T.
		/// </summary>
		public gp_GTrsf2d Multiplied(gp_GTrsf2d T) { var r = new gp_GTrsf2d(global::Module1.New_gp_GTrsf2d(NativeInstance), true); global::System.GC.KeepAlive(this); r.Multiply(T); return r; }
	}

	public unsafe partial class gp_Trsf2d
	{
		private gp_Trsf2d NativeCopy() { var r = new gp_Trsf2d(global::Module1.New_gp_Trsf2d(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		/// <summary>
		/// Composes the copy with T through the native Multiply, giving this × T.
		/// </summary>
		public gp_Trsf2d Multiplied(gp_Trsf2d T) { var r = NativeCopy(); r.Multiply(T); return r; }
		/// <summary>
		/// Each read inverts a fresh copy, so composing the result with this transform gives the
		/// identity and this transform is left unchanged.
		/// </summary>
		public gp_Trsf2d Inverted { get { var r = NativeCopy(); r.Invert(); return r; } }
	}

	public unsafe partial class gp_Ax1
	{
		private gp_Ax1 NativeCopy() { var r = new gp_Ax1(global::Module1.New_gp_Ax1(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		/// <summary>
		/// The copy keeps its location and only its direction is flipped.
		/// </summary>
		public gp_Ax1 Reversed { get { var r = NativeCopy(); r.Reverse(); return r; } }
		public gp_Ax1 Translated(gp_Vec V) { var r = NativeCopy(); r.Translate(V); return r; }
		/// <summary>
		/// The copy is moved by T, and the axis this was called on keeps its position.
		/// </summary>
		public gp_Ax1 Transformed(gp_Trsf T) { var r = NativeCopy(); r.Transform(T); return r; }
	}

	public unsafe partial class gp_Ax2
	{
		private gp_Ax2 NativeCopy() { var r = new gp_Ax2(global::Module1.New_gp_Ax2(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_Ax2 Translated(gp_Vec V) { var r = NativeCopy(); r.Translate(V); return r; }
		public gp_Ax2 Transformed(gp_Trsf T) { var r = NativeCopy(); r.Transform(T); return r; }
	}

	public unsafe partial class gp_Ax3
	{
		/// <summary>A right-handed coordinate system made from the main axes of <paramref name="A"/>.</summary>
		public gp_Ax3(gp_Ax2 A) : this(global::Module1.New_gp_Ax3(A.NativeInstance), true) { }
		/// <summary>
		/// Uses the same native copy constructor as the gp_Ax2 constructor above uses to build a
		/// new coordinate system.
		/// </summary>
		private gp_Ax3 NativeCopy() { var r = new gp_Ax3(global::Module1.New_gp_Ax3(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_Ax3 Translated(gp_Vec V) { var r = NativeCopy(); r.Translate(V); return r; }
		public gp_Ax3 Transformed(gp_Trsf T) { var r = NativeCopy(); r.Transform(T); return r; }
		/// <summary>
		/// Built on each read from gp_Ax2.XOY through the gp_Ax3(gp_Ax2) constructor, so every
		/// caller gets a separate object that it may change.
		/// </summary>
		public static gp_Ax3 XOY { get { return new gp_Ax3(gp_Ax2.XOY); } }
		public static gp_Ax3 ZOX { get { return new gp_Ax3(gp_Ax2.ZOX); } }
		public static gp_Ax3 YOZ { get { return new gp_Ax3(gp_Ax2.YOZ); } }
	}

	public unsafe partial class gp_Ax22d
	{
		private gp_Ax22d NativeCopy() { var r = new gp_Ax22d(global::Module1.New_gp_Ax22d(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		/// <summary>
		/// Translation moves only the copy's origin; its directions stay the same.
		/// </summary>
		public gp_Ax22d Translated(gp_Vec2d V) { var r = NativeCopy(); r.Translate(V); return r; }
		public gp_Ax22d Transformed(gp_Trsf2d T) { var r = NativeCopy(); r.Transform(T); return r; }
	}

	public unsafe partial class gp_Ax2d
	{
		private gp_Ax2d NativeCopy() { var r = new gp_Ax2d(global::Module1.New_gp_Ax2d(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		/// <summary>
		/// Flips the copy's direction and keeps its location.
		/// </summary>
		public gp_Ax2d Reversed { get { var r = NativeCopy(); r.Reverse(); return r; } }
		public gp_Ax2d Translated(gp_Vec2d V) { var r = NativeCopy(); r.Translate(V); return r; }
		public gp_Ax2d Transformed(gp_Trsf2d T) { var r = NativeCopy(); r.Transform(T); return r; }
	}

	public unsafe partial class gp_Pln
	{
		/// <summary>The plane whose position (location and normal) is <paramref name="A3"/>.</summary>
		public gp_Pln(gp_Ax3 A3) : this(global::Module1.New_gp_Pln(A3.NativeInstance), true) { }
		/// <summary>
		/// The copy carries the plane's whole position, so moving it leaves this plane where it
		/// was.
		/// </summary>
		private gp_Pln NativeCopy() { var r = new gp_Pln(global::Module1.New_gp_Pln(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_Pln Translated(gp_Vec V) { var r = NativeCopy(); r.Translate(V); return r; }
		public gp_Pln Transformed(gp_Trsf T) { var r = NativeCopy(); r.Transform(T); return r; }
	}

	public unsafe partial class gp_Pnt
	{
		private gp_Pnt NativeCopy() { var r = new gp_Pnt(global::Module1.New_gp_Pnt(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_Pnt Translated(gp_Vec V) { var r = NativeCopy(); r.Translate(V); return r; }
		/// <summary>
		/// Scales about P, so a point at (2, 0, 0) scaled by 3 about the origin lands at (6, 0, 0).
		/// </summary>
		public gp_Pnt Scaled(gp_Pnt P, double S) { var r = NativeCopy(); r.Scale(P, S); return r; }
		public gp_Pnt Transformed(gp_Trsf T) { var r = NativeCopy(); r.Transform(T); return r; }
	}

	public unsafe partial class gp_Pnt2d
	{
		private gp_Pnt2d NativeCopy() { var r = new gp_Pnt2d(global::Module1.New_gp_Pnt2d(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public gp_Pnt2d Translated(gp_Vec2d V) { var r = NativeCopy(); r.Translate(V); return r; }
		/// <summary>
		/// In 2D, (1, 1) scaled by 2 about (1, 0) gives (1, 2).
		/// </summary>
		public gp_Pnt2d Scaled(gp_Pnt2d P, double S) { var r = NativeCopy(); r.Scale(P, S); return r; }
		public gp_Pnt2d Transformed(gp_Trsf2d T) { var r = NativeCopy(); r.Transform(T); return r; }
	}

	public unsafe partial class math_Vector
	{
		/// <summary>
		/// A vector copy allocates as many native elements as this vector has, so each call below
		/// costs one allocation of that size.
		/// </summary>
		private math_Vector NativeCopy() { var r = new math_Vector(global::Module1.New_math_Vector(NativeInstance), true); global::System.GC.KeepAlive(this); return r; }
		public math_Vector Added(math_Vector theRight) { var r = NativeCopy(); r.Add(theRight); return r; }
		/// <summary>
		/// For example, (1, 2) multiplied by 3 gives a new (3, 6).
		/// </summary>
		public math_Vector Multiplied(double theRight) { var r = NativeCopy(); r.Multiply(theRight); return r; }
		/// <summary>theLeft * this; a scalar product commutes, so it equals Multiplied.</summary>
		public math_Vector TMultiplied(double theLeft) { return Multiplied(theLeft); }
		/// <summary>
		/// Every element of the copy is divided by theRight, and this vector is left as it was.
		/// </summary>
		public math_Vector Divided(double theRight) { var r = NativeCopy(); r.Divide(theRight); return r; }
	}

	public unsafe partial class Geom2d_VectorWithMagnitude
	{
		/// <summary>
		/// Changes this vector in place through its Transient handle. Other is passed as its native
		/// pointer, so both wrappers are kept alive until the native call returns.
		/// </summary>
		public void Add(Geom2d_Vector Other) { Module1.Geom2d_VectorWithMagnitude_Add(Transient, (global::Geom2d_Vector*)Other.NativeInstance); global::System.GC.KeepAlive(this); global::System.GC.KeepAlive(Other); }
		public void Subtract(Geom2d_Vector Other) { Module1.Geom2d_VectorWithMagnitude_Subtract(Transient, (global::Geom2d_Vector*)Other.NativeInstance); global::System.GC.KeepAlive(this); global::System.GC.KeepAlive(Other); }
		/// <summary>The 2D cross product of this and Other, a scalar.</summary>
		public double Crossed(Geom2d_Vector Other) { double r = Module1.Geom2d_VectorWithMagnitude_Crossed(Transient, (global::Geom2d_Vector*)Other.NativeInstance); global::System.GC.KeepAlive(this); global::System.GC.KeepAlive(Other); return r; }
		/// <summary>
		/// Unlike the gp_* forms, the native call builds the new vector itself, and DownCast wraps
		/// the pointer it returns.
		/// </summary>
		public Geom2d_VectorWithMagnitude Added(Geom2d_Vector Other) { var r = DownCast(Module1.Geom2d_VectorWithMagnitude_Added(Transient, (global::Geom2d_Vector*)Other.NativeInstance)); global::System.GC.KeepAlive(this); global::System.GC.KeepAlive(Other); return r; }
		public Geom2d_VectorWithMagnitude Subtracted(Geom2d_Vector Other) { var r = DownCast(Module1.Geom2d_VectorWithMagnitude_Subtracted(Transient, (global::Geom2d_Vector*)Other.NativeInstance)); global::System.GC.KeepAlive(this); global::System.GC.KeepAlive(Other); return r; }
		/// <summary>
		/// Only this wrapper is kept alive here, since the scalar needs no native object.
		/// </summary>
		public Geom2d_VectorWithMagnitude Divided(double Scalar) { var r = DownCast(Module1.Geom2d_VectorWithMagnitude_Divided(Transient, Scalar)); global::System.GC.KeepAlive(this); return r; }
	}

	public unsafe partial class TopLoc_Location
	{
		/// <summary>This location followed by Other (this * Other); neither operand changes.</summary>
		public TopLoc_Location Multiplied(TopLoc_Location Other) { var r = new TopLoc_Location(global::Module1.TopLoc_Location_Multiplied(NativeInstance, Module1._ToCPP(Other)), true); global::System.GC.KeepAlive(this); global::System.GC.KeepAlive(Other); return r; }
		/// <summary>This location followed by the inverse of Other; neither operand changes.</summary>
		public TopLoc_Location Divided(TopLoc_Location Other) { var r = new TopLoc_Location(global::Module1.TopLoc_Location_Divided(NativeInstance, Module1._ToCPP(Other)), true); global::System.GC.KeepAlive(this); global::System.GC.KeepAlive(Other); return r; }
	}

	public unsafe partial class Bnd_Box
	{
		/// <summary>The lower corner (Xmin, Ymin, Zmin) of the box, gap included.</summary>
		public gp_Pnt CornerMin { get { var r = new gp_Pnt(global::Module1.Bnd_Box_CornerMin(NativeInstance), true); global::System.GC.KeepAlive(this); return r; } }
		/// <summary>The upper corner (Xmax, Ymax, Zmax) of the box, gap included.</summary>
		public gp_Pnt CornerMax { get { var r = new gp_Pnt(global::Module1.Bnd_Box_CornerMax(NativeInstance), true); global::System.GC.KeepAlive(this); return r; } }
	}

	public unsafe partial class TopoDS_Shape
	{
		/// <summary>
		/// An instance form of Module1._ToCPP, so wrapper code can write shape._ToCPP().
		/// </summary>
		internal global::TopoDS_Shape* _ToCPP() { return global::Module1._ToCPP(this); }
	}

	public unsafe partial class gp_Ax3
	{
		/// <summary>
		/// The same instance form for gp_Ax3, which returns the native pointer that Module1
		/// converts to.
		/// </summary>
		internal global::gp_Ax3* _ToCPP() { return global::Module1._ToCPP(this); }
	}

	public unsafe partial class gp_Pnt
	{
		internal global::gp_Pnt* _ToCPP() { return global::Module1._ToCPP(this); }
	}
}
