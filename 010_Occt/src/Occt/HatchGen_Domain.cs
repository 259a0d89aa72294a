using System;
using System.Runtime.InteropServices;
using SC = global::System.Runtime.CompilerServices;
using ST = global::System.Threading;
using SD = global::System.Diagnostics;

namespace Occt
{
  
  /// <summary>
  /// Two consecutive points.
  /// </summary>
public partial class HatchGen_Domain : NativeHandles.DomainNativeDeleter
{
  /// <summary>
  /// 以本机对象的指针创建类.仅供通用代码调用.
  /// </summary>
  public static unsafe new global::HatchGen_Domain* To(global::System.IntPtr instancePtr)
  {
    if (instancePtr == global::System.IntPtr.Zero)
      return null;
    else
      return (global::HatchGen_Domain*) instancePtr.ToPointer();
  }

  /// <summary>
  /// 以本机对象的指针创建类.不深层复制要转换的对象.
  /// </summary>
  public static unsafe new HatchGen_Domain Cast(global::System.IntPtr instance, 
[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
{
    if (instance == global::System.IntPtr.Zero)
      return null;
    else
      return new HatchGen_Domain((global::HatchGen_Domain*) instance.ToPointer(), deleteOnFinalize);
    }

  /// <summary>
  /// 由本机对象的指针创建一个新对象.
  /// </summary>
  public static unsafe new global::Occt.HatchGen_Domain Cast(global::System.IntPtr instance)
    {
      if (instance == global::System.IntPtr.Zero)
        return null;
      else
        return new HatchGen_Domain((global::HatchGen_Domain*) instance.ToPointer());
    }
  
  /// <summary>
  /// 实现 ICloneable 接口.
  /// </summary>
  public unsafe override global::System.Object Clone()
  {
    // Shares the pointer with a second, non-owning wrapper instead of
    // copying it.
    return new global::Occt.HatchGen_Domain(NativeInstance, false);
  }
  
  /// <summary>
  /// set both points to NULL.
  /// </summary>
  public unsafe void SetPoints
  ()
  {
    // The layout is a has-first flag at byte 0 with the first point at 8, and a has-second flag at
    // byte 80 with the second point at 88; clearing flags leaves point data in place.
    var __arg0 = this.NativeInstance;
    *(byte*)((byte*)__arg0 + 0) = 0;
    *(byte*)((byte*)__arg0 + 80) = 0;
    GC.KeepAlive(this);
    }
  /// <summary>
  /// Sets two points in the domain. Warning: No check is done on the validity of parameters
  /// </summary>
  public unsafe void SetPoints
  (global::Occt.HatchGen_PointOnHatching P1
  , global::Occt.HatchGen_PointOnHatching P2
  )
  {
      var __arg0 = this.NativeInstance;
// P2 is checked before P1 and sent as the third argument; P1 goes second.
if (object.ReferenceEquals(P2, null))
        throw new global::System.NullReferenceException();
      global::HatchGen_PointOnHatching* __arg1 = P2.NativeInstance;
if (object.ReferenceEquals(P1, null))
        throw new global::System.NullReferenceException();
      global::HatchGen_PointOnHatching* __arg2 = P1.NativeInstance;
      Module1.bdwm(__arg0, __arg2, __arg1);
    GC.KeepAlive(this);
    }
  /// <summary>
  /// set the first point to NULL
  /// </summary>
  public unsafe void SetFirstPoint
  ()
  {
    *(byte*)((byte*)this.NativeInstance + 0) = 0;
    GC.KeepAlive(this);
    }
  /// <summary>
  /// set the second point to NULL
  /// </summary>
  public unsafe void SetSecondPoint
  ()
  {
    *(byte*)((byte*)this.NativeInstance + 80) = 0;
    GC.KeepAlive(this);
    }
  /// <summary>
  /// true if the first point is set
  /// </summary>
	public unsafe bool HasFirstPoint 
	{
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Read FirstPoint only when this is true; the getter does not check the flag.
        var __ret = *(byte*)((byte*)this.NativeInstance + 0) != 0;
        GC.KeepAlive(this);
        return __ret;
      }
    }

  /// <summary>
  /// the first point
  /// </summary>
	public unsafe HatchGen_PointOnHatching FirstPoint 
	{
      get
      {
        // The wrapper owns whatever native pointer brpq returns and frees it on dispose.
        var __ret = new HatchGen_PointOnHatching(Module1.brpq(NativeInstance));
        GC.KeepAlive(this);
        return __ret;
      }
      
      set
      {
        var __arg0 = this.NativeInstance;
if (object.ReferenceEquals(value, null))
          throw new global::System.NullReferenceException();
        global::HatchGen_PointOnHatching* __arg1 = value.NativeInstance;
        *(byte*)((byte*)__arg0 + 0) = 1;
        var __this = (global::HatchGen_PointOnHatching*)((byte*)__arg0 + 8);
        // Copies the base intersection point, then the state field at offset 40 separately, since
        // a base copy does not cover it.
        Module1.ateb((global::HatchGen_IntersectionPoint*)__this, (global::HatchGen_IntersectionPoint*)__arg1);
        Module1.atnh((global::TopAbs_State*)((byte*)__this + 40), (global::TopAbs_State*)((byte*)__arg1 + 40));
        GC.KeepAlive(this);
      }
    }

  /// <summary>
  /// true if the second point is set
  /// </summary>

	public unsafe bool HasSecondPoint 
	{
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Check before reading SecondPoint, whose getter ignores the flag.
        var __ret = *(byte*)((byte*)this.NativeInstance + 80) != 0;
        GC.KeepAlive(this);
        return __ret;
      }
    }

  /// <summary>
  /// the second point
  /// </summary>

	public unsafe HatchGen_PointOnHatching SecondPoint 
	{
      get
      {
        // The returned wrapper owns the pointer brpr returns.
        var __ret = new HatchGen_PointOnHatching(Module1.brpr(NativeInstance));
        GC.KeepAlive(this);
        return __ret;
      }
      
      set
      {
        var __arg0 = this.NativeInstance;
if (object.ReferenceEquals(value, null))
          throw new global::System.NullReferenceException();
        global::HatchGen_PointOnHatching* __arg1 = value.NativeInstance;
        *(byte*)((byte*)__arg0 + 80) = 1;
        // The same copy as FirstPoint, into the second slot at offset 88.
        var __this = (global::HatchGen_PointOnHatching*)((byte*)__arg0 + 88);
        Module1.ateb((global::HatchGen_IntersectionPoint*)__this, (global::HatchGen_IntersectionPoint*)__arg1);
        Module1.atnh((global::TopAbs_State*)((byte*)__this + 40), (global::TopAbs_State*)((byte*)__arg1 + 40));
        GC.KeepAlive(this);
      }
    }
  /// <summary>
  /// Dump
  /// </summary>
  public unsafe void Dump
  ()
  {
    // Same as Dump(0).
    Module1.bxhl(NativeInstance, 0);
    GC.KeepAlive(this);
    }
  /// <summary>
  /// Dump
  /// </summary>
  public unsafe void Dump
  (int Index
  )
  {
    Module1.bxhl(NativeInstance, Index);
    GC.KeepAlive(this);
    }
}
}
