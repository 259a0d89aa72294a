/*
 * Wraps raw native pointers in managed objects. For Standard_Transient it resolves a raw pointer
 * to the most specific registered managed subclass through reflection, and it exposes
 * reference-count calls into Module1. For gp_XY and gp_Pnt2d, an abstract base stores the pointer
 * and an ownership flag, and an Owner subclass supplies DeleteInstance, which Dispose or the
 * finalizer run once. gp_XY does most of its arithmetic by reading and writing the X and Y fields
 * in native memory, and it calls Module1 for a few operations. Each such access is followed by
 * GC.KeepAlive, so the wrapper stays reachable until the native memory has been touched.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Occt;
namespace Occt
{
    public partial class Standard_Transient : global::NativeHandles.NativeInit
  {
    
    /// <summary>
    /// Resolves a raw pointer to the most specific managed wrapper available. A null pointer gives
    /// null. Otherwise, each subclass listed under Standard_Transient in classTree.subclassMap is
    /// asked through its own public static DownCast, and the first non-null answer is returned, so
    /// list order decides between candidates. If no subclass answers, or none is registered, the
    /// pointer is wrapped in a plain Standard_Transient.
    /// </summary>
    public static unsafe Standard_Transient DownCast(global::Standard_Transient* val)
    {
      object Tmp;
      object[] parameters;
      if (val == null)
      {
        return null;
      }
      if (classTree.subclassMap.ContainsKey(typeof(Standard_Transient)))
      {
        foreach (var subclass in classTree.subclassMap[typeof(Standard_Transient)])
        {
          // The pointer is passed as an IntPtr, so reflection binds to each subclass's
          // DownCast(IntPtr) overload.
          parameters = new object[] { new IntPtr((void*)val) };
          // This is a static invocation with no target and no binder. A subclass without a
          // matching public static DownCast, or one whose DownCast throws, raises an exception
          // here instead of being skipped.
          Tmp = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, parameters);
          if (Tmp != null)
          {
            return ((Standard_Transient)Tmp);
          }
        }
      }
      return new Standard_Transient(val);
    }
    
    /// <summary>
    /// Converts the IntPtr and defers to the pointer overload, so IntPtr.Zero also yields null.
    /// </summary>
    public static Standard_Transient DownCast(System.IntPtr val)
    {
      unsafe
      {
        return DownCast(((global::Standard_Transient*)val.ToPointer()));
      }
    }
    
    public unsafe global::Standard_Transient* NativeInstance
    {
      get
      {
        return _NativeInstance;
      }
    }
    
    /// <summary>
    /// Returns the same pointer as NativeInstance.
    /// </summary>
    public unsafe global::Standard_Transient* Transient
    {
      get
      {
        return _NativeInstance;
      }
    }
    
    public unsafe IntPtr TransientPtr
    {
      get
      {
        // KeepAlive keeps this wrapper reachable until the pointer has been copied, so a finalizer
        // cannot run DeleteInstance on it in between.
        IntPtr iResult = new IntPtr(_NativeInstance);
        System.GC.KeepAlive(this);
        return iResult;
      }
    }
    
    public unsafe int RefCount
    {
      get
      {
        // The counter is addressed 4 bytes past the start of the native object and treated as a
        // std.AtomicCounter. Module1.bpgd is called on it with sequentially consistent ordering,
        // and its result is returned unchanged.
        int iResult = global::Module1.bpgd(((global::std.AtomicCounter*)(unchecked(((byte*)_NativeInstance) + 4))), global::std.memory_order.memory_order_seq_cst);
        System.GC.KeepAlive(this);
        return iResult;
      }
    }
    
    public unsafe void IncrementRefCounter()
    {
      // A null native pointer makes this a no-op instead of a native call.
      if (_NativeInstance != null)
      {
        global::Module1.aofe(_NativeInstance);
      }
      System.GC.KeepAlive(this);
    }
    
    public unsafe int DecrementRefCounter()
    {
      // The pointer goes to Module1.aoff as it is, and its integer result is handed back
      // unchanged.
      int iResult = global::Module1.aoff(_NativeInstance);
      System.GC.KeepAlive(this);
      return iResult;
    }
    
    /// <summary>
    /// Shared by all Standard_Transient wrappers. DownCast reads its subclassMap, keyed by Type, to
    /// find the candidate subclasses for a pointer.
    /// </summary>
    protected internal static ClassTree classTree = new ClassTree(typeof(Standard_Transient));
  }
}
namespace NativeHandles
{
    
    /// <summary>
    /// Base for managed wrappers of a gp_XY pointer. When the ownership flag is set, Dispose or the
    /// finalizer call DeleteInstance; the base version throws, so an owning subclass must override
    /// it. Base identity is the pointer itself: Equals and GetHashCode use its address, not the
    /// coordinates.
    /// </summary>
    public abstract class XYNativeObject : IDisposable, ICloneable
    {
        
        [XmlIgnore()]
        protected unsafe global::gp_XY* _NativeInstance;
        
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        public unsafe XYNativeObject(global::gp_XY* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// The single-pointer form assumes ownership.
        /// </summary>
        public unsafe XYNativeObject(global::gp_XY* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Acts at most once per pointer. After the optional DeleteInstance it clears both the flag
        /// and the pointer, so a later Dispose or the finalizer sees IsDisposed and does nothing. A
        /// borrowed pointer is simply dropped.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!(IsDisposed))
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        
        /// <summary>
        /// DeleteInstance runs only when this wrapper owns it and the new pointer differs, so the
        /// previous instance is freed.
        /// </summary>
        public unsafe void SetInstance(global::gp_XY* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr iResult = new IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return iResult;
            }
            set
            {
                // Zero maps to null. The old instance is deleted before the new pointer is stored,
                // only when this wrapper owns it and the new pointer differs, as in SetInstance.
                global::gp_XY* inst;
                System.IntPtr val = value;
                if ((val == System.IntPtr.Zero))
                {
                    inst = null;
                }
                else
                {
                    inst = ((global::gp_XY*)(val.ToPointer()));
                }
                if (_DeleteOnFinalize && inst != _NativeInstance) DeleteInstance();
                _NativeInstance = inst;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Zero maps to null; any other value is reinterpreted as a gp_XY pointer without further
        /// checks.
        /// </summary>
        public static unsafe global::gp_XY* To(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::gp_XY*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// The base returns null. gp_XY overrides this to return a non-owning wrapper of the same
        /// pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Same value as IsDisposed.
                return IsDisposed;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when the stored pointer is zero.
                return ((bool)((((null != this) 
                            && (((long)(_NativeInstance)) != 0)) == false)));
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // IsInstanceOfType accepts obj of this runtime type or of a subclass of it. Equality
            // is then pointer identity, not coordinate values; gp_XY overrides this with a value
            // comparison.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return ((bool)((((global::gp_XY*)(_NativeInstance)) == ((global::gp_XY*)(((XYNativeObject)(obj))._NativeInstance)))));
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // The pointer's address is truncated to int, which matches the pointer-identity Equals
            // above.
            return ((int)_NativeInstance);
        }
        
        /// <summary>
        /// Reaching this base version means an owning wrapper was released without an override, and
        /// it throws. NativeXYOwner supplies the real release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // After an explicit release the finalizer is suppressed. ReleaseInstance would already
            // be a no-op there, so this only saves the finalizer run.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Backstop for wrappers that were never disposed: an owned pointer still reaches
        /// DeleteInstance when the GC collects the wrapper.
        /// </summary>
        ~XYNativeObject()
        {
            Dispose(false);
        }
        
        public enum InitMode
    {
      Uninitialized=0,
    }
    }
}
namespace NativeHandles
{
    
    public abstract partial class NativeXYOwner : XYNativeObject
    {
        
        /// <summary>
        /// Hands a non-null pointer to Module1.bpiv and then nulls the field, so the same pointer
        /// cannot be passed twice. A null pointer is skipped.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            if (!(0 == (long)(_NativeInstance)))
            {
                global::Module1.bpiv(_NativeInstance);
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    public partial class gp_XY : NativeHandles.NativeXYOwner
  {
    
    /// <summary>
    /// Same conversion as XYNativeObject.To.
    /// </summary>
    public static unsafe global::gp_XY* To(System.IntPtr instancePtr)
    {
      if ((instancePtr == System.IntPtr.Zero))
      {
        return null;
      }
      return ((global::gp_XY*)(instancePtr.ToPointer()));
    }
    
    /// <summary>
    /// Zero yields null instead of a wrapper. Otherwise deleteOnFinalize decides whether the new
    /// wrapper owns the native object.
    /// </summary>
    public static unsafe gp_XY Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if ((instance == System.IntPtr.Zero))
      {
        return null;
      }
      return new gp_XY(((global::gp_XY*)(instance.ToPointer())), deleteOnFinalize);
    }
    
    public static unsafe gp_XY Cast(System.IntPtr instance)
    {
      if ((instance == System.IntPtr.Zero))
      {
        return null;
      }
      // Ownership is whatever the single-pointer gp_XY constructor sets.
      return new gp_XY(((global::gp_XY*)(instance.ToPointer())));
    }
    
    /// <summary>
    /// The new wrapper shares this native pointer but does not own it.
    /// </summary>
    public override unsafe object Clone()
    {
      return new gp_XY(this.NativeInstance, false);
    }
    
    /// <summary>
    /// Writes both fields directly in native memory, with no native call.
    /// </summary>
    public unsafe void SetCoord(double X, double Y)
    {
      global::gp_XY* inst = this.NativeInstance;
      inst->X_gp_XY = X;
      inst->Y_gp_XY = Y;
      System.GC.KeepAlive(this);
    }
    
    public unsafe void SetCoord(int Index, double Xi)
    {
      // The index-based write goes through Module1.byzp, which decides which Index values are
      // accepted.
      global::Module1.byzp(this.NativeInstance, Index, Xi);
      System.GC.KeepAlive(this);
    }
    
    public unsafe double Coord(int Index)
    {
      // The read goes through Module1.btwr; the cast that follows is an identity conversion.
      double Tmp_nativeResult = global::Module1.btwr(this.NativeInstance, Index);
      System.GC.KeepAlive(this);
      global::System.Double Tmp_result = ((double)(Tmp_nativeResult));
      return Tmp_result;
    }
    
    public unsafe double X
    {
      get
      {
        // Getter and setter touch the native field directly, so every wrapper that shares this
        // pointer, including clones, sees the change.
        double result = this.NativeInstance->X_gp_XY;
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        this.NativeInstance->X_gp_XY = value;
        System.GC.KeepAlive(this);
      }
    }
    
    public unsafe double Y
    {
      get
      {
        double result = this.NativeInstance->Y_gp_XY;
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        this.NativeInstance->Y_gp_XY = value;
        System.GC.KeepAlive(this);
      }
    }
    
    public unsafe double Modulus
    {
      get
      {
        double result;
        global::gp_XY* inst = this.NativeInstance;
        // Euclidean length computed in managed code: for (3, 4) it is sqrt(9 + 16) = 5.
        result = System.Math.Sqrt(((inst->X_gp_XY * inst->X_gp_XY) 
                        + (inst->Y_gp_XY * inst->Y_gp_XY)));
        System.GC.KeepAlive(this);
        return result;
      }
    }
    
    public unsafe double SquareModulus
    {
      get
      {
        double result;
        global::gp_XY* inst = this.NativeInstance;
        // The same sum without the root, for example 25 for (3, 4). This is cheaper when only
        // comparing lengths.
        result = ((inst->X_gp_XY * inst->X_gp_XY) 
                    + (inst->Y_gp_XY * inst->Y_gp_XY));
        System.GC.KeepAlive(this);
        return result;
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsEqual(gp_XY Other, double Tolerance)
    {
      bool Tmp_nativeResult;
      global::gp_XY* inst = this.NativeInstance;
      // A null Other throws NullReferenceException before any native call. Otherwise Module1.bzbb
      // makes the comparison with the given Tolerance.
      if ((global::System.Object.ReferenceEquals(Other, null) == false))
      {
        global::gp_XY* other = Other.NativeInstance;
        Tmp_nativeResult = global::Module1.bzbb(inst, other, Tolerance);
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
      return Tmp_nativeResult;
    }
    
    /// <summary>
    /// Adds in place: (1, 2) plus (3, 4) leaves (4, 6) in this and leaves Other unchanged. A null
    /// Other throws NullReferenceException.
    /// </summary>
    public unsafe void Add(gp_XY Other)
    {
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(Other, null) == false))
      {
        global::gp_XY* other = Other.NativeInstance;
        inst->X_gp_XY = (other->X_gp_XY + inst->X_gp_XY);
        inst->Y_gp_XY = (other->Y_gp_XY + inst->Y_gp_XY);
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public static void op_AdditionAssignment(gp_XY _this, gp_XY Other)
    {
      _this.Add(Other);
    }
    
    public static gp_XY operator +(gp_XY _this, gp_XY Other)
    {
      return _this.Added(Other);
    }
    
    /// <summary>
    /// 2D cross product X*Right.Y - Y*Right.X, returned as a scalar. (1, 0) crossed with (0, 1)
    /// gives 1, and the other order gives -1.
    /// </summary>
    public unsafe double Crossed(gp_XY Right)
    {
      double Tmp_result;
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(Right, null) == false))
      {
        global::gp_XY* right = Right.NativeInstance;
        Tmp_result = ((right->Y_gp_XY * inst->X_gp_XY) 
                    - (inst->Y_gp_XY * right->X_gp_XY));
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
      return Tmp_result;
    }
    
    public static double operator ^(gp_XY _this, gp_XY Right)
    {
      // ^ is mapped to the cross product, not to any bitwise meaning.
      return _this.Crossed(Right);
    }
    
    public unsafe double CrossMagnitude(gp_XY Right)
    {
      double Tmp_result;
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(Right, null) == false))
      {
        global::gp_XY* right = Right.NativeInstance;
        double result = ((right->Y_gp_XY * inst->X_gp_XY) 
                    - (inst->Y_gp_XY * right->X_gp_XY));
        // Takes the absolute value of the cross product: -3 becomes 3.
        if ((result < 0.0))
        {
          Tmp_result = (0 - result);
        }
        else
        {
          Tmp_result = result;
        }
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
      return Tmp_result;
    }
    
    public unsafe double CrossSquareMagnitude(gp_XY Right)
    {
      double Tmp_result;
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(Right, null) == false))
      {
        global::gp_XY* right = Right.NativeInstance;
        double result = ((right->Y_gp_XY * inst->X_gp_XY) 
                    - (inst->Y_gp_XY * right->X_gp_XY));
        // Squaring removes the sign: a cross product of -3 gives 9.
        Tmp_result = (result * result);
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
      return Tmp_result;
    }
    
    /// <summary>
    /// Divides both coordinates in place with no zero check. Under IEEE double rules, a Scalar of 0
    /// gives infinities or NaN instead of an exception.
    /// </summary>
    public unsafe void Divide(double Scalar)
    {
      global::gp_XY* inst = this.NativeInstance;
      inst->X_gp_XY = (inst->X_gp_XY / Scalar);
      inst->Y_gp_XY = (inst->Y_gp_XY / Scalar);
      System.GC.KeepAlive(this);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public static void op_DivisionAssignment(gp_XY _this, double Scalar)
    {
      _this.Divide(Scalar);
    }
    
    public static gp_XY operator /(gp_XY _this, double Scalar)
    {
      return _this.Divided(Scalar);
    }
    
    /// <summary>
    /// Dot product X*Other.X + Y*Other.Y: (1, 2) with (3, 4) gives 11.
    /// </summary>
    public unsafe double Dot(gp_XY Other)
    {
      double Tmp_result;
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(Other, null) == false))
      {
        global::gp_XY* other = Other.NativeInstance;
        Tmp_result = ((inst->Y_gp_XY * other->Y_gp_XY) 
                    + (inst->X_gp_XY * other->X_gp_XY));
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
      return Tmp_result;
    }
    
    public static gp_XY operator *(gp_XY _this, gp_Mat2d Matrix)
    {
      return _this.Multiplied(Matrix);
    }
    
    public static gp_XY operator *(gp_XY _this, double Scalar)
    {
      return _this.Multiplied(Scalar);
    }
    
    /// <summary>
    /// Between two gp_XY values, * is the dot product and returns a double. The component-wise
    /// product is reached only through Multiply(gp_XY) or op_MultiplicationAssignment.
    /// </summary>
    public static double operator *(gp_XY _this, gp_XY Other)
    {
      return _this.Dot(Other);
    }
    
    public unsafe void Multiply(gp_Mat2d Matrix)
    {
      global::gp_XY* inst = this.NativeInstance;
      // The matrix is converted with Module1._ToCPP, and Module1.aofv then applies it to this
      // native instance.
      global::gp_Mat2d* cpptmp_0 = global::Module1._ToCPP(Matrix);
      global::Module1.aofv(inst, cpptmp_0);
      System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Multiplies component by component in place: (2, 3) times (4, 5) leaves (8, 15), whereas
    /// operator * on the same pair gives the dot product 23.
    /// </summary>
    public unsafe void Multiply(gp_XY Other)
    {
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(Other, null) == false))
      {
        global::gp_XY* other = Other.NativeInstance;
        inst->X_gp_XY = (other->X_gp_XY * inst->X_gp_XY);
        inst->Y_gp_XY = (other->Y_gp_XY * inst->Y_gp_XY);
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Scales both coordinates in place: (2, 3) times 2 gives (4, 6).
    /// </summary>
    public unsafe void Multiply(double Scalar)
    {
      global::gp_XY* inst = this.NativeInstance;
      inst->X_gp_XY = (inst->X_gp_XY * Scalar);
      inst->Y_gp_XY = (inst->Y_gp_XY * Scalar);
      System.GC.KeepAlive(this);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public static void op_MultiplicationAssignment(gp_XY _this, gp_Mat2d Matrix)
    {
      _this.Multiply(Matrix);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public static void op_MultiplicationAssignment(gp_XY _this, gp_XY Other)
    {
      _this.Multiply(Other);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public static void op_MultiplicationAssignment(gp_XY _this, double Scalar)
    {
      _this.Multiply(Scalar);
    }
    
    public unsafe void Normalize()
    {
      // Normalization runs entirely in Module1.bzba on the shared native data.
      global::Module1.bzba(this.NativeInstance);
      System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Negates both coordinates in place. Unary minus below uses Reversed instead.
    /// </summary>
    public unsafe void Reverse()
    {
      global::gp_XY* inst = this.NativeInstance;
      inst->X_gp_XY = (-inst->X_gp_XY);
      inst->Y_gp_XY = (-inst->Y_gp_XY);
      System.GC.KeepAlive(this);
    }
    
    public static gp_XY operator -(gp_XY _this, gp_XY Right)
    {
      return _this.Subtracted(Right);
    }
    
    public static gp_XY operator -(gp_XY _this)
    {
      return _this.Reversed;
    }
    
    /// <summary>
    /// Stores the plain sum of XY1 and XY2 in this. All null checks run before any write, so a
    /// thrown NullReferenceException leaves this unchanged.
    /// </summary>
    public unsafe void SetLinearForm(gp_XY XY1, gp_XY XY2)
    {
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(XY2, null) == false))
      {
        global::gp_XY* xy2 = XY2.NativeInstance;
        if ((global::System.Object.ReferenceEquals(XY1, null) == false))
        {
          global::gp_XY* xy1 = XY1.NativeInstance;
          inst->X_gp_XY = (xy2->X_gp_XY + xy1->X_gp_XY);
          inst->Y_gp_XY = (xy2->Y_gp_XY + xy1->Y_gp_XY);
        }
        else
        {
          throw new global::System.NullReferenceException();
        }
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
    }
    //
    // 摘要:
    //     XY := A1 * XY1 + XY2
    public unsafe void SetLinearForm(double A1, gp_XY XY1, gp_XY XY2)
    {
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(XY2, null) == false))
      {
        global::gp_XY* xy2 = XY2.NativeInstance;
        if ((global::System.Object.ReferenceEquals(XY1, null) == false))
        {
          global::gp_XY* xy1 = XY1.NativeInstance;
          inst->X_gp_XY = ((xy1->X_gp_XY * A1) 
                      + xy2->X_gp_XY);
          inst->Y_gp_XY = ((xy1->Y_gp_XY * A1) 
                      + xy2->Y_gp_XY);
        }
        else
        {
          throw new global::System.NullReferenceException();
        }
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
    }
    //
    // 摘要:
    //     XY := A1 * XY1 + A2 * XY2 + XY3
    public unsafe void SetLinearForm(double A1, gp_XY XY1, double A2, gp_XY XY2, gp_XY XY3)
    {
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(XY3, null) == false))
      {
        global::gp_XY* xY3_Ptr = XY3.NativeInstance;
        if ((global::System.Object.ReferenceEquals(XY2, null) == false))
        {
          global::gp_XY* xY2_Ptr = XY2.NativeInstance;
          if ((global::System.Object.ReferenceEquals(XY1, null) == false))
          {
            global::gp_XY* xY1_Ptr = XY1.NativeInstance;
            inst->X_gp_XY = (((xY1_Ptr->X_gp_XY * A1) 
                            + (xY2_Ptr->X_gp_XY * A2)) 
                        + xY3_Ptr->X_gp_XY);
            inst->Y_gp_XY = (((xY1_Ptr->Y_gp_XY * A1) 
                            + (xY2_Ptr->Y_gp_XY * A2)) 
                        + xY3_Ptr->Y_gp_XY);
          }
          else
          {
            throw new global::System.NullReferenceException();
          }
        }
        else
        {
          throw new global::System.NullReferenceException();
        }
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
    }
    //
    // 摘要:
    //     XY := A1 * XY1 + A2 * XY2
    public unsafe void SetLinearForm(double A1, gp_XY XY1, double A2, gp_XY XY2)
    {
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(XY2, null) == false))
      {
        global::gp_XY* xy2 = XY2.NativeInstance;
        if ((global::System.Object.ReferenceEquals(XY1, null) == false))
        {
          global::gp_XY* xy1 = XY1.NativeInstance;
          inst->X_gp_XY = ((xy2->X_gp_XY * A2) 
                      + (xy1->X_gp_XY * A1));
          inst->Y_gp_XY = ((xy1->Y_gp_XY * A1) 
                      + (xy2->Y_gp_XY * A2));
        }
        else
        {
          throw new global::System.NullReferenceException();
        }
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Subtracts in place: (5, 5) minus (1, 2) leaves (4, 3).
    /// </summary>
    public unsafe void Subtract(gp_XY Right)
    {
      global::gp_XY* inst = this.NativeInstance;
      if ((global::System.Object.ReferenceEquals(Right, null) == false))
      {
        global::gp_XY* right = Right.NativeInstance;
        inst->X_gp_XY = (inst->X_gp_XY - right->X_gp_XY);
        inst->Y_gp_XY = (inst->Y_gp_XY - right->Y_gp_XY);
      }
      else
      {
        throw new global::System.NullReferenceException();
      }
      System.GC.KeepAlive(this);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public static void op_SubtractionAssignment(gp_XY _this, gp_XY Right)
    {
      _this.Subtract(Right);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
      if (((obj != null) 
                  && (this.GetType() == obj.GetType())))
      {
        gp_XY other = ((gp_XY)(obj));
        // Each native read is followed by KeepAlive on the wrapper it came from. Y is read only
        // when X already matched.
        double otherX = other.NativeInstance->X_gp_XY;
        System.GC.KeepAlive(other);
        double thisX = this.NativeInstance->X_gp_XY;
        System.GC.KeepAlive(this);
        if ((otherX == thisX))
        {
          double otherY = other.NativeInstance->Y_gp_XY;
          System.GC.KeepAlive(other);
          double thisY = this.NativeInstance->Y_gp_XY;
          System.GC.KeepAlive(this);
          return (otherY == thisY);
        }
        return false;
      }
      System.GC.KeepAlive(this);
      return false;
    }
    
    public override unsafe int GetHashCode()
    {
      // Combines the hashes of X and Y with XOR, so swapping X and Y gives the same hash.
      double x = this.NativeInstance->X_gp_XY;
      System.GC.KeepAlive(this);
      global::System.Double xValue = ((double)(x));
      int Tmp_result = xValue.GetHashCode();
      double y = this.NativeInstance->Y_gp_XY;
      System.GC.KeepAlive(this);
      global::System.Double yValue = ((double)(y));
      int result = (yValue.GetHashCode() ^ Tmp_result);
      System.GC.KeepAlive(this);
      return result;
    }
    
    public gp_Pnt2d ToPnt()
    {
      // Each conversion passes this to the target type's constructor, which decides whether the
      // data is copied or shared.
      return new gp_Pnt2d(this);
    }
    
    public gp_Vec2d ToVec()
    {
      return new gp_Vec2d(this);
    }
    
    public gp_Dir2d ToDir()
    {
      return new gp_Dir2d(this);
    }
    
    public static gp_XY Zero
    {
      get
      {
        // Every access builds a fresh (0, 0), so changing the result in place never affects later
        // Zero values.
        return new gp_XY(0.0, 0.0);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(gp_XY Left, gp_XY Right)
    {
      // Two nulls compare equal and a single null does not. Otherwise the value-based Equals
      // decides, so == compares coordinates rather than native pointers.
      if ((global::System.Object.ReferenceEquals(Left, null) 
                  && global::System.Object.ReferenceEquals(Right, null)))
      {
        return true;
      }
      if (((global::System.Object.ReferenceEquals(Left, null) 
                  || global::System.Object.ReferenceEquals(Right, null)) 
                  == false))
      {
        return Left.Equals(Right);
      }
      return false;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(gp_XY Left, gp_XY Right)
    {
      // Plain negation of ==.
      return (Left == Right) == false;
    }
  }
}
namespace NativeHandles
{
    
    /// <summary>
    /// Same pattern as XYNativeObject but for a gp_Pnt2d pointer. Ownership, release and identity
    /// equality work the same way.
    /// </summary>
    public abstract class NativePnt2dObject : IDisposable, ICloneable
    {
        
        [XmlIgnore()]
        protected unsafe global::gp_Pnt2d* _NativeInstance;
        
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        public unsafe NativePnt2dObject(global::gp_Pnt2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        public unsafe NativePnt2dObject(global::gp_Pnt2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        private unsafe void ReleaseInstance()
        {
            // As with gp_XY, DeleteInstance runs only if this wrapper owns the pointer. Flag and
            // pointer are then cleared, so repeated Dispose calls and the finalizer do nothing
            // more.
            if (!(IsDisposed))
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        
        public unsafe void SetInstance(global::gp_Pnt2d* instance)
        {
            // As with the gp_XY version, the current instance is freed only when this wrapper owns
            // it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr iResult = new IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return iResult;
            }
            set
            {
                global::gp_Pnt2d* inst;
                System.IntPtr val = value;
                if ((val == System.IntPtr.Zero))
                {
                    inst = null;
                }
                else
                {
                    inst = ((global::gp_Pnt2d*)(val.ToPointer()));
                }
                if (_DeleteOnFinalize && inst != _NativeInstance) DeleteInstance();
                _NativeInstance = inst;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Zero maps to null; any other value is reinterpreted as a gp_Pnt2d pointer.
        /// </summary>
        public static unsafe global::gp_Pnt2d* To(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::gp_Pnt2d*)(intPtr.ToPointer()));
        }
        
        public virtual object Clone()
        {
            return null;
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True only when the stored pointer is zero.
                return ((bool)((((null != this) 
                            && (((long)(_NativeInstance)) != 0)) == false)));
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // Accepts obj of this runtime type or of a subclass, then compares addresses rather
            // than coordinates.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return ((bool)((((global::gp_Pnt2d*)(_NativeInstance)) == ((global::gp_Pnt2d*)(((NativePnt2dObject)(obj))._NativeInstance)))));
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Hashes the truncated address, consistent with the address-based Equals.
            return ((int)_NativeInstance);
        }
        
        protected virtual void DeleteInstance()
        {
            // Throws unless overridden; NativePnt2dOwner supplies the override.
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release identically, whether the call came from Dispose() or from the
            // finalizer.
            if (disposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // After an explicit release the finalizer is suppressed, as in the gp_XY wrapper.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        ~NativePnt2dObject()
        {
            // Still runs DeleteInstance for an owned pointer if Dispose was never called.
            Dispose(false);
        }
        
        public enum InitMode
    {
      Uninitialized=0,
    }
    }
}
namespace NativeHandles
{
    
    public abstract partial class NativePnt2dOwner : NativePnt2dObject
    {
        
        protected override unsafe void DeleteInstance()
        {
            // Hands a non-null pointer to Module1.bpiv and nulls the field, so it cannot be passed
            // twice. A null pointer is skipped.
            if (!(0 == (long)(_NativeInstance)))
            {
                global::Module1.bpiv(_NativeInstance);
                _NativeInstance = null;
            }
        }
    }
}
