/*
 * Wraps a native gp_Mat2d whose two rows and two columns are gp_XY values. It builds on
 * Matrix2dHandle, so disposal, ownership and pointer swapping come from Matrix2dHandleBase.
 * Members fetch the native pointer, convert gp_XY or gp_Mat2d arguments with Module1._ToCPP, call
 * one Module1 entry point and keep the wrapper alive until it returns. SetDiagonal and SetScale
 * write entries directly instead. In-place methods change this matrix, the binary operators go
 * through Added, Divided, Multiplied and Subtracted, and equality compares the two rows by value.
 */
using System;

namespace Occt
{
  public unsafe partial class gp_Mat2d : NativeHandles.Matrix2dHandle
  {
    #region """应用于非托管DLL函数的P/Invoke辅助函数"""
    /// <summary>
    /// Hides the inherited Matrix2dHandleBase.To with the same zero-to-null conversion, so
    /// gp_Mat2d.To resolves here.
    /// </summary>
    public static new global::gp_Mat2d* To(IntPtr instancePtr)
    {
      return (global::gp_Mat2d*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
    }

    /// <summary>
    /// A zero pointer gives a null wrapper; otherwise deleteOnFinalize is passed on to the new
    /// wrapper's constructor.
    /// </summary>
    public static gp_Mat2d Cast(IntPtr instance, bool deleteOnFinalize)
    {
      return instance == IntPtr.Zero ? null : new gp_Mat2d((global::gp_Mat2d*)(instance.ToPointer()), deleteOnFinalize);
    }

    public static gp_Mat2d Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new gp_Mat2d((global::gp_Mat2d*)(instance.ToPointer()));
    }
    #endregion

    #region "ICloneable Members 重载父类函数"
    public override object Clone()
    {
      // The clone receives this wrapper's native pointer itself, not a copy, with false for
      // deleteOnFinalize.
      return new gp_Mat2d(NativeInstance, false);
    }
    #endregion

    #region "方法"
    public void SetCol(int Col, gp_XY Value)
    {
      global::gp_Mat2d* __Instance = NativeInstance;
      global::gp_XY* __Value = global::Module1._ToCPP(Value);
      global::Module1.byze(__Instance, Col, __Value);
      GC.KeepAlive(this);
    }

    public void SetCols(gp_XY Col1, gp_XY Col2)
    {
      global::gp_Mat2d* __Instance = NativeInstance;
      global::gp_XY* __Col1 = global::Module1._ToCPP(Col1);
      global::gp_XY* __Col2 = global::Module1._ToCPP(Col2);
      global::Module1.byzd(__Instance, __Col1, __Col2);
      GC.KeepAlive(this);
    }

    public void SetDiagonal(double X1, double X2)
    {
      // Stores X1 at byte offset 0 and X2 at byte offset 24 directly in native memory; the slots
      // at offsets 8 and 16 are not touched.
      global::gp_Mat2d* __Instance = NativeInstance;
      *(double*) __Instance = X1;
      *(double*) ((IntPtr)__Instance + 24) = X2;
      GC.KeepAlive(this);
    }

    public void SetIdentity()
    {
      global::Module1.aofq(NativeInstance);
      GC.KeepAlive(this);
    }

    public void SetRotation(double Ang)
    {
      global::Module1.bhcw(NativeInstance, Ang);
      GC.KeepAlive(this);
    }

    public void SetRow(int Row, gp_XY Value)
    {
      global::gp_Mat2d* __Instance = NativeInstance;
      global::gp_XY* __Value = global::Module1._ToCPP(Value);
      global::Module1.byzc(__Instance, Row, __Value);
      GC.KeepAlive(this);
    }

    public void SetRows(gp_XY Row1, gp_XY Row2)
    {
      global::gp_Mat2d* __Instance = NativeInstance;
      global::gp_XY* __Row1 = global::Module1._ToCPP(Row1);
      global::gp_XY* __Row2 = global::Module1._ToCPP(Row2);
      global::Module1.byzb(__Instance, __Row1, __Row2);
      GC.KeepAlive(this);
    }

    public void SetScale(double S)
    {
      // Writes S at byte offsets 0 and 24 and 0.0 at offsets 8 and 16. This covers both slots
      // SetDiagonal writes and the two it leaves alone.
      global::gp_Mat2d* __Instance = NativeInstance;
      *(double*) ((IntPtr)__Instance + 24) = S;
      *(double*) __Instance = S;
      *(double*) ((IntPtr)__Instance + 16) = 0.0;
      *(double*) ((IntPtr)__Instance + 8) = 0.0;
      GC.KeepAlive(this);
    }

    public void SetValue(int Row, int Col, double Value)
    {
      global::Module1.byyz(NativeInstance, Row, Col, Value);
      GC.KeepAlive(this);
    }

    public gp_XY Column1
    {
      get
      {
        return Column(1);
      }

      set
      {
        SetCol(1, value);
      }
    }

    public gp_XY Column2
    {
      get
      {
        return Column(2);
      }

      set
      {
        SetCol(2, value);
      }
    }

    public double Determinant
    {
      get
      {
        double __ret = global::Module1.aofr(NativeInstance);
        GC.KeepAlive(this);
        return __ret;
      }
    }

    public gp_XY Row1
    {
      get
      {
        return Row(1);
      }

      set
      {
        SetRow(1, value);
      }
    }

    public gp_XY Row2
    {
      get
      {
        return Row(2);
      }

      set
      {
        SetRow(2, value);
      }
    }

