/*
 * Wraps a native block of three doubles (X at byte 0, Y at byte 8, Z at byte 16) and does vector
 * arithmetic on it. Most operations read and write those offsets directly, and the rest hand the
 * raw pointers to native Module1 routines. Each in-place method checks every wrapper argument for
 * null before it writes anything, then calls GC.KeepAlive(this) after its last native access. The
 * NativeHandles part holds an ownership flag beside the native pointer. It frees the pointer
 * through an overridable DeleteInstance, either from Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
namespace Occt
{
 public partial class gp_XYZ : NativeHandles.NativeXyzObject
 {
 /// <summary>
 /// Hides the base helper and turns a zero IntPtr into a null typed pointer instead of a pointer to
 /// address zero.
 /// </summary>
 public new static unsafe global::gp_XYZ* ToNativePointer(IntPtr instancePtr)
 {
 if (instancePtr == IntPtr.Zero)
 return null;
 return (global::gp_XYZ*)instancePtr.ToPointer();
 }
 /// <summary>
 /// Returns a null wrapper, not a wrapper around a null pointer, when instance is zero.
 /// deleteOnFinalize decides whether the new wrapper takes ownership of the native memory.
 /// </summary>
 public static gp_XYZ Cast(IntPtr instance, bool deleteOnFinalize)
 {
 unsafe
 {
 return instance == IntPtr.Zero ? null : new gp_XYZ(((global::gp_XYZ*)instance.ToPointer()), deleteOnFinalize);
 }
 }
 public static unsafe gp_XYZ Cast(IntPtr instance)
 {
 unsafe
 {
 return instance == IntPtr.Zero ? null : new gp_XYZ((global::gp_XYZ*)instance.ToPointer());
 }
 }
 /// <summary>
 /// The clone points at the same native coordinates and does not own them, so writing through
 /// either wrapper changes both. Freeing the original also leaves the clone pointing at released
 /// memory.
 /// </summary>
 public override unsafe object Clone()
 {
 unsafe
 {
 return new gp_XYZ(NativeInstance, false);
 }
 }
 /// <summary>
 /// The index goes unchanged to native Module1.byzm and is not range-checked here.
 /// </summary>
 public void SetCoord(int Index, double Xi)
 {
 unsafe
 {
 Module1.byzm(NativeInstance, Index, Xi);
 // Keeps this wrapper reachable until the native access above finishes, so a finalizer cannot free
 // the coordinates while they are in use.
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Writes the three doubles straight into the native block at offsets 0, 8 and 16, the same layout
 /// the X, Y and Z properties use.
 /// </summary>
 public void SetCoord(double X, double Y, double Z)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 __cptr0 = NativeInstance;
 *(double*)__cptr0 = X;
 *(double*)(new IntPtr((void*)__cptr0) + 8) = Y;
 *(double*)(new IntPtr((void*)__cptr0) + 16) = Z;
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// The index goes unchanged to native Module1.byuh, and its result is returned as is.
 /// </summary>
 public double Coord(int Index)
 {
 unsafe
 {
 double __ret = Module1.byuh(NativeInstance, Index);
 GC.KeepAlive(this);
 return __ret;
 }
 }
 public unsafe double X
 {
 get
 {
 double __ret = *(double*)NativeInstance;
 GC.KeepAlive(this);
 return __ret;
 }
 set
 {
 *(double*)NativeInstance = value;
 GC.KeepAlive(this);
 }
 }
 public unsafe double Y
 {
 get
 {
 double __ret = *(double*)(new IntPtr((void*)NativeInstance) + 8);
 GC.KeepAlive(this);
 return __ret;
 }
 set
 {
 *(double*)(new IntPtr((void*)NativeInstance) + 8) = value;
 GC.KeepAlive(this);
 }
 }
 public unsafe double Z
 {
 get
 {
 double __ret = *(double*)(new IntPtr((void*)NativeInstance) + 16);
 GC.KeepAlive(this);
 return __ret;
 }
 set
 {
 *(double*)(new IntPtr((void*)NativeInstance) + 16) = value;
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Computes sqrt(x² + y² + z²) from the raw doubles. For example, (3, 4, 12) gives sqrt(169) = 13.
 /// </summary>
 public unsafe double Modulus
 {
 get
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 __cptr0 = NativeInstance;
 double y = *(double*)(new IntPtr((void*)__cptr0) + 8);
 double x = *(double*)__cptr0;
 double z = *(double*)(new IntPtr((void*)__cptr0) + 16);
 double __ret = Math.Sqrt(((x * x) + (y * y)) + (z * z));
 GC.KeepAlive(this);
 return __ret;
 }
 }
 }
 /// <summary>
 /// Same sum as Modulus without the square root, so (3, 4, 12) gives 169. This avoids a square root
 /// when only comparing lengths.
 /// </summary>
 public unsafe double SquareModulus
 {
 get
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 __cptr0 = NativeInstance;
 double y = *(double*)(new IntPtr((void*)__cptr0) + 8);
 double x = *(double*)__cptr0;
 double z = *(double*)(new IntPtr((void*)__cptr0) + 16);
 double __ret = ((x * x) + (y * y)) + (z * z);
 GC.KeepAlive(this);
 return __ret;
 }
 }
 }
 /// <summary>
 /// The tolerance comparison happens in native Module1.bqhv. A null Other throws before the native
 /// call.
 /// </summary>
 public bool IsEqual(gp_XYZ Other, double Tolerance)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 __cptr1 = NativeInstance;
 if (object.ReferenceEquals(Other, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = Other.NativeInstance;
 bool __ret = Module1.bqhv(__cptr1, __cptr0, Tolerance);
 GC.KeepAlive(this);
 return __ret;
 }
 }
 /// <summary>
 /// Each output component reads only the same component of both operands before writing it, so
 /// calling a.Add(a) doubles a correctly.
 /// </summary>
 public void Add(gp_XYZ Other)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 __cptr1 = NativeInstance;
 if (object.ReferenceEquals(Other, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = Other.NativeInstance;
 *(double*)__cptr1 = *(double*)__cptr0 + *(double*)__cptr1;
 *(double*)(new IntPtr((void*)__cptr1) + 8) = *(double*)(new IntPtr((void*)__cptr0) + 8) + *(double*)(new IntPtr((void*)__cptr1) + 8);
 *(double*)(new IntPtr((void*)__cptr1) + 16) = *(double*)(new IntPtr((void*)__cptr0) + 16) + *(double*)(new IntPtr((void*)__cptr1) + 16);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// An ordinary static method, so it is called only by name. C# a += b uses operator + and rebinds
 /// a to the result of Added instead of changing a's native data in place.
 /// </summary>
 public static void op_AdditionAssignment(gp_XYZ _this, gp_XYZ Other)
 {
 _this.Add(Other);
 }
 public static gp_XYZ operator +(gp_XYZ _this, gp_XYZ Other)
 {
 return _this.Added(Other);
 }
 /// <summary>
 /// The in-place cross product is done by native Module1.aopv on this and Right.
 /// </summary>
 public void Cross(gp_XYZ Right)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 __cptr1 = NativeInstance;
 if (object.ReferenceEquals(Right, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = Right.NativeInstance;
 Module1.aopv(__cptr1, __cptr0);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// In-place form reached only by name. In C#, a ^= b goes through operator ^ and rebinds a.
 /// </summary>
 public static void op_ExclusiveOrAssignment(gp_XYZ _this, gp_XYZ Right)
 {
 _this.Cross(Right);
 }
 /// <summary>
 /// In C#, ^ binds more loosely than + and ==, so a ^ b + c means a ^ (b + c). Add parentheses when
 /// using it as a cross product.
 /// </summary>
 public static gp_XYZ operator ^(gp_XYZ _this, gp_XYZ Right)
 {
 return _this.Crossed(Right);
 }
 /// <summary>
 /// The result comes from native Module1.bhln. Right must be non-null.
 /// </summary>
 public double CrossMagnitude(gp_XYZ Right)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 __cptr1 = NativeInstance;
 if (object.ReferenceEquals(Right, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = Right.NativeInstance;
 double __ret = Module1.bhln(__cptr1, __cptr0);
 GC.KeepAlive(this);
 return __ret;
 }
 }
 public double CrossSquareMagnitude(gp_XYZ Right)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 __cptr1 = NativeInstance;
 if (object.ReferenceEquals(Right, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = Right.NativeInstance;
 double __ret = Module1.bhlo(__cptr1, __cptr0);
 GC.KeepAlive(this);
 return __ret;
 }
 }
 /// <summary>
 /// Coord2 is null-checked before Coord1, so with both null the exception comes from Coord2. Both
 /// are checked before native Module1.aopw runs.
 /// </summary>
 public void CrossCross(gp_XYZ Coord1, gp_XYZ Coord2)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 global::gp_XYZ* __cptr2;
 __cptr2 = NativeInstance;
 if (object.ReferenceEquals(Coord2, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr1 = Coord2.NativeInstance;
 if (object.ReferenceEquals(Coord1, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = Coord1.NativeInstance;
 Module1.aopw(__cptr2, __cptr0, __cptr1);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Double division never throws. Dividing (1, 0, -1) by 0 gives (+∞, NaN, -∞).
 /// </summary>
 public void Divide(double Scalar)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 __cptr0 = NativeInstance;
 *(double*)__cptr0 = *(double*)__cptr0 / Scalar;
 *(double*)(new IntPtr((void*)__cptr0) + 8) = *(double*)(new IntPtr((void*)__cptr0) + 8) / Scalar;
 *(double*)(new IntPtr((void*)__cptr0) + 16) = *(double*)(new IntPtr((void*)__cptr0) + 16) / Scalar;
 GC.KeepAlive(this);
 }
 }
 public static void op_DivisionAssignment(gp_XYZ _this, double Scalar)
 {
 _this.Divide(Scalar);
 }
 public static gp_XYZ operator /(gp_XYZ _this, double Scalar)
 {
 return _this.Divided(Scalar);
 }
 /// <summary>
 /// Sums y·y', x·x' and z·z' from the raw doubles. For example, (1, 2, 3)·(4, 5, 6) = 10 + 4 + 18 =
 /// 32.
 /// </summary>
 public double Dot(gp_XYZ Other)
 {
 unsafe
 {
 global::gp_XYZ* __cptr1;
 global::gp_XYZ* __cptr0;
 __cptr0 = NativeInstance;
 if (object.ReferenceEquals(Other, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr1 = Other.NativeInstance;
 double __ret = ((*(double*)(new IntPtr((void*)__cptr0) + 8) * *(double*)(new IntPtr((void*)__cptr1) + 8)) + (*(double*)__cptr0 * *(double*)__cptr1)) + (*(double*)(new IntPtr((void*)__cptr0) + 16) * *(double*)(new IntPtr((void*)__cptr1) + 16));
 GC.KeepAlive(this);
 return __ret;
 }
 }
 /// <summary>
 /// Delegates to Multiplied(gp_Mat), whose result is returned, and leaves _this unchanged.
 /// </summary>
 public static gp_XYZ operator *(gp_XYZ _this, gp_Mat Matrix)
 {
 return _this.Multiplied(Matrix);
 }
 public static gp_XYZ operator *(gp_XYZ _this, double Scalar)
 {
 return _this.Multiplied(Scalar);
 }
 /// <summary>
 /// Returns the dot product as a double, unlike Multiply(gp_XYZ), which multiplies componentwise.
 /// So (1, 2, 3) * (4, 5, 6) is 32, while Multiply gives (4, 10, 18).
 /// </summary>
 public static double operator *(gp_XYZ _this, gp_XYZ Other)
 {
 return _this.Dot(Other);
 }
 /// <summary>
 /// Coord2 is null-checked before Coord1. The value comes from native Module1.bhlp.
 /// </summary>
 public double DotCross(gp_XYZ Coord1, gp_XYZ Coord2)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 global::gp_XYZ* __cptr2;
 __cptr2 = NativeInstance;
 if (object.ReferenceEquals(Coord2, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr1 = Coord2.NativeInstance;
 if (object.ReferenceEquals(Coord1, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = Coord1.NativeInstance;
 double __ret = Module1.bhlp(__cptr2, __cptr0, __cptr1);
 GC.KeepAlive(this);
 return __ret;
 }
 }
 /// <summary>
 /// The matrix wrapper is turned into a native pointer by Module1._ToCPP, and native Module1.aopu
 /// does the product in place.
 /// </summary>
 public void Multiply(gp_Mat Matrix)
 {
 unsafe
 {
 global::gp_XYZ* __cptr1;
 global::gp_Mat* __cptr0;
 __cptr1 = NativeInstance;
 __cptr0 = Module1._ToCPP(Matrix);
 Module1.aopu(__cptr1, __cptr0);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Componentwise product written into this. Because each component uses only its own index,
 /// passing this as Other squares each component.
 /// </summary>
 public void Multiply(gp_XYZ Other)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 __cptr1 = NativeInstance;
 if (object.ReferenceEquals(Other, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = Other.NativeInstance;
 *(double*)__cptr1 = *(double*)__cptr0 * *(double*)__cptr1;
 *(double*)(new IntPtr((void*)__cptr1) + 8) = *(double*)(new IntPtr((void*)__cptr0) + 8) * *(double*)(new IntPtr((void*)__cptr1) + 8);
 *(double*)(new IntPtr((void*)__cptr1) + 16) = *(double*)(new IntPtr((void*)__cptr0) + 16) * *(double*)(new IntPtr((void*)__cptr1) + 16);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Scales all three doubles in place. A scalar of -1 has the same effect as Reverse.
 /// </summary>
 public void Multiply(double Scalar)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 __cptr0 = NativeInstance;
 *(double*)__cptr0 = *(double*)__cptr0 * Scalar;
 *(double*)(new IntPtr((void*)__cptr0) + 8) = *(double*)(new IntPtr((void*)__cptr0) + 8) * Scalar;
 *(double*)(new IntPtr((void*)__cptr0) + 16) = *(double*)(new IntPtr((void*)__cptr0) + 16) * Scalar;
 GC.KeepAlive(this);
 }
 }
 public static void op_MultiplicationAssignment(gp_XYZ _this, gp_Mat Matrix)
 {
 _this.Multiply(Matrix);
 }
 /// <summary>
 /// Componentwise in-place form called by name. C# a *= b for two gp_XYZ does not compile, because
 /// operator * returns a double there.
 /// </summary>
 public static void op_MultiplicationAssignment(gp_XYZ _this, gp_XYZ Other)
 {
 _this.Multiply(Other);
 }
 public static void op_MultiplicationAssignment(gp_XYZ _this, double Scalar)
 {
 _this.Multiply(Scalar);
 }
 /// <summary>
 /// Normalization is done entirely by native Module1.bzbc on this block.
 /// </summary>
 public void Normalize()
 {
 unsafe
 {
 Module1.bzbc(NativeInstance);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Negates each component in place, so (1, -2, 0) becomes (-1, 2, -0).
 /// </summary>
 public void Reverse()
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 __cptr0 = NativeInstance;
 *(double*)__cptr0 = -*(double*)__cptr0;
 *(double*)(new IntPtr((void*)__cptr0) + 8) = -*(double*)(new IntPtr((void*)__cptr0) + 8);
 *(double*)(new IntPtr((void*)__cptr0) + 16) = -*(double*)(new IntPtr((void*)__cptr0) + 16);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Computes this minus Right, in that order. Self-subtraction yields (0, 0, 0).
 /// </summary>
 public void Subtract(gp_XYZ Right)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 __cptr1 = NativeInstance;
 if (object.ReferenceEquals(Right, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = Right.NativeInstance;
 *(double*)__cptr1 = *(double*)__cptr1 - *(double*)__cptr0;
 *(double*)(new IntPtr((void*)__cptr1) + 8) = *(double*)(new IntPtr((void*)__cptr1) + 8) - *(double*)(new IntPtr((void*)__cptr0) + 8);
 *(double*)(new IntPtr((void*)__cptr1) + 16) = *(double*)(new IntPtr((void*)__cptr1) + 16) - *(double*)(new IntPtr((void*)__cptr0) + 16);
 GC.KeepAlive(this);
 }
 }
 public static void op_SubtractionAssignment(gp_XYZ _this, gp_XYZ Right)
 {
 _this.Subtract(Right);
 }
 public static gp_XYZ operator -(gp_XYZ _this, gp_XYZ Right)
 {
 return _this.Subtracted(Right);
 }
 /// <summary>
 /// Overwrites this with XYZ1 + XYZ2. The inputs are read per component, so this may also be one of
 /// the operands.
 /// </summary>
 public void SetLinearForm(gp_XYZ XYZ1, gp_XYZ XYZ2)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 global::gp_XYZ* __cptr2;
 __cptr2 = NativeInstance;
 if (object.ReferenceEquals(XYZ2, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = XYZ2.NativeInstance;
 if (object.ReferenceEquals(XYZ1, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr1 = XYZ1.NativeInstance;
 *(double*)__cptr2 = *(double*)__cptr0 + *(double*)__cptr1;
 *(double*)(new IntPtr((void*)__cptr2) + 8) = *(double*)(new IntPtr((void*)__cptr0) + 8) + *(double*)(new IntPtr((void*)__cptr1) + 8);
 *(double*)(new IntPtr((void*)__cptr2) + 16) = *(double*)(new IntPtr((void*)__cptr0) + 16) + *(double*)(new IntPtr((void*)__cptr1) + 16);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Sets this to A1·XYZ1 + XYZ2. For example, A1 = 2, XYZ1 = (1, 1, 0) and XYZ2 = (0, 0, 5) give
 /// (2, 2, 5).
 /// </summary>
 public void SetLinearForm(double A1, gp_XYZ XYZ1, gp_XYZ XYZ2)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 global::gp_XYZ* __cptr2;
 __cptr2 = NativeInstance;
 if (object.ReferenceEquals(XYZ2, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = XYZ2.NativeInstance;
 if (object.ReferenceEquals(XYZ1, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr1 = XYZ1.NativeInstance;
 *(double*)__cptr2 = (*(double*)__cptr1 * A1) + *(double*)__cptr0;
 *(double*)(new IntPtr((void*)__cptr2) + 8) = (*(double*)(new IntPtr((void*)__cptr1) + 8) * A1) + *(double*)(new IntPtr((void*)__cptr0) + 8);
 *(double*)(new IntPtr((void*)__cptr2) + 16) = (*(double*)(new IntPtr((void*)__cptr1) + 16) * A1) + *(double*)(new IntPtr((void*)__cptr0) + 16);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Sets this to A1·XYZ1 + A2·XYZ2. For example, 2·(1, 0, 0) + 3·(0, 1, 0) gives (2, 3, 0).
 /// </summary>
 public void SetLinearForm(double A1, gp_XYZ XYZ1, double A2, gp_XYZ XYZ2)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 global::gp_XYZ* __cptr2;
 __cptr2 = NativeInstance;
 if (object.ReferenceEquals(XYZ2, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = XYZ2.NativeInstance;
 if (object.ReferenceEquals(XYZ1, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr1 = XYZ1.NativeInstance;
 *(double*)__cptr2 = (*(double*)__cptr0 * A2) + (*(double*)__cptr1 * A1);
 *(double*)(new IntPtr((void*)__cptr2) + 8) = (*(double*)(new IntPtr((void*)__cptr1) + 8) * A1) + (*(double*)(new IntPtr((void*)__cptr0) + 8) * A2);
 *(double*)(new IntPtr((void*)__cptr2) + 16) = (*(double*)(new IntPtr((void*)__cptr1) + 16) * A1) + (*(double*)(new IntPtr((void*)__cptr0) + 16) * A2);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Sets this to A1·XYZ1 + A2·XYZ2 + XYZ3. Every argument is null-checked, XYZ3 first, before any
 /// component is written.
 /// </summary>
 public void SetLinearForm(double A1, gp_XYZ XYZ1, double A2, gp_XYZ XYZ2, gp_XYZ XYZ3)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 global::gp_XYZ* __cptr2;
 global::gp_XYZ* __cptr3;
 __cptr3 = NativeInstance;
 if (object.ReferenceEquals(XYZ3, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = XYZ3.NativeInstance;
 if (object.ReferenceEquals(XYZ2, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr1 = XYZ2.NativeInstance;
 if (object.ReferenceEquals(XYZ1, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr2 = XYZ1.NativeInstance;
 *(double*)__cptr3 = ((*(double*)__cptr2 * A1) + (*(double*)__cptr1 * A2)) + *(double*)__cptr0;
 *(double*)(new IntPtr((void*)__cptr3) + 8) = ((*(double*)(new IntPtr((void*)__cptr2) + 8) * A1) + (*(double*)(new IntPtr((void*)__cptr1) + 8) * A2)) + *(double*)(new IntPtr((void*)__cptr0) + 8);
 *(double*)(new IntPtr((void*)__cptr3) + 16) = ((*(double*)(new IntPtr((void*)__cptr2) + 16) * A1) + (*(double*)(new IntPtr((void*)__cptr1) + 16) * A2)) + *(double*)(new IntPtr((void*)__cptr0) + 16);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Sets this to A1·XYZ1 + A2·XYZ2 + A3·XYZ3. The X line sums its terms in a different order from Y
 /// and Z, which can change rounding in the last bit.
 /// </summary>
 public void SetLinearForm(double A1, gp_XYZ XYZ1, double A2, gp_XYZ XYZ2, double A3, gp_XYZ XYZ3)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 global::gp_XYZ* __cptr2;
 global::gp_XYZ* __cptr3;
 __cptr3 = NativeInstance;
 if (object.ReferenceEquals(XYZ3, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = XYZ3.NativeInstance;
 if (object.ReferenceEquals(XYZ2, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr1 = XYZ2.NativeInstance;
 if (object.ReferenceEquals(XYZ1, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr2 = XYZ1.NativeInstance;
 *(double*)__cptr3 = ((*(double*)__cptr1 * A2) + (*(double*)__cptr2 * A1)) + (*(double*)__cptr0 * A3);
 *(double*)(new IntPtr((void*)__cptr3) + 8) = ((*(double*)(new IntPtr((void*)__cptr2) + 8) * A1) + (*(double*)(new IntPtr((void*)__cptr1) + 8) * A2)) + (*(double*)(new IntPtr((void*)__cptr0) + 8) * A3);
 *(double*)(new IntPtr((void*)__cptr3) + 16) = ((*(double*)(new IntPtr((void*)__cptr2) + 16) * A1) + (*(double*)(new IntPtr((void*)__cptr1) + 16) * A2)) + (*(double*)(new IntPtr((void*)__cptr0) + 16) * A3);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Sets this to A1·XYZ1 + A2·XYZ2 + A3·XYZ3 + XYZ4. For example, with all A = 1 and the inputs
 /// (1,0,0), (0,1,0), (0,0,1) and (1,1,1), the result is (2, 2, 2).
 /// </summary>
 public void SetLinearForm(double A1, gp_XYZ XYZ1, double A2, gp_XYZ XYZ2, double A3, gp_XYZ XYZ3, gp_XYZ XYZ4)
 {
 unsafe
 {
 global::gp_XYZ* __cptr0;
 global::gp_XYZ* __cptr1;
 global::gp_XYZ* __cptr2;
 global::gp_XYZ* __cptr3;
 global::gp_XYZ* __cptr4;
 __cptr4 = NativeInstance;
 if (object.ReferenceEquals(XYZ4, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr0 = XYZ4.NativeInstance;
 if (object.ReferenceEquals(XYZ3, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr1 = XYZ3.NativeInstance;
 if (object.ReferenceEquals(XYZ2, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr2 = XYZ2.NativeInstance;
 if (object.ReferenceEquals(XYZ1, null))
 {
 throw new NullReferenceException();
 }
 else
 __cptr3 = XYZ1.NativeInstance;
 *(double*)__cptr4 = (((*(double*)__cptr2 * A2) + (*(double*)__cptr3 * A1)) + (*(double*)__cptr1 * A3)) + *(double*)__cptr0;
 *(double*)(new IntPtr((void*)__cptr4) + 8) = (((*(double*)(new IntPtr((void*)__cptr3) + 8) * A1) + (*(double*)(new IntPtr((void*)__cptr2) + 8) * A2)) + (*(double*)(new IntPtr((void*)__cptr1) + 8) * A3)) + *(double*)(new IntPtr((void*)__cptr0) + 8);
 *(double*)(new IntPtr((void*)__cptr4) + 16) = (((*(double*)(new IntPtr((void*)__cptr3) + 16) * A1) + (*(double*)(new IntPtr((void*)__cptr2) + 16) * A2)) + (*(double*)(new IntPtr((void*)__cptr1) + 16) * A3)) + *(double*)(new IntPtr((void*)__cptr0) + 16);
 GC.KeepAlive(this);
 }
 }
 /// <summary>
 /// Exact value comparison with no tolerance, stopping at the first differing component. It needs
 /// the exact same runtime type, and a NaN component makes the result false even against itself.
 /// </summary>
 public override unsafe bool Equals(object obj)
 {
 unsafe
 {
 if (obj != null)
 {
 if (!(GetType() != obj.GetType()))
 {
 gp_XYZ __clientArg0;
 __clientArg0 = ((gp_XYZ)obj);
 double p0;
 double p1;
 double p2;
 double p3;
 double p4;
 double p5;
 p5 = *(double*)__clientArg0.NativeInstance;
 GC.KeepAlive(__clientArg0);
 p2 = *(double*)NativeInstance;
 GC.KeepAlive(this);
 if (p5 != p2)
 return false;
 p4 = *(double*)(new IntPtr((void*)__clientArg0.NativeInstance) + 8);
 GC.KeepAlive(__clientArg0);
 p1 = *(double*)(new IntPtr((void*)NativeInstance) + 8);
 GC.KeepAlive(this);
 if (p4 != p1)
 return false;
 p3 = *(double*)(new IntPtr((void*)__clientArg0.NativeInstance) + 16);
 GC.KeepAlive(__clientArg0);
 p0 = *(double*)(new IntPtr((void*)NativeInstance) + 16);
 GC.KeepAlive(this);
 return p3 == p0;
 }
 }
 GC.KeepAlive(this);
 return false;
 }
 }
 /// <summary>
 /// XORs the hashes of X, Y and Z. Because XOR is order-free, (1, 2, 3) and (3, 2, 1) hash alike,
 /// which affects only bucketing, not Equals.
 /// </summary>
 public override unsafe int GetHashCode()
 {
 unsafe
 {
 double p0;
 int p1;
 double p2;
 int p3;
 double p4;
 p4 = *(double*)NativeInstance;
 GC.KeepAlive(this);
 p3 = p4.GetHashCode();
 p2 = *(double*)(new IntPtr((void*)NativeInstance) + 8);
 GC.KeepAlive(this);
 p1 = p2.GetHashCode() ^ p3;
 p0 = *(double*)(new IntPtr((void*)NativeInstance) + 16);
 GC.KeepAlive(this);
 int __ret = p0.GetHashCode() ^ p1;
 GC.KeepAlive(this);
 return __ret;
 }
 }
 public gp_Pnt ToPnt()
 {
 return new gp_Pnt(this);
 }
 public gp_Vec ToVec()
 {
 return new gp_Vec(this);
 }
 public gp_Dir ToDir()
 {
 return new gp_Dir(this);
 }
 /// <summary>
 /// Builds a fresh object on every get, so changing one returned value never affects another.
 /// </summary>
 public static gp_XYZ Zero { get { return new gp_XYZ(0.0, 0.0, 0.0); } }
 /// <summary>
 /// Two nulls are equal and one null is unequal. Otherwise the exact componentwise Equals decides.
 /// </summary>
 public static bool operator ==(gp_XYZ Left, gp_XYZ Right)
 {
 if (object.ReferenceEquals(Left, null) && object.ReferenceEquals(Right, null))
 return true;
 if (!(object.ReferenceEquals(Left, null) || object.ReferenceEquals(Right, null)))
 return Left.Equals(Right);
 return false;
 }
 public static bool operator !=(gp_XYZ Left, gp_XYZ Right)
 {
 return !(Left == Right);
 }
 }
}
namespace NativeHandles
{
 /// <summary>
 /// Base wrapper around a native gp_Vec pointer. It frees that pointer on Dispose or finalization
 /// only while _DeleteOnFinalize is set.
 /// </summary>
 public abstract class VecNativeObject : IDisposable, ICloneable
 {
 /// <summary>
 /// A null value here means disposed, as IsDisposed reports.
 /// </summary>
 [XmlIgnore]
 protected unsafe global::gp_Vec* _NativeInstance;
 /// <summary>
 /// When true, this wrapper owns the pointer and releases it through DeleteInstance.
 /// </summary>
 [XmlIgnore]
 protected bool _DeleteOnFinalize;
 public unsafe VecNativeObject(global::gp_Vec* instance, bool deleteOnFinalize)
 {
 _NativeInstance = instance;
 _DeleteOnFinalize = deleteOnFinalize;
 }
 /// <summary>
 /// The single-argument form takes ownership by default.
 /// </summary>
 public unsafe VecNativeObject(global::gp_Vec* instance)
 {
 _NativeInstance = instance;
 _DeleteOnFinalize = true;
 }
 /// <summary>
 /// Runs at most once in effect, because after it the pointer is null and IsDisposed returns true.
 /// Clearing the flag also stops a later DeleteInstance.
 /// </summary>
 unsafe void FinalizerHelperOnLocalSystem()
 {
 if (IsDisposed)
 return;
 if (_DeleteOnFinalize)
 {
 DeleteInstance();
 }
 _DeleteOnFinalize = false;
 _NativeInstance = null;
 }
 /// <summary>
 /// Frees the current instance before taking the new one, only when this wrapper owns it and
 /// the new pointer differs.
 /// </summary>
 public unsafe void SetInstance(global::gp_Vec* instance)
 {
 if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
 // The new pointer keeps the current ownership flag, so an owning wrapper will later free it too.
 _NativeInstance = instance;
 }
 [XmlIgnore, System.ComponentModel.Browsable(false)]
 public unsafe IntPtr NativeInstancePtr
 {
 // Returns IntPtr.Zero once disposed.
 get
 {
 IntPtr temp_pThis = new IntPtr(_NativeInstance);
 IntPtr __ret = temp_pThis;
 GC.KeepAlive(this);
 return __ret;
 }
 set
 {
 // A zero IntPtr becomes null. The old instance is released first through DeleteInstance, when this wrapper owns it and the new pointer differs.
 global::gp_Vec* temp_pThis = value == IntPtr.Zero ? null : (global::gp_Vec*)value.ToPointer();
 if (_DeleteOnFinalize && temp_pThis != _NativeInstance) DeleteInstance();
 _NativeInstance = temp_pThis;
 GC.KeepAlive(this);
 }
 }
 public enum InitMode
 {
 Uninitialized = 0,
 }
 /// <summary>
 /// Same zero-to-null rule as the NativeInstancePtr setter, without touching any instance.
 /// </summary>
 public static unsafe global::gp_Vec* To(IntPtr intPtr)
 {
 if (intPtr == IntPtr.Zero)
 return null;
 return (global::gp_Vec*)intPtr.ToPointer();
 }
 /// <summary>
 /// The base returns null, so a derived type that does not override Clone yields null.
 /// </summary>
 public virtual object Clone()
 {
 return null;
 }
 [XmlIgnore, System.ComponentModel.Browsable(false)]
 public virtual bool IsNULL
 {
 get
 {
 return IsDisposed;
 }
 }
 [XmlIgnore, System.ComponentModel.Browsable(false)]
 public virtual unsafe bool IsDisposed
 {
 // True once the pointer has been cleared by disposal, by SetInstance(null) or by a zero
 // NativeInstancePtr.
 get
 {
 if (null == this || null == _NativeInstance)
 return true;
 else
 return false;
 }
 }
 /// <summary>
 /// Clearing this before disposal leaves the native memory alive for another owner to release.
 /// </summary>
 [XmlIgnore, System.ComponentModel.Browsable(false)]
 public bool DeleteOnFinalize
 {
 get
 {
 return _DeleteOnFinalize;
 }
 set
 {
 _DeleteOnFinalize = value;
 }
 }
 /// <summary>
 /// Identity on the native pointer, so two wrappers over the same gp_Vec are equal. The
 /// IsInstanceOfType test admits derived types of this one, so the test can pass one way and fail
 /// the other way.
 /// </summary>
 [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
 public override unsafe bool Equals(object obj)
 {
 unsafe
 {
 if (object.ReferenceEquals(null, obj))
 {
 GC.KeepAlive(this);
 return false;
 }
 if (GetType().IsInstanceOfType(obj))
 {
 GC.KeepAlive(this);
 return ((IntPtr)_NativeInstance == (IntPtr)((VecNativeObject)obj)._NativeInstance);
 }
 return false;
 }
 }
 /// <summary>
 /// Casting the pointer keeps the hash consistent with Equals, and a disposed wrapper hashes to 0.
 /// </summary>
 public override unsafe int GetHashCode()
 {
 unsafe
 {
 return (int)_NativeInstance;
 }
 }
 /// <summary>
 /// Any subclass that can own a pointer has to override this, otherwise disposal of an owning
 /// wrapper throws.
 /// </summary>
 protected virtual unsafe void DeleteInstance()
 {
 throw new Exception("必须自己实现销毁内存!");
 }
 /// <summary>
 /// Both the Dispose() and finalizer paths end here and are treated the same, whatever A_0 is.
 /// </summary>
 [HandleProcessCorruptedStateExceptions]
 protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
 {
 unsafe
 {
 FinalizerHelperOnLocalSystem();
 }
 }
 /// <summary>
 /// Frees now and removes the finalizer call, so the native object is not released a second time.
 /// </summary>
 public void Dispose()
 {
 Dispose(true);
 GC.SuppressFinalize(this);
 GC.KeepAlive(this);
 }

 /// <summary>
 /// Runs only when Dispose() was never called, and releases an owned pointer through the same
 /// helper.
 /// </summary>
 ~VecNativeObject()
 {
 Dispose(false);
 }
 }
 public abstract partial class OwnedVecObject : VecNativeObject
 {
 /// <summary>
 /// Releases the pointer through native Module1.bpiv and clears it, so a second call finds null and
 /// does nothing.
 /// </summary>
 protected override unsafe void DeleteInstance()
 {
 global::gp_Vec* temp_NativeInstance;
 temp_NativeInstance = _NativeInstance;
 if (null != temp_NativeInstance)
 {
 Module1.bpiv(temp_NativeInstance);
 _NativeInstance = null;
 }
 }
 }
}
