/*
 * Wraps a native gp_Mat whose three rows and three columns are gp_XYZ values. Nearly every member
 * fetches the native pointer, converts any gp_XYZ or gp_Mat argument with Module1._ToCPP, calls
 * one Module1 entry point that reads or changes the matrix in place, and then keeps the wrapper
 * alive until that call returns. SetDiagonal instead writes native memory directly. Add, Divide,
 * Multiply, Subtract and the other verbs modify this matrix, while the binary operators delegate
 * to Added, Divided, Multiplied and Subtracted. Equality and hashing work on row values rather
 * than pointers.
 */
using System;

namespace Occt
{
  public unsafe partial class gp_Mat : NativeHandles.DeletableNativeMatObject
  {
    #region """应用于非托管DLL函数的P/Invoke辅助函数"""
    /// <summary>
    /// IntPtr.Zero becomes a null pointer; any other value is reinterpreted as a gp_Mat pointer.
    /// </summary>
    public static global::gp_Mat* ToNative(IntPtr instancePtr)
    {
      return (global::gp_Mat*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
    }

    /// <summary>
    /// A zero pointer yields a null wrapper instead of a wrapper around nothing; deleteOnFinalize
    /// is handed to the new wrapper's constructor.
    /// </summary>
    public static gp_Mat Cast(IntPtr instance, bool deleteOnFinalize)
    {
      return instance == IntPtr.Zero ? null : new gp_Mat((global::gp_Mat*)(instance.ToPointer()), deleteOnFinalize);
    }

    /// <summary>
    /// Same as the two-argument form, but ownership is left to the single-argument constructor.
    /// </summary>
    public static gp_Mat Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new gp_Mat((global::gp_Mat*)(instance.ToPointer()));
    }
    #endregion

    #region "ICloneable Members 重载父类函数"
    public override object Clone()
    {
      // The clone receives this wrapper's own native pointer rather than a copy, with false for
      // deleteOnFinalize.
      return new gp_Mat(NativeInstance, false);
    }
    #endregion

    #region "方法"
    /// <summary>
    /// Col is passed to the native setter exactly as given. The Column1..Column3 properties below
    /// pass 1, 2 and 3, the kernel's 1-based indices.
    /// </summary>
    public void SetCol(int Col, gp_XYZ Value)
    {
      global::gp_Mat* __Instance = NativeInstance;
      // _ToCPP turns the managed gp_XYZ into the native pointer that the setter reads.
      global::gp_XYZ* __Value = global::Module1._ToCPP(Value);
      global::Module1.byyx(__Instance, Col, __Value);
      // Keeps this wrapper reachable until the native call returns, so its finalizer cannot run
      // while the native matrix is in use; the other members end the same way.
      GC.KeepAlive(this);
    }

    public void SetCols(gp_XYZ Col1, gp_XYZ Col2, gp_XYZ Col3)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_XYZ* __Col1 = global::Module1._ToCPP(Col1);
      global::gp_XYZ* __Col2 = global::Module1._ToCPP(Col2);
      global::gp_XYZ* __Col3 = global::Module1._ToCPP(Col3);
      global::Module1.byyw(__Instance, __Col1, __Col2, __Col3);
      GC.KeepAlive(this);
    }

