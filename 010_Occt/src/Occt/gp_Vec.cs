namespace Occt;

/// <include file='gp_Vec.xml' path='doc/class[@name="gp_Vec"]/description/*' />
public partial class gp_Vec : global::NativeHandles.OwnedVecObject {
	/// <summary>
	/// 从 IntPtr 读取对象。若指针为 IntPtr.Zero 则返回 NULL 指针。
	/// </summary>
	public static unsafe global::gp_Vec* To(global::System.IntPtr instancePtr)
	{
		// A zero pointer maps to a null native pointer rather than a pointer to address zero, so
		// callers can test the result against null directly.
		return instancePtr == global::System.IntPtr.Zero
			? null
			: (global::gp_Vec*)instancePtr.ToPointer();
	}

	/// <summary>
	/// 从 IntPtr 构建对象。若指针为 IntPtr.Zero 则返回 null。
	/// </summary>
	public static unsafe gp_Vec? Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
	{
		// A zero handle yields null instead of a wrapper, so no managed object ever wraps a null
		// native instance through this path.
		return instance == global::System.IntPtr.Zero
			? null
			: new gp_Vec((global::gp_Vec*)instance.ToPointer(), deleteOnFinalize);
	}

	/// <include file='gp_Vec.xml' path='doc/from[@name="func::Cast"]/*' />
	public static unsafe gp_Vec? Cast(global::System.IntPtr instance)
	{
		return instance == global::System.IntPtr.Zero
			? null
			: new gp_Vec((global::gp_Vec*)instance.ToPointer());
	}

	/// <summary>
	/// 克隆 gp_Vec 完全等同与调用拷贝构造。
	/// </summary>
	public override unsafe object Clone()
	{
		// The copy is built from this object's native instance, so the clone starts with the same
		// coordinates as this vector.
		return new gp_Vec(NativeInstance, false);
	}

	/// <summary>
	/// Assigns the given value to the X,Y and Z coordinates of this Vector.
	/// </summary>
	public unsafe void SetCoord(double Xv, double Yv, double Zv)
	{
		// The native layout is taken as three consecutive doubles X, Y, Z at offsets 0, 1 and 2;
		// every direct field access in this class relies on that order.
		var __this = (double*)NativeInstance; {
			*__this = Xv;
			*(__this + 1) = Yv;
			*(__this + 2) = Zv;
		}
		// KeepAlive keeps this wrapper reachable until the native writes finish, so a finalizer
		// cannot free the memory while it is still being written.
		global::System.GC.KeepAlive(this);
	}

	/// <include file='gp_Vec.xml' path='doc/method[@name="SetCoord"]/*' />
	public unsafe void SetCoord(int Index, double Xi)
	{
		// The index is passed to the native side unchecked, so range handling for Index is
		// whatever the native routine does.
		Module1.byzm((global::gp_XYZ*)NativeInstance, Index, Xi);
		global::System.GC.KeepAlive(this);
	}

	/// <include file='gp_Vec.xml' path='doc/method[@name="Coord@1"]/*' />
	public unsafe double Coord(int Index)
	{
		double __ret = Module1.byuh((global::gp_XYZ*)NativeInstance, Index);
		global::System.GC.KeepAlive(this);
		return __ret;
	}

	/// <include file='gp_Vec.xml' path='doc/field[@name="X"]/*' />
	public unsafe double X {
		get {
			// X is read straight from offset 0 of the native block, with no native call involved.
			var __ret = *(double*)NativeInstance;
			global::System.GC.KeepAlive(this);
			return __ret;
		}
		set {
			var __this = (double*)NativeInstance; {
				*__this = value;
			}
			global::System.GC.KeepAlive(this);
		}
	}

	/// <include file='gp_Vec.xml' path='doc/field[@name="Y"]/*' />
	public unsafe double Y {
		get {
			var __ret = *((double*)NativeInstance + 1);
			global::System.GC.KeepAlive(this);
			return __ret;
		}
		set {
			var __this = (double*)NativeInstance; {
				*(__this + 1) = value;
			}
			global::System.GC.KeepAlive(this);
		}
	}

