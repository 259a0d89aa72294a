/*
 * Wraps a native gp_Vec2d as a mutable 2D vector. Most arithmetic reads and writes X and Y
 * directly through the native pointer, often after reinterpreting it as gp_XY. Angle,
 * normalization, rotation, mirroring, transformation and indexed coordinate access go to native
 * procedures in Module1. In-place methods such as Add, Divide, Multiply and Subtract change this
 * vector and back the compound-assignment operators, whereas the binary operators delegate to the
 * returning forms Added, Divided, Multiplied, Subtracted and Reversed. Instance methods that take
 * another gp_Vec2d, from IsEqual through Mirror, throw NullReferenceException on a null argument
 * before reading it, and equality compares coordinate values rather than addresses.
 */
using System;


namespace Occt
{
    public unsafe partial class gp_Vec2d : global::NativeHandles.VectorHandle
    {
        /// <summary>
        /// IntPtr.Zero maps to a null pointer, and any other value is reinterpreted as a gp_Vec2d
        /// address.
        /// </summary>
        public static global::gp_Vec2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;

            return (global::gp_Vec2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero yields null instead of a wrapper; otherwise deleteOnFinalize is passed to
        /// the constructor unchanged.
        /// </summary>
        public static gp_Vec2d Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new gp_Vec2d((global::gp_Vec2d*)instance.ToPointer(), deleteOnFinalize);
        }

        public static gp_Vec2d Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new gp_Vec2d((global::gp_Vec2d*)instance.ToPointer());
        }

        #region 构造函数复制
        /// <summary>
        /// Passes the current native pointer with false as the second argument, the slot that Cast
        /// fills with deleteOnFinalize.
        /// </summary>
        public override object Clone()
        {
            return new gp_Vec2d(NativeInstance, false);
        }
        #endregion

        public void SetCoord( double Xv,  double Yv)
        {
            global::gp_Vec2d* _this = NativeInstance;
            // Writes both components directly into native memory, without a native call.
            _this->X = Xv;
            _this->Y = Yv;
            GC.KeepAlive(this);
        }

        public void SetCoord( int Index,  double Xi)
        {
            // The vector's memory is passed as a gp_XY to a native procedure that selects the
            // component from Index; Coord below reads through the same route.
            global::Occt.Module1._proccall_gp_XY__SetCoord__SINT__DOUBLE((global::gp_XY*)NativeInstance, Index, Xi);
            GC.KeepAlive(this);
        }

        public double Coord( int Index)
        {
            double _returnValue = global::Occt.Module1._proccall_gp_XY__Coord__SINT((global::gp_XY*)NativeInstance, Index);
            GC.KeepAlive(this);
            return _returnValue;
        }

        public double X
        {
            get
            {
                // X and Y read and write the native fields directly, so changes are visible to any
                // code holding the same native pointer.
                double _returnValue = NativeInstance->X;
                GC.KeepAlive(this);
                return _returnValue;
            }
            set
            {
                NativeInstance->X = value;
                GC.KeepAlive(this);
            }
        }

        public double Y
        {
            get
            {
                double _returnValue = NativeInstance->Y;
                GC.KeepAlive(this);
                return _returnValue;
            }
            set
            {
                NativeInstance->Y = value;
                GC.KeepAlive(this);
            }
        }

        public global::Occt.gp_XY XY
        {
            get
            {
                // Reads the vector's memory as a gp_XY, the same reinterpretation that Add, Dot
                // and Subtract rely on, and passes false as the second argument.
                global::Occt.gp_XY _returnValue = Occt.Module1._ToNET((global::gp_XY*)NativeInstance, false);
                GC.KeepAlive(this);
                return _returnValue;
            }
        }