    public void SetCross(gp_XYZ Ref)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_XYZ* __Ref = global::Module1._ToCPP(Ref);
      global::Module1.byyv(__Instance, __Ref);
      GC.KeepAlive(this);
    }

    public void SetDiagonal(double X1, double X2, double X3)
    {
      // Writes X1, X2 and X3 straight into native memory at byte offsets 0, 32 and 64 with no
      // native call. All other entries keep their values.
      global::gp_Mat* __Instance = NativeInstance;
      *(double*) ((IntPtr)__Instance + 32 /*0x20*/) = X2;
      *(double*) ((IntPtr)__Instance + 64 /*0x40*/) = X3;
      *(double*) __Instance = X1;
      GC.KeepAlive(this);
    }

    public void SetDot(gp_XYZ Ref)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_XYZ* __Ref = global::Module1._ToCPP(Ref);
      global::Module1.byxw(__Instance, __Ref);
      GC.KeepAlive(this);
    }

    public void SetIdentity()
    {
      global::Module1.apbv(NativeInstance);
      GC.KeepAlive(this);
    }

    public void SetRotation(gp_XYZ Axis, double Ang)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_XYZ* __Axis = global::Module1._ToCPP(Axis);
      global::Module1.byyu(__Instance, __Axis, Ang);
      GC.KeepAlive(this);
    }

    public void SetRow(int Row, gp_XYZ Value)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_XYZ* __Value = global::Module1._ToCPP(Value);
      global::Module1.byyt(__Instance, Row, __Value);
      GC.KeepAlive(this);
    }

    public void SetRows(gp_XYZ Row1, gp_XYZ Row2, gp_XYZ Row3)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_XYZ* __Row1 = global::Module1._ToCPP(Row1);
      global::gp_XYZ* __Row2 = global::Module1._ToCPP(Row2);
      global::gp_XYZ* __Row3 = global::Module1._ToCPP(Row3);
      global::Module1.byys(__Instance, __Row1, __Row2, __Row3);
      GC.KeepAlive(this);
    }

    public void SetScale(double S)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::Module1.apbw(__Instance, S);
      GC.KeepAlive(this);
    }

    public void SetValue(int Row, int Col, double Value)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::Module1.byyn(__Instance, Row, Col, Value);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Index 1 maps to the first column. The same 1-based mapping holds for every Row/Column
    /// property here.
    /// </summary>
    public gp_XYZ Column1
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

    public gp_XYZ Column2 { get
      {
        return Column(2);
      }

      set
      {
        SetCol(2, value);
      } }

    public gp_XYZ Column3 { get
      {
        return Column(3);
      }

      set
      {
        SetCol(3, value);
      } }

    public double Determinant { get
      {
        global::gp_Mat* __Instance = NativeInstance;
        double __ret = global::Module1.apbx(__Instance);
        GC.KeepAlive(this);
        return __ret;
      } }

    public gp_XYZ Row1 { get
      {
        return Row(1);
      }

      set
      {
        SetRow(1, value);
      } }

    public gp_XYZ Row2 { get
      {
        return Row(2);
      }

      set
      {
        SetRow(2, value);
      } }

    public gp_XYZ Row3 { get
      {
        return Row(3);
      }

      set
      {
        SetRow(3, value);
      } }

    public double Value(int Row, int Col)
    {
      global::gp_Mat* __Instance = NativeInstance;
      // bpew returns a pointer to the entry, and dereferencing it copies the double out before
      // KeepAlive runs.
      double __ret = *global::Module1.bpew(__Instance, Row, Col);
      GC.KeepAlive(this);
      return __ret;
    }

    public bool IsSingular { get
      {
        global::gp_Mat* __Instance = NativeInstance;
        bool __ret = global::Module1.apby(__Instance);
        GC.KeepAlive(this);
        return __ret;
      } }

    public void Add(gp_Mat Other)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_Mat* __Other = global::Module1._ToCPP(Other);
      global::Module1.bhhp(__Instance, __Other);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// An ordinary static helper that forwards to Add, so the native matrix of _this is modified in
    /// place.
    /// </summary>
    public static void op_AdditionAssignment(gp_Mat _this, gp_Mat Other)
    {
      _this.Add(Other);
    }

    /// <summary>
    /// Unlike op_AdditionAssignment, + goes through Added and returns its result.
    /// </summary>
    public static gp_Mat operator +(gp_Mat _this, gp_Mat Other)
    {
      return _this.Added(Other);
    }

    public void Divide(double Scalar)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::Module1.byyo(__Instance, Scalar);
      GC.KeepAlive(this);
    }

    public static void op_DivisionAssignment(gp_Mat _this, double Scalar)
    {
      _this.Divide(Scalar);
    }

    public static gp_Mat operator /(gp_Mat _this, double Scalar)
    {
      return _this.Divided(Scalar);
    }

    public void Invert()
    {
      global::Module1.byyq(NativeInstance);
      GC.KeepAlive(this);
    }

    public static gp_Mat operator *(gp_Mat _this, double Scalar)
    {
      return _this.Multiplied(Scalar);
    }

    public static gp_Mat operator *(gp_Mat _this, gp_Mat Other)
    {
      return _this.Multiplied(Other);
    }

    public void Multiply(double Scalar)
    {
      global::gp_Mat* __Instance = NativeInstance;
      // The matrix overload below calls the same entry-point name; the argument type selects which
      // native overload runs.
      global::Module1.bhfy(__Instance, Scalar);
      GC.KeepAlive(this);
    }

    public void Multiply(gp_Mat Other)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_Mat* __Other = global::Module1._ToCPP(Other);
      // Passing a gp_Mat* instead of a double picks the matrix overload of bhfy.
      global::Module1.bhfy(__Instance, __Other);
      GC.KeepAlive(this);
    }

    public static void op_MultiplicationAssignment(gp_Mat _this, double Scalar)
    {
      _this.Multiply(Scalar);
    }

    public static void op_MultiplicationAssignment(gp_Mat _this, gp_Mat Other)
    {
      _this.Multiply(Other);
    }

    public void PreMultiply(gp_Mat Other)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_Mat* __Other = global::Module1._ToCPP(Other);
      // Uses its own entry point, bhhr, rather than Multiply's bhfy, with the argument converted
      // the same way.
      global::Module1.bhhr(__Instance, __Other);
      GC.KeepAlive(this);
    }

    public void Power(int N)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::Module1.byyy(__Instance, N);
      GC.KeepAlive(this);
    }

    public void Subtract(gp_Mat Other)
    {
      global::gp_Mat* __Instance = NativeInstance;
      global::gp_Mat* __Other = global::Module1._ToCPP(Other);
      global::Module1.bhht(__Instance, __Other);
      GC.KeepAlive(this);
    }

    public static void op_SubtractionAssignment(gp_Mat _this, gp_Mat Other)
    {
      _this.Subtract(Other);
    }

    public static gp_Mat operator -(gp_Mat _this, gp_Mat Other)
    {
      return _this.Subtracted(Other);
    }

    public void Transpose()
    {
      global::Module1.bdqa(NativeInstance);
      GC.KeepAlive(this);
    }

    public override bool Equals(object obj)
    {
      // Requires exactly the same runtime type, then compares the three rows by value through
      // gp_XYZ.Equals. Two wrappers over different native matrices with equal entries are
      // therefore equal.
      if (!ReferenceEquals(null, obj) && obj.GetType() == this.GetType())
      {
        gp_Mat Other = (gp_Mat) (obj);
        bool __ret = Other.Row(1).Equals(Row(1)) && Other.Row(2).Equals(Row(2)) && Other.Row(3).Equals(Row(3));
        GC.KeepAlive(this);
        return __ret;
      }

      GC.KeepAlive(this);
      return false;
    }

    public static bool operator ==(gp_Mat Left, gp_Mat Right)
    {
      // Both null gives true and exactly one null gives false, so only two non-null operands reach
      // Equals. For example, null == m is false without m.Equals being called.
      return ReferenceEquals(Left, null) && ReferenceEquals(Right, null) ? true : !ReferenceEquals(Left, null) && !ReferenceEquals(Right, null) ? Left.Equals(Right) : false;
    }

    public static bool operator !=(gp_Mat Left, gp_Mat Right)
    {
      return !(Left == Right);
    }

    public override int GetHashCode()
    {
      // Combines the hashes of the same three rows that Equals compares, so matrices that Equals
      // accepts hash alike provided gp_XYZ's GetHashCode agrees with its Equals.
      int __ret = Row(1).GetHashCode() ^ Row(2).GetHashCode() ^ Row(3).GetHashCode();
      GC.KeepAlive(this);
      return __ret;
    }
    #endregion

    #region "属性"
    public static gp_Mat Identity { get
      {
        // Creates a new wrapper through the parameterless constructor on every access.
        return new gp_Mat();
      } }
    #endregion
  }
}