	/// <include file='gp_Vec.xml' path='doc/field[@name="Z"]/*' />
	public unsafe double Z {
		get {
			var __ret = *((double*)NativeInstance + 2);
			global::System.GC.KeepAlive(this);
			return __ret;
		}
		set {
			var __this = (double*)NativeInstance; {
				*(__this + 2) = value;
			}
			global::System.GC.KeepAlive(this);
		}
	}

	/// <include file='gp_Vec.xml' path='doc/field[@name="XYZ"]/*' />
	public unsafe gp_XYZ XYZ {
		get {
			// The coordinates are wrapped in place without being owned, so later changes to this
			// vector show in the returned value.
			var __ret = Module1._ToNET((global::gp_XYZ*)NativeInstance, false);
			global::System.GC.KeepAlive(this);
			return __ret;
		}
	}

	/// <include file='gp_Vec.xml' path='doc/method[@name="IsEqual"]/*' />
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool IsEqual(gp_Vec Other, double LinearTolerance, double AngularTolerance)
	{
		// A null argument raises NullReferenceException before any native pointer is read, instead
		// of passing a null pointer to native code.
		if (Other is null) {
			throw new global::System.NullReferenceException();
		}
		var __ret = Module1.bzas((global::gp_Vec*)NativeInstance, (global::gp_Vec*)Other.NativeInstance, LinearTolerance, AngularTolerance);
		global::System.GC.KeepAlive(this);
		return __ret;
	}

	/// <include file='gp_Vec.xml' path='doc/method[@name="IsNormal"]/*' />
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool IsNormal(gp_Vec Other, double AngularTolerance)
	{
		if (Other is null) {
			throw new global::System.NullReferenceException();
		}
		// The angle between the two vectors is subtracted from pi/2, so a deviation of 0 means the
		// vectors are exactly perpendicular. For example, an angle of 1.5 gives |1.5708 - 1.5| =
		// 0.0708.
		double Angle = 1.5707963267948966 - Module1.bzao((global::gp_Vec*)NativeInstance, (global::gp_Vec*)Other.NativeInstance);
		// Taking the absolute value lets angles slightly above and slightly below pi/2 be judged
		// against the same tolerance.
		if (Angle < 0) {
			Angle = -Angle;
		}
		var __ret = Angle <= AngularTolerance ? (byte)1 : (byte)0;
		global::System.GC.KeepAlive(this);
		return __ret != 0;
	}

	/// <include file='gp_Vec.xml' path='doc/method[@name="IsOpposite"]/*' />
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool IsOpposite(gp_Vec Other, double AngularTolerance)
	{
		if (Other is null) {
			throw new global::System.NullReferenceException();
		}
		// The vectors are opposite when their angle is within AngularTolerance of pi. For example,
		// an angle of 3.14 with a tolerance of 0.01 gives a difference of about 0.0016 and returns
		// true.
		var __ret = 3.1415926535897931 - Module1.bzao((global::gp_Vec*)NativeInstance, (global::gp_Vec*)Other.NativeInstance) <= AngularTolerance ? (byte)1 : (byte)0;
		global::System.GC.KeepAlive(this);
		return __ret != 0;
	}

	/// <include file='gp_Vec.xml' path='doc/method[@name="IsParallel"]/*' />
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool IsParallel(gp_Vec Other, double AngularTolerance)
	{
		if (Other is null) {
			throw new global::System.NullReferenceException();
		}
		double A = Module1.bzao((global::gp_Vec*)NativeInstance, (global::gp_Vec*)Other.NativeInstance);
		// Both same-direction and opposite-direction vectors count as parallel, so the test passes
		// when the angle is near 0 or near pi.
		var __ret = A <= AngularTolerance || 3.1415926535897931 - A <= AngularTolerance ? (byte)1 : (byte)0;
		global::System.GC.KeepAlive(this);
		return __ret != 0;
	}