    public double Value(int Row, int Col)
    {
      // bywo returns a pointer to the entry, and the double is copied out through it.
      double __ret = *global::Module1.bywo(NativeInstance, Row, Col);
      GC.KeepAlive(this);
      return __ret;
    }

    public double ChangeValue(int Row, int Col)
    {
      // Reads through the same bywo accessor as Value and returns the copied double.
      double __ret = *global::Module1.bywo(NativeInstance, Row, Col);
      GC.KeepAlive(this);
      return __ret;
    }

    public bool IsSingular
    {
      get
      {
        bool __ret = global::Module1.bdqc(NativeInstance);
        GC.KeepAlive(this);
        return __ret;
      }
    }

    public void Add(gp_Mat2d Other)
    {
      global::gp_Mat2d* __Instance = NativeInstance;
      global::gp_Mat2d* __Other = global::Module1._ToCPP(Other);
      global::Module1.bhhz(__Instance, __Other);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// A plain static helper, not an operator: it forwards to Add, which modifies the native matrix
    /// of _this.
    /// </summary>
    public static void op_AdditionAssignment(gp_Mat2d _this, gp_Mat2d Other)
    {
      _this.Add(Other);
    }

    public static gp_Mat2d operator +(gp_Mat2d _this, gp_Mat2d Other)
    {
      // + returns whatever Added produces, whereas op_AdditionAssignment goes through the in-place
      // Add.
      return _this.Added(Other);
    }

    public void Divide(double Scalar)
    {
      global::Module1.bhib(NativeInstance, Scalar);
      GC.KeepAlive(this);
    }

    public static void op_DivisionAssignment(gp_Mat2d _this, double Scalar)
    {
      _this.Divide(Scalar);
    }

    public static gp_Mat2d operator /(gp_Mat2d _this, double Scalar)
    {
      return _this.Divided(Scalar);
    }

    public void Invert()
    {
      global::Module1.bxco(NativeInstance);
      GC.KeepAlive(this);
    }

    public static gp_Mat2d operator *(gp_Mat2d _this, double Scalar)
    {
      return _this.Multiplied(Scalar);
    }

    public static gp_Mat2d operator *(gp_Mat2d _this, gp_Mat2d Other)
    {
      return _this.Multiplied(Other);
    }

    public void Multiply(double Scalar)
    {
      // bhid serves both Multiply overloads; the argument type decides between the scalar and the
      // matrix form.
      global::Module1.bhid(NativeInstance, Scalar);
      GC.KeepAlive(this);
    }

    public void Multiply(gp_Mat2d Other)
    {
      global::gp_Mat2d* __Instance = NativeInstance;
      global::gp_Mat2d* __Other = global::Module1._ToCPP(Other);
      global::Module1.bhid(__Instance, __Other);
      GC.KeepAlive(this);
    }

    public void PreMultiply(gp_Mat2d Other)
    {
      global::gp_Mat2d* __Instance = NativeInstance;
      global::gp_Mat2d* __Other = global::Module1._ToCPP(Other);
      global::Module1.bhie(__Instance, __Other);
      GC.KeepAlive(this);
    }

    public static void op_MultiplicationAssignment(gp_Mat2d _this, double Scalar)
    {
      _this.Multiply(Scalar);
    }

    public void Power(int N)
    {
      global::Module1.byzf(NativeInstance, N);
      GC.KeepAlive(this);
    }

    public void Subtract(gp_Mat2d Other)
    {
      global::gp_Mat2d* __Instance = NativeInstance;
      global::gp_Mat2d* __Other = global::Module1._ToCPP(Other);
      global::Module1.bhig(__Instance, __Other);
      GC.KeepAlive(this);
    }

    public static void op_SubtractionAssignment(gp_Mat2d _this, gp_Mat2d Other)
    {
      _this.Subtract(Other);
    }

    public static gp_Mat2d operator -(gp_Mat2d _this, gp_Mat2d Other)
    {
      return _this.Subtracted(Other);
    }

    public void Transpose()
    {
      global::Module1.bhii(NativeInstance);
      GC.KeepAlive(this);
    }

    public override bool Equals(object obj)
    {
      // Requires an exact runtime-type match, then compares both rows by value via gp_XY.Equals.
      // Pointer identity plays no part, unlike the Matrix2dHandleBase.Equals that this overrides.
      if (!ReferenceEquals(null, obj) && obj.GetType() == this.GetType())
      {
        gp_Mat2d Other = (gp_Mat2d) (obj);
        bool __ret = Other.Row(1).Equals(Row(1)) && Other.Row(2).Equals(Row(2));
        GC.KeepAlive(this);
        return __ret;
      }

      GC.KeepAlive(this);
      return false;
    }

    public override int GetHashCode()
    {
      // Hashes the two rows that Equals compares, replacing the pointer-based hash of
      // Matrix2dHandleBase.
      int __ret = Row(1).GetHashCode() ^ Row(2).GetHashCode();
      GC.KeepAlive(this);
      return __ret;
    }

    public static bool operator ==(gp_Mat2d Left, gp_Mat2d Right)
    {
      // null == null is true and null == m is false; Equals runs only when both sides are
      // non-null.
      return ReferenceEquals(Left, null) && ReferenceEquals(Right, null) ? true : !ReferenceEquals(Left, null) && !ReferenceEquals(Right, null) ? Left.Equals(Right) : false;
    }

    public static bool operator !=(gp_Mat2d Left, gp_Mat2d Right)
    {
      return !(Left == Right);
    }
    #endregion

    #region "属性"
    public static gp_Mat2d Identity
    {
      get
      {
        // Returns a new wrapper from the parameterless constructor on every read.
        return new gp_Mat2d();
      }
    }
    #endregion
  }
}