        /// <summary>
        /// Both tolerances are applied by the native comparison.
        /// </summary>
        public bool IsEqual( global::Occt.gp_Vec2d Other,  double LinearTolerance,  double AngularTolerance)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Other == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pOther = Other.NativeInstance;
            bool _returnValue;
            _returnValue = Occt.Module1._proccall_gp_Vec2d__IsEqual__HANDLE_GP_Vec2d_DOUBLE_DOUBLE((global::gp_Vec2d*)_this, (global::gp_Vec2d*)(pOther), LinearTolerance, AngularTolerance);
            GC.KeepAlive(this);
            return _returnValue;
        }

        public bool IsNormal( global::Occt.gp_Vec2d Other,  double AngularTolerance)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Other == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pOther = Other.NativeInstance;
            bool _returnValue;
            _returnValue = Occt.Module1._proccall_gp_Vec2d__IsNormal__HANDLE_GP_Vec2d_DOUBLE((global::gp_Vec2d*)_this, (global::gp_Vec2d*)(pOther), AngularTolerance);
            GC.KeepAlive(this);
            return _returnValue;
        }

        public bool IsOpposite( global::Occt.gp_Vec2d Other,  double AngularTolerance)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Other == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pOther = Other.NativeInstance;
            // Ang is the native angle between the vectors, and its absolute value is taken so that
            // a signed result also works. The vectors count as opposite when Ang lies within
            // AngularTolerance of pi. For example, Ang 3.13 with tolerance 0.02 gives pi minus Ang
            // of about 0.0116, so the result is true.
            double Ang = global::Occt.Module1._proccall_gp_Vec2d__Angle__HANDLE_GP_Vec2d((global::gp_Vec2d*)_this, (global::gp_Vec2d*)(pOther));

            if (Ang < 0)
                Ang = -Ang;

            bool _rtn;
            if ((Math.PI - Ang) <= AngularTolerance)
                _rtn = true;
            else
                _rtn = false;

            GC.KeepAlive(this);
            return _rtn;
        }

        public bool IsParallel( global::Occt.gp_Vec2d Other,  double AngularTolerance)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Other == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pOther = Other.NativeInstance;
            double Ang = global::Occt.Module1._proccall_gp_Vec2d__Angle__HANDLE_GP_Vec2d((global::gp_Vec2d*)_this, (global::gp_Vec2d*)(pOther));

            if (Ang < 0) Ang = -Ang;

            bool _rtn;
            // Parallel means the unsigned angle is near 0 or near pi, so opposite vectors count
            // too. With tolerance 0.01, both Ang 0.01 and Ang 3.135 pass, since pi minus 3.135 is
            // about 0.0066.
            if ((Ang <= AngularTolerance) || ((Math.PI - Ang) <= AngularTolerance))
                _rtn = true;
            else
                _rtn = false;

            GC.KeepAlive(this);
            return _rtn;
        }

        public double Angle( global::Occt.gp_Vec2d Other)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Other == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pOther = Other.NativeInstance;
            double _returnValue;
            _returnValue = global::Occt.Module1._proccall_gp_Vec2d__Angle__HANDLE_GP_Vec2d((global::gp_Vec2d*)_this, (global::gp_Vec2d*)(pOther));
            GC.KeepAlive(this);
            return _returnValue;
        }

        public double Magnitude
        {
            get
            {
                global::gp_Vec2d* _this = NativeInstance;
                double _returnValue;
                // Euclidean length from the raw components; for example, (3,4) gives 5.
                _returnValue = Math.Sqrt(_this->X * _this->X + _this->Y * _this->Y);
                GC.KeepAlive(this);
                return _returnValue;
            }
        }

        public double SquareMagnitude
        {
            get
            {
                global::gp_Vec2d* _this = NativeInstance;
                double _returnValue;
                // Length squared without the square root; (3,4) gives 25.
                _returnValue = _this->X * _this->X + _this->Y * _this->Y;
                GC.KeepAlive(this);
                return _returnValue;
            }
        }

        public void Add( global::Occt.gp_Vec2d Other)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Other == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pOther = Other.NativeInstance;
            // The sum is written back through a gp_XY view of this vector, so this vector changes
            // in place and Other keeps its values.
            global::gp_XY* pthis_S7 = (global::gp_XY*)_this;
            pthis_S7->X = pOther->X + _this->X;
            pthis_S7->Y = pOther->Y + _this->Y;

            GC.KeepAlive(this);
        }

        // 操作符: + (加法赋值)
        [System.Runtime.CompilerServices.SpecialName]
        public static void op_AdditionAssignment(global::Occt.gp_Vec2d _This, global::Occt.gp_Vec2d Other)
        {
            // 直接调用现有的 Add 方法
            _This.Add(Other);
        }

        // 操作符: + (加法)
        public static global::Occt.gp_Vec2d operator +(global::Occt.gp_Vec2d _This, global::Occt.gp_Vec2d Other)
        {
            // Uses the returning form Added rather than Add, so the + operator stays apart from
            // the in-place path used by the compound assignment above.
            return _This.Added(Other);
        }

        public double Crossed( global::Occt.gp_Vec2d Right)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Right == null)
                throw new NullReferenceException();
            global::gp_Vec2d* pRight = Right.NativeInstance;
            double _returnValue;
            // Computes x1*y2 - y1*x2 with this vector as the first operand: (1,0) crossed with
            // (0,1) gives 1, and swapping the operands gives -1.
            _returnValue = pRight->Y * _this->X - _this->Y * pRight->X;
            GC.KeepAlive(this);
            return _returnValue;
        }

        // 操作符: ^ (叉积)
        public static double operator ^(global::Occt.gp_Vec2d _This, global::Occt.gp_Vec2d Right)
        {
            return _This.Crossed(Right);
        }

        public double CrossMagnitude( global::Occt.gp_Vec2d Right)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Right == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pRight = Right.NativeInstance;
            // Same product as Crossed with the sign dropped; (0,1) against (1,0) gives -1, so the
            // result is 1.
            double V = pRight->Y * _this->X - _this->Y * pRight->X;
            double _returnValue;
            if (V < 0)
                _returnValue = -V;
            else
                _returnValue = V;

            GC.KeepAlive(this);
            return _returnValue;
        }

        public double CrossSquareMagnitude( global::Occt.gp_Vec2d Right)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Right == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pRight = Right.NativeInstance;
            double V = pRight->Y * _this->X - _this->Y * pRight->X;
            double _returnValue;
            // Squares the signed cross product, so no absolute value is needed; (2,0) and (0,3)
            // give 6 squared, which is 36.
            _returnValue = V * V;
            GC.KeepAlive(this);
            return _returnValue;
        }

        public void Divide( double Scalar)
        {
            global::gp_Vec2d* _this = NativeInstance;
            // Plain double division: a Scalar of 0 makes a component plus or minus infinity, or
            // NaN where that component is 0.
            _this->X = _this->X / Scalar;
            _this->Y = _this->Y / Scalar;
            GC.KeepAlive(this);
        }

        // 操作符: / (除法赋值)
        [System.Runtime.CompilerServices.SpecialName]
        public static void op_DivisionAssignment(global::Occt.gp_Vec2d _This, double Scalar)
        {
            _This.Divide(Scalar);
        }

        public static global::Occt.gp_Vec2d operator /(global::Occt.gp_Vec2d _This, double Scalar)
        {
            // Returns the result of Divided, while the compound division above changes the left
            // operand in place through Divide.
            return _This.Divided(Scalar);
        }

        public double Dot( global::Occt.gp_Vec2d Other)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Other == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pOther = Other.NativeInstance;
            global::gp_XY* pOther_S5 = (global::gp_XY*)pOther;
            global::gp_XY* pthis_S7 = (global::gp_XY*)_this;
            double _returnValue;
            // Sum of component products read through gp_XY views; (1,2) dot (3,4) is 1*3 + 2*4 =
            // 11.
            _returnValue = pthis_S7->Y * pOther_S5->Y + pthis_S7->X * pOther_S5->X;
            GC.KeepAlive(this);
            return _returnValue;
        }

        // 操作符: * (乘法)
        public static global::Occt.gp_Vec2d operator *(global::Occt.gp_Vec2d _This, double Scalar)
        {
            // A vector times a double returns the scaled vector from Multiplied, while a vector
            // times a vector (the overload below) returns the scalar Dot product.
            return _This.Multiplied(Scalar);
        }

        // 操作符: * (乘法，另一个Vec2d)
        public static double operator *(global::Occt.gp_Vec2d _This, global::Occt.gp_Vec2d Other)
        {
            return _This.Dot(Other);
        }

        public void Multiply( double Scalar)
        {
            global::gp_Vec2d* _this = NativeInstance;
            global::gp_XY* pthis_S7 = (global::gp_XY*)_this;
            // Scales both components in place; Scale further down does the same arithmetic.
            pthis_S7->X = pthis_S7->X * Scalar;
            pthis_S7->Y = pthis_S7->Y * Scalar;
            GC.KeepAlive(this);
        }

        // 操作符: * (乘法赋值)
        [System.Runtime.CompilerServices.SpecialName]
        public static void op_MultiplicationAssignment(global::Occt.gp_Vec2d _This, double Scalar)
        {
            _This.Multiply(Scalar);
        }

        public void Normalize()
        {
            global::gp_Vec2d* _this = NativeInstance;
            // Normalization is left to the native procedure, including whatever it does for a
            // zero-length vector.
            global::Occt.Module1._proccall_gp_Vec2d__Normalize((global::gp_Vec2d*)_this);

            GC.KeepAlive(this);
        }

        public void Reverse()
        {
            global::gp_Vec2d* _this = NativeInstance;
            // Negates in place, whereas unary minus returns Reversed instead.
            _this->X = -_this->X;
            _this->Y = -_this->Y;
            GC.KeepAlive(this);
        }

        public static global::Occt.gp_Vec2d operator -(global::Occt.gp_Vec2d _This, global::Occt.gp_Vec2d Right)
        {
            return _This.Subtracted(Right);
         }

        public static global::Occt.gp_Vec2d operator -(global::Occt.gp_Vec2d _This)
        {
            return _This.Reversed;
        }

        public void Subtract( global::Occt.gp_Vec2d Right)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Right == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pRight = Right.NativeInstance;
            global::gp_XY* pRight_S5 = (global::gp_XY*)pRight;
            global::gp_XY* pthis_S7 = (global::gp_XY*)_this;
            // Subtracts Right from this vector in place; Right keeps its values.
            pthis_S7->X = pthis_S7->X - pRight_S5->X;
            pthis_S7->Y = pthis_S7->Y - pRight_S5->Y;
            GC.KeepAlive(this);
        }

        // 操作符: - (减法赋值)
        [System.Runtime.CompilerServices.SpecialName]
        public static void op_SubtractionAssignment(global::Occt.gp_Vec2d _This, global::Occt.gp_Vec2d Right)
        {
            _This.Subtract(Right);
        }

        public void SetLinearForm( global::Occt.gp_Vec2d Left,  global::Occt.gp_Vec2d Right)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)Right == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pRight = Right.NativeInstance;
            global::gp_XY* pRight_S5 = (global::gp_XY*)pRight;
            if ((object)Left == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pLeft = Left.NativeInstance;
            global::gp_XY* pthis_S7 = (global::gp_XY*)_this;
            global::gp_XY* pLeft_S9 = (global::gp_XY*)pLeft;
            // Sets this vector to Left plus Right. Each component is written only after that
            // component of both inputs has been read, so this vector may also be Left or Right.
            pthis_S7->X = pRight_S5->X + pLeft_S9->X;
            pthis_S7->Y = pRight_S5->Y + pLeft_S9->Y;
            GC.KeepAlive(this);
        }

        public void SetLinearForm( double A1,  global::Occt.gp_Vec2d V1,  global::Occt.gp_Vec2d V2)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)V2 == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pV2 = V2.NativeInstance;
            global::gp_XY* pV2_S5 = (global::gp_XY*)pV2;
            if ((object)V1 == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pV1 = V1.NativeInstance;
            global::gp_XY* pthis_S7 = (global::gp_XY*)_this;
            global::gp_XY* pV1_S9 = (global::gp_XY*)pV1;
            // This vector becomes A1*V1 + V2, component by component; A1 = 2, V1 = (1,1) and V2 =
            // (0,3) give (2,5).
            pthis_S7->X = pV1_S9->X * A1 + pV2_S5->X;
            pthis_S7->Y = pV1_S9->Y * A1 + pV2_S5->Y;
            GC.KeepAlive(this);
        }

        public void SetLinearForm( double A1,  global::Occt.gp_Vec2d V1,  double A2,  global::Occt.gp_Vec2d V2)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)V2 == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pV2 = V2.NativeInstance;
            global::gp_XY* pV2_S5 = (global::gp_XY*)pV2;
            if ((object)V1 == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pV1 = V1.NativeInstance;
            global::gp_XY* pthis_S7 = (global::gp_XY*)_this;
            global::gp_XY* pV1_S9 = (global::gp_XY*)pV1;
            // This vector becomes A1*V1 + A2*V2; A1 = 2, V1 = (1,0), A2 = 3 and V2 = (0,1) give
            // (2,3). Each component reads only that component of the inputs before it is written,
            // so this vector may also be V1 or V2.
            pthis_S7->X = pV2_S5->X * A2 + pV1_S9->X * A1;
            pthis_S7->Y = pV1_S9->Y * A1 + pV2_S5->Y * A2;
            GC.KeepAlive(this);
        }

        public void SetLinearForm( double A1,
             global::Occt.gp_Vec2d V1,
             double A2,
             global::Occt.gp_Vec2d V2,
             global::Occt.gp_Vec2d V3)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)V3 == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pV3 = V3.NativeInstance;
            global::gp_XY* pV3_S5 = (global::gp_XY*)pV3;
            if ((object)V2 == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pV2 = V2.NativeInstance;
            global::gp_XY* pV2_S7 = (global::gp_XY*)pV2;
            if ((object)V1 == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pV1 = V1.NativeInstance;
            global::gp_XY* pthis_S9 = (global::gp_XY*)_this;
            global::gp_XY* pV1_S11 = (global::gp_XY*)pV1;
            // This vector becomes A1*V1 + A2*V2 + V3; with A1 = 1, V1 = (1,0), A2 = 2, V2 = (0,1)
            // and V3 = (5,5) the result is (6,7).
            pthis_S9->X = pV1_S11->X * A1 + pV2_S7->X * A2 + pV3_S5->X;
            pthis_S9->Y = pV1_S11->Y * A1 + pV2_S7->Y * A2 + pV3_S5->Y;
            GC.KeepAlive(this);
        }

        public void Mirror( global::Occt.gp_Ax2d A1)
        {
            global::gp_Vec2d* _this = NativeInstance;
            global::gp_Ax2d* _tA1 = Occt.Module1._ToCPP(A1);
            // Mirroring about an axis runs in native code, after A1 is converted with _ToCPP.
            global::Occt.Module1._proccall_gp_Vec2d__Mirror__GP_Ax2d((global::gp_Vec2d*)_this, _tA1);

            GC.KeepAlive(this);
        }

        public void Mirror( global::Occt.gp_Vec2d V)
        {
            global::gp_Vec2d* _this = NativeInstance;
            if ((object)V == null)
                throw new NullReferenceException();

            global::gp_Vec2d* pV = V.NativeInstance;
            // Mirroring about another vector also runs natively, on V's native data.
            global::Occt.Module1._proccall_gp_Vec2d__Mirror__HANDLE_GP_Vec2d((global::gp_Vec2d*)_this, (global::gp_Vec2d*)(pV));
            GC.KeepAlive(this);
        }

        public void Rotate( double Ang)
        {
            // Rotation by Ang runs natively on this vector's memory.
            global::Occt.Module1._proccall_gp_Vec2d__Rotate__DOUBLE((global::gp_Vec2d*)NativeInstance, Ang);
            GC.KeepAlive(this);
        }

        public void Scale( double S)
        {
            global::gp_Vec2d* _this = NativeInstance;
            global::gp_XY* pthis_S5 = (global::gp_XY*)_this;
            // Uniform scaling in place, with the same arithmetic as Multiply.
            pthis_S5->X = pthis_S5->X * S;
            pthis_S5->Y = pthis_S5->Y * S;
            GC.KeepAlive(this);
        }

        public void Transform( global::Occt.gp_Trsf2d T)
        {
            global::gp_Vec2d* _this = NativeInstance;
            global::gp_Trsf2d* _tT = Occt.Module1._ToCPP(T);
            // The transform is converted with _ToCPP and applied natively to this vector.
            global::Occt.Module1._proccall_gp_Vec2d__Transform__GP_Trsf2d((global::gp_Vec2d*)_this, _tT);
            GC.KeepAlive(this);
        }

        public override bool Equals(object obj)
        {
            // Equality needs the same runtime type and exactly equal X and Y, with no tolerance,
            // so IsEqual is the route for near matches. Two wrappers around different native
            // vectors with the same coordinates compare equal.
            if (obj != null && this.GetType() == obj.GetType())
            {
                global::Occt.gp_Vec2d other = (global::Occt.gp_Vec2d)obj;
                bool _rtn = (other.X == this.X) && (other.Y == this.Y);

                return _rtn;
            }

            GC.KeepAlive(this);
            return false;
        }

        public override int GetHashCode()
        {
            global::Occt.gp_Vec2d other = (global::Occt.gp_Vec2d)this;
            int rtnX = other.X.GetHashCode();
            int rtnY = other.Y.GetHashCode();
            // XOR of the two component hashes, so vectors that Equals matches hash alike; swapped
            // coordinates such as (1,2) and (2,1) give the same hash.
            int _rtn = rtnY ^ rtnX;

            GC.KeepAlive(this);
            return _rtn;
        }

        #region 独有

        public gp_Pnt2d ToPnt()
        {
            // Both conversions start from the XY view, so they see the vector's current
            // coordinates.
            return new gp_Pnt2d(this.XY);
        }

        public gp_Dir2d ToDir()
        {
            return new gp_Dir2d(this.XY);
        }

        #endregion

        #region 静态成员
        public static global::Occt.gp_Vec2d Zero
        {
            get
            {
                // Each read constructs a new vector from (0, 0).
                return new gp_Vec2d(0, 0);
            }
        }

        // 操作符: == (等号操作符)
        public static bool operator ==(global::Occt.gp_Vec2d Left, global::Occt.gp_Vec2d Right)
        {
            // Both null counts as equal, exactly one null as unequal, and otherwise the result
            // comes from the value comparison in Equals.
            if (Object.ReferenceEquals(Left, null) && Object.ReferenceEquals(Right, null)) return true;
            if (!Object.ReferenceEquals(Left, null) && !Object.ReferenceEquals(Right, null)) { return Left.Equals(Right); } else { return false; }
        }

        // 操作符: <> (不等号操作符)
        public static bool operator !=(global::Occt.gp_Vec2d Left, global::Occt.gp_Vec2d Right)
        {
            return !(Left == Right);
        }
        #endregion
    }
}