	/// <include file='gp_Vec.xml' path='doc/method[@name="Angle"]/*' />
	public unsafe double Angle(gp_Vec Other)
	{
		if (Other is null) {
			throw new global::System.NullReferenceException();
		}
		double __ret = Module1.bzao((global::gp_Vec*)NativeInstance, (global::gp_Vec*)Other.NativeInstance);
		global::System.GC.KeepAlive(this);
		return __ret;
	}

	/// <include file='gp_Vec.xml' path='doc/method[@name="AngleWithRef"]/*' />
	public unsafe double AngleWithRef(gp_Vec Other, gp_Vec VRef)
	{
		// VRef is checked before Other, so when both are null the exception comes from the VRef
		// check.
		if (VRef is null) {
			throw new global::System.NullReferenceException();
		}
		if (Other is null) {
			throw new global::System.NullReferenceException();
		}
		double __ret = Module1.bzap((global::gp_Vec*)NativeInstance, (global::gp_Vec*)Other.NativeInstance, (global::gp_Vec*)VRef.NativeInstance);
		global::System.GC.KeepAlive(this);
		return __ret;
	}

	/// <include file='gp_Vec.xml' path='doc/property[@name="Magnitude"]/*' />
	public unsafe double Magnitude {
		get {
			double __ret = Module1.aoqb((global::gp_Vec*)NativeInstance);
			global::System.GC.KeepAlive(this);
			return __ret;
		}
	}

	/// <include file='gp_Vec.xml' path='doc/property[@name="SquareMagnitude"]/*' />
	public unsafe double SquareMagnitude {
		get {
			// The components are squared directly, without a square root; this is cheaper than
			// Magnitude when only comparing lengths. For example, (1,2,2) gives 9.
			var __this = (double*)NativeInstance; double V = *__this;
			double Z = *(__this + 2);
			double Y = *(__this + 1);
			double __ret = V * V + Y * Y + Z * Z;
			global::System.GC.KeepAlive(this);
			return __ret;
		}
	}

	/// <include file='gp_Vec.xml' path='doc/method[@name="Add"]/*' />
	public unsafe void Add(gp_Vec Other)
	{
		// The addition writes into this vector in place. If Other is this same object, every
		// component is doubled.
		var __this = (double*)NativeInstance; {
			// This null check, and those in Subtract and Cross below, run inside the pointer
			// scope, but they still run before any memory is written.
			if (Other is null) {
				throw new global::System.NullReferenceException();
			}
			var __param = (double*)Other.NativeInstance; {
				*__this += *__param;
				*(__this + 1) += *(__param + 1);
				*(__this + 2) += *(__param + 2);
			}
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// 两个向量相加，即 Added 的迭代操作。
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static void op_AdditionAssignment(gp_Vec _this, gp_Vec Other)
	{
		// Compound assignment modifies the left operand in place, so other references to that
		// vector see the new value.
		_this.Add(Other);
	}

	/// <summary>
	/// 两个向量相加后得到第三个向量，即 Added 的迭代操作。
	/// </summary>
	public static global::Occt.gp_Vec operator+(gp_Vec _this, gp_Vec Other)
	{
		// Unlike +=, the + operator returns a new vector and leaves both operands unchanged.
		return _this.Added(Other);
	}

	/// <summary>
	/// Subtracts the vector <code>Right</code> from <code>this</code>.
	/// </summary>
	public unsafe void Subtract(gp_Vec Right)
	{
		var __this = (double*)NativeInstance; {
			if (Right is null) {
				throw new global::System.NullReferenceException();
			}
			var __param = (double*)Right.NativeInstance; {
				*__this -= *__param;
				*(__this + 1) -= *(__param + 1);
				*(__this + 2) -= *(__param + 2);
			}
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// 将此向量中减去第二个向量后存储在此向量中。
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static void op_SubtractionAssignment(gp_Vec _this, gp_Vec Right)
	{
		_this.Subtract(Right);
	}

	/// <summary>
	/// 获取当前向量取反。
	/// </summary>
	public static global::Occt.gp_Vec operator-(gp_Vec _this)
	{
		// Unary minus returns the reversed copy; use Reverse to negate in place.
		return _this.Reversed;
	}

	/// <summary>
	/// 两个向量相减后得到第三个向量，即 Subtracted 的迭代操作。
	/// </summary>
	public static global::Occt.gp_Vec operator-(gp_Vec _this, gp_Vec Right)
	{
		return _this.Subtracted(Right);
	}

	/// <summary>
	/// Multiplies a non persistent vector by a real
	/// value (this = this * Scalar).
	/// </summary>
	public unsafe void Multiply(double Scalar)
	{
		var __this = (double*)NativeInstance; {
			*__this *= Scalar;
			*(__this + 1) *= Scalar;
			*(__this + 2) *= Scalar;
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// 将此向量值乘以给定的实数 归纳为 Multiply 迭代操作。
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static void op_MultiplicationAssignment(gp_Vec _this, double Scalar)
	{
		_this.Multiply(Scalar);
	}

	/// <summary>
	/// 两个向量的点积，即 Dot 的迭代操作。
	/// </summary>
	public static double operator*(gp_Vec _this, gp_Vec Other)
	{
		// Applied to two vectors, * is the dot product and returns a scalar, not a vector.
		return _this.Dot(Other);
	}

	/// <summary>
	/// 当前向量乘以给定的实数，即 Multiplied 的迭代操作。
	/// </summary>
	public static global::Occt.gp_Vec operator*(gp_Vec _this, double Scalar)
	{
		return _this.Multiplied(Scalar);
	}

	/// <summary>
	/// Divides a new vector by a real value (this = this / Scalar).
	/// </summary>
	public unsafe void Divide(double Scalar)
	{
		// No check for zero is made; dividing by 0 follows IEEE rules and yields infinities or NaN
		// in the components.
		var __this = (double*)NativeInstance; {
			*__this /= Scalar;
			*(__this + 1) /= Scalar;
			*(__this + 2) /= Scalar;
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// 将此向量值除以给定的实数 归纳为 Divide 迭代操作。
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static void op_DivisionAssignment(gp_Vec _this, double Scalar)
	{
		_this.Divide(Scalar);
	}

	/// <summary>
	/// 当前向量除以给定的实数，即 Divided 的迭代操作。
	/// </summary>
	public static global::Occt.gp_Vec operator/(gp_Vec _this, double Scalar)
	{
		return _this.Divided(Scalar);
	}

	/// <summary>
	/// Computes the cross product between two non persistent vectors (this ^= Right).
	/// </summary>
	public unsafe void Cross(gp_Vec Right)
	{
		var __this = (global::gp_XYZ*)NativeInstance; {
			if (Right is null) {
				throw new global::System.NullReferenceException();
			}
			var __param = (global::gp_XYZ*)Right.NativeInstance; {
				// The native routine overwrites this vector with the cross product of this and
				// Right.
				Module1.aopv(__this, __param);
			}
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// 将此向量与第二个向量相乘后存储在此向量中。
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static void op_ExclusiveOrAssignment(gp_Vec _this, gp_Vec Right)
	{
		_this.Cross(Right);
	}

	/// <summary>
	/// 计算两个向量的叉积。
	/// </summary>
	public static global::Occt.gp_Vec operator^(gp_Vec _this, gp_Vec Right)
	{
		// The ^ operator returns a new vector holding the cross product; ^= modifies the left
		// operand in place.
		return _this.Crossed(Right);
	}

	/// <summary>
	/// Computes the magnitude of the cross product between <code>this</code>
	/// and <code>Right</code>.
	/// Returns || <code>this</code> ^ <code>Right</code> ||
	/// </summary>
	public unsafe double CrossMagnitude(gp_Vec Right)
	{
		if (Right is null) {
			throw new global::System.NullReferenceException();
		}
		double __ret = Module1.bhln((global::gp_XYZ*)NativeInstance, (global::gp_XYZ*)Right.NativeInstance);
		global::System.GC.KeepAlive(this);
		return __ret;
	}

	/// <summary>
	/// Computes the square magnitude of the cross product between <code>this</code>
	/// and <code>Right</code>.
	/// Returns || <code>this</code> ^ <code>Right</code> || * || <code>this</code> ^ <code>Right</code> ||
	/// </summary>
	public unsafe double CrossSquareMagnitude(gp_Vec Right)
	{
		if (Right is null) {
			throw new global::System.NullReferenceException();
		}
		double __ret = Module1.bhlo((global::gp_XYZ*)NativeInstance, (global::gp_XYZ*)Right.NativeInstance);
		global::System.GC.KeepAlive(this);
		return __ret;
	}

	/// <summary>
	/// Computes the triple vector cross product
	/// <code>this</code> = <code>this</code> ^ (<code>V1</code> ^ <code>V2</code>).
	/// </summary>
	public unsafe void CrossCross(gp_Vec V1, gp_Vec V2)
	{
		var __this = (global::gp_XYZ*)NativeInstance; {
			// V2 is checked before V1, so when both are null the exception comes from the V2
			// check.
			if (V2 is null) {
				throw new global::System.NullReferenceException();
			}
			var __param1 = (global::gp_XYZ*)V2.NativeInstance;
			if (V1 is null) {
				throw new global::System.NullReferenceException();
			}
			var __param = (global::gp_XYZ*)V1.NativeInstance; {
				// The arguments are passed in V1, V2 order, which gives this = this ^ (V1 ^ V2).
				Module1.aopw(__this, __param, __param1);
			}
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Computes the dot product between <code>this</code> and <code>Other</code>.
	/// </summary>
	public unsafe double Dot(gp_Vec Other)
	{
		var __this = (double*)NativeInstance; {
			if (Other is null) {
				throw new global::System.NullReferenceException();
			}
			var __param = (double*)Other.NativeInstance; double V = *__this;
			double X1 = *__param;
			double Z = *(__this + 2);
			double Z1 = *(__param + 2);
			double Y = *(__this + 1);
			double Y1 = *(__param + 1);
			// The summation order differs from X, Y, Z; with floating point this can change the
			// last bits of the result, but not its value in exact arithmetic.
			double __ret = Y * Y1 + V * X1 + Z * Z1;
			global::System.GC.KeepAlive(this);
			return __ret;
		}
	}

	/// <summary>
	/// Computes the triple scalar product <code>this</code> * (V1 ^ V2).
	/// </summary>
	public unsafe double DotCross(gp_Vec V1, gp_Vec V2)
	{
		if (V2 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param = (global::gp_XYZ*)V2.NativeInstance;
		if (V1 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param1 = (global::gp_XYZ*)V1.NativeInstance;
		// The arguments are passed as V1 then V2, even though their locals are named the other way
		// round.
		double __ret = Module1.bhlp((global::gp_XYZ*)NativeInstance, __param1, __param);
		global::System.GC.KeepAlive(this);
		return __ret;
	}

	/// <summary>
	/// Normalizes a non persistent vector.
	/// </summary>
	public unsafe void Normalize()
	{
		// Normalization happens on the native side, so behavior for a zero-length vector is
		// defined by that routine.
		Module1.bzan((global::gp_Vec*)NativeInstance);
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Reverses the vector.
	/// </summary>
	public unsafe void Reverse()
	{
		var __this = (double*)NativeInstance; {
			*__this = -(*__this);
			*(__this + 1) = -(*(__this + 1));
			*(__this + 2) = -(*(__this + 2));
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Modifies <code>this</code> so that its components are :
	/// <code>Vec1.X() + Vec2.X()</code>,
	/// <code>Vec1.Y() + Vec2.Y()</code>,
	/// <code>Vec1.Z() + Vec2.Z()</code>.
	/// </summary>
	public unsafe void SetLinearForm(gp_Vec V1, gp_Vec V2)
	{
		var __this = (double*)NativeInstance;
		if (V2 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param1 = (double*)V2.NativeInstance;
		if (V1 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param = (double*)V1.NativeInstance; {
			*__this = *__param1 + *__param;
			*(__this + 1) = *(__param1 + 1) + *(__param + 1);
			*(__this + 2) = *(__param1 + 2) + *(__param + 2);
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Modifies <code>this</code> so that its components are :
	/// <code>a1</code> * <code>Vec1.X()</code> + <code>Vec2.X()</code>,
	/// <code>a1</code> * <code>Vec1.Y()</code> + <code>Vec2.Y()</code>,
	/// <code>a1</code> * <code>Vec1.Z()</code> + <code>Vec2.Z()</code>.
	/// </summary>
	public unsafe void SetLinearForm(double A1, gp_Vec V1, gp_Vec V2)
	{
		var __this = (double*)NativeInstance;
		if (V2 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param1 = (double*)V2.NativeInstance;
		if (V1 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param = (double*)V1.NativeInstance; {
			*__this = *__param * A1 + *__param1;
			*(__this + 1) = *(__param + 1) * A1 + *(__param1 + 1);
			*(__this + 2) = *(__param + 2) * A1 + *(__param1 + 2);
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Modifies <code>this</code> so that its components are :
	/// <code>a1</code> * <code>Vec1.X()</code> + <code>a2</code> * <code>Vec2.X()</code>,
	/// <code>a1</code> * <code>Vec1.Y()</code> + <code>a2</code> * <code>Vec2.Y()</code>,
	/// <code>a1</code> * <code>Vec1.Z()</code> + <code>a2</code> * <code>Vec2.Z()</code>.
	/// </summary>
	public unsafe void SetLinearForm(double A1, gp_Vec V1, double A2, gp_Vec V2)
	{
		var __this = (double*)NativeInstance;
		if (V2 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param1 = (double*)V2.NativeInstance;
		if (V1 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param = (double*)V1.NativeInstance; {
			*__this = *__param1 * A2 + *__param * A1;
			*(__this + 1) = *(__param + 1) * A1 + *(__param1 + 1) * A2;
			*(__this + 2) = *(__param + 2) * A1 + *(__param1 + 2) * A2;
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Modifies <code>this</code> so that its components are :
	/// <code>a1</code> * <code>Vec1.X()</code> + <code>a2</code> * <code>Vec2.X()</code> + <code>Vec3.X()</code>,
	/// <code>a1</code> * <code>Vec1.Y()</code> + <code>a2</code> * <code>Vec2.Y()</code> + <code>Vec3.Y()</code>,
	/// <code>a1</code> * <code>Vec1.Z()</code> + <code>a2</code> * <code>Vec2.Z()</code> + <code>Vec3.Z()</code>.
	/// </summary>
	public unsafe void SetLinearForm(double A1, gp_Vec V1, double A2, gp_Vec V2, gp_Vec V3)
	{
		var __this = (double*)NativeInstance;
		if (V3 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param2 = (double*)V3.NativeInstance;
		if (V2 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param1 = (double*)V2.NativeInstance;
		if (V1 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param = (double*)V1.NativeInstance; {
			*__this = *__param * A1 + A2 * *__param1 + *__param2;
			*(__this + 1) = *(__param + 1) * A1 + A2 * *(__param1 + 1) + *(__param2 + 1);
			*(__this + 2) = *(__param + 2) * A1 + A2 * *(__param1 + 2) + *(__param2 + 2);
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Modifies <code>this</code> so that its components are :
	/// <code>a1</code> * <code>Vec1.X()</code> + <code>a2</code> * <code>Vec2.X()</code> + <code>a3</code> * <code>Vec3.X()</code>,
	/// <code>a1</code> * <code>Vec1.Y()</code> + <code>a2</code> * <code>Vec2.Y()</code> + <code>a3</code> * <code>Vec3.Y()</code>,
	/// <code>a1</code> * <code>Vec1.Z()</code> + <code>a2</code> * <code>Vec2.Z()</code> + <code>a3</code> * <code>Vec3.Z()</code>.
	/// </summary>
	public unsafe void SetLinearForm(double A1, gp_Vec V1, double A2, gp_Vec V2, double A3, gp_Vec V3)
	{
		var __this = (double*)NativeInstance;
		if (V3 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param2 = (double*)V3.NativeInstance;
		if (V2 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param1 = (double*)V2.NativeInstance;
		if (V1 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param = (double*)V1.NativeInstance; {
			*__this = *__param * A1 + *__param1 * A2 + *__param2 * A3;
			*(__this + 1) = *(__param + 1) * A1 + *(__param1 + 1) * A2 + *(__param2 + 1) * A3;
			*(__this + 2) = *(__param + 2) * A1 + *(__param1 + 2) * A2 + *(__param2 + 2) * A3;
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Modifies <code>this</code> so that its components are :
	/// <code>a1</code> * <code>Vec1.X()</code> + <code>a2</code> * <code>Vec2.X()</code> + <code>a3</code> * <code>Vec3.X()</code> + <code>Vec4.X()</code>
	/// <code>a1</code> * <code>Vec1.Y()</code> + <code>a2</code> * <code>Vec2.Y()</code> + <code>a3</code> * <code>Vec3.Y()</code> + <code>Vec4.Y()</code>
	/// <code>a1</code> * <code>Vec1.Z()</code> + <code>a2</code> * <code>Vec2.Z()</code> + <code>a3</code> * <code>Vec3.Z()</code> + <code>Vec4.Z()</code>.
	/// </summary>
	public unsafe void SetLinearForm(double A1, gp_Vec V1, double A2, gp_Vec V2, double A3, gp_Vec V3, gp_Vec V4)
	{
		var __this = (double*)NativeInstance;
		if (V4 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param3 = (double*)V4.NativeInstance;
		if (V3 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param2 = (double*)V3.NativeInstance;
		if (V2 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param1 = (double*)V2.NativeInstance;
		if (V1 is null) {
			throw new global::System.NullReferenceException();
		}
		var __param = (double*)V1.NativeInstance; {
			*__this = *__param1 * A2 + *__param * A1 + *__param2 * A3 + *__param3;
			*(__this + 1) = *(__param + 1) * A1 + *(__param1 + 1) * A2 + *(__param2 + 1) * A3 + *(__param3 + 1);
			*(__this + 2) = *(__param + 2) * A1 + *(__param1 + 2) * A2 + *(__param2 + 2) * A3 + *(__param3 + 2);
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Mirror the vector <code>this</code> by using the axis placement <code>A2</code>.
	/// </summary>
	public unsafe void Mirror(gp_Ax2 A2)
	{
		var __this = (global::gp_Vec*)NativeInstance;
		// The axis placement is converted to a native value before the call. The same bzar routine
		// serves all three Mirror overloads, each with a different argument type.
		var __A2 = Module1._ToCPP(A2); {
			Module1.bzar(__this, __A2);
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Mirror the vector <code>this</code> by using the axis placement <code>A1</code>.
	/// </summary>
	public unsafe void Mirror(gp_Ax1 A1)
	{
		var __this = (global::gp_Vec*)NativeInstance;
		var __A1 = Module1._ToCPP(A1); {
			Module1.bzar(__this, __A1);
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Mirror the vector <code>this</code> by the vector <code>V</code>.
	/// </summary>
	public unsafe void Mirror(gp_Vec V)
	{
		var __this = (global::gp_Vec*)NativeInstance; {
			if (V is null) {
				throw new global::System.NullReferenceException();
			}
			var __param = (global::gp_Vec*)V.NativeInstance; {
				Module1.bzar(__this, __param);
			}
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Scales a vector. <code>this</code> is modified as follows :
	/// 
	///    this.x = S * this.x,
	///    this.y = S * this.y,
	///    this.z = S * this.z
	/// </summary>
	public unsafe void Scale(double S)
	{
		var __this = (double*)NativeInstance; {
			*__this *= S;
			*(__this + 1) *= S;
			*(__this + 2) *= S;
		}
		global::System.GC.KeepAlive(this);
	}

	/// <summary>
	/// Transforms a vector with the transformation <code>T</code> from class <code>Trsf</code>:
	/// 
	///    this.x = <code>a1</code>1 * this.x + <code>a1</code>2 * this.y + <code>a1</code>3 * this.z + <code>a1</code>4
	///    this.y = <code>a2</code>1 * this.x + <code>a2</code>2 * this.y + <code>a2</code>3 * this.z + <code>a2</code>4
	///    this.z = <code>a3</code>1 * this.x + <code>a3</code>2 * this.y + <code>a3</code>3 * this.z + <code>a3</code>4
	/// </summary>
	public unsafe void Transform(gp_Trsf T)
	{
		var __this = (global::gp_Vec*)NativeInstance;
		// The managed transform is converted to native form first, and then this vector is
		// transformed in place.
		var __T = Module1._ToCPP(T); {
			Module1.bzat(__this, __T);
		}
		global::System.GC.KeepAlive(this);
	}

	/// <inheritdoc />
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (obj is not null) {
			global::System.Type type = obj.GetType();
			// Only objects of exactly the same runtime type are compared, so subclasses never
			// equal a base gp_Vec.
			if (GetType() == type) {
				var objInstance = (gp_Vec)obj;
				// Coordinates are compared exactly, with no tolerance; use IsEqual for a
				// comparison within a tolerance.
				return objInstance.X == X && objInstance.Y == Y && objInstance.Z == Z;
			}
		}

		global::System.GC.KeepAlive(this);
		return false;
	}

	/// <inheritdoc />
	public override int GetHashCode()
	{
		// The XOR hash depends only on the coordinate values, consistent with Equals. The hash
		// changes if the vector is modified while stored in a hash set.
		int hashCode = X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
		global::System.GC.KeepAlive(this);
		return hashCode;
	}

	/// <summary>
	/// 根据此向量返回一个 <code>gp_Pnt</code>，其值即为本对象的 <code>X,Y,Z</code>坐标。
	/// </summary>
	public gp_Pnt ToPnt()
	{
		return new gp_Pnt(this.XYZ);
	}

	/// <summary>
	/// 根据此向量返回一个 <code>gp_Dir</code>，其值即为本对象的 <code>X,Y,Z</code>坐标。
	/// </summary>
	public gp_Dir ToDir()
	{
		return new gp_Dir(XYZ);
	}

	/// <summary>
	/// 一个为 <c>XYZ = {0, 0, 0}</c> 的向量。
	/// </summary>
	public static gp_Vec Zero => new gp_Vec(0, 0, 0);

	/// <summary>
	///   检查两个向量是否相等。
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	public static bool operator ==(gp_Vec? Left, gp_Vec? Right) 
	{
		// Two null references are equal; a null reference and a non-null vector are never equal.
		if (ReferenceEquals(Left, null) && ReferenceEquals(Right, null)) {
			return true;
		}
		else if (!ReferenceEquals(Left, null) && !ReferenceEquals(Right, null)) {
			return Left.Equals(Right);
		}
		return false;
	}

	/// <summary>
	///   检查两个向量是否不相等。
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	public static bool operator !=(gp_Vec? Left, gp_Vec? Right)
	{
		return !(Left == Right);
	}
}
