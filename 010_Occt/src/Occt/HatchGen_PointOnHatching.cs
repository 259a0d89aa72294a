/*
 * Managed wrapper for a native HatchGen_PointOnHatching, derived from HatchGen_IntersectionPoint.
 * Beyond the casting helpers, it supplies the release step: when an owning wrapper is disposed or
 * its pointer is replaced, the base class calls DeleteInstance here. DeleteInstance passes the
 * pointer to ateh with the argument 1 and clears the field. Clone makes a second wrapper over the
 * same pointer that does not own it.
 */
using System;
using System.Runtime.InteropServices;
using SC = global::System.Runtime.CompilerServices;
using ST = global::System.Threading;
using SD = global::System.Diagnostics;

namespace Occt
{
  
public partial class HatchGen_PointOnHatching : global::Occt.HatchGen_IntersectionPoint
{
  /// <summary>
  /// 以本机对象的指针创建类.仅供通用代码调用.
  /// </summary>
  public static unsafe new global::HatchGen_PointOnHatching* To(global::System.IntPtr instancePtr)
  {
    if (instancePtr == global::System.IntPtr.Zero)
      return null;
    else
      return (global::HatchGen_PointOnHatching*) instancePtr.ToPointer();
  }

  /// <summary>
  /// 以本机对象的指针创建类.不深层复制要转换的对象.
  /// </summary>
  public static unsafe new HatchGen_PointOnHatching Cast(global::System.IntPtr instance, 
[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
{
    if (instance == global::System.IntPtr.Zero)
      return null;
    else
      return new HatchGen_PointOnHatching((global::HatchGen_PointOnHatching*) instance.ToPointer(), deleteOnFinalize);
    }

  /// <summary>
  /// 由本机对象的指针创建一个新对象.
  /// </summary>
  public static unsafe new global::Occt.HatchGen_PointOnHatching Cast(global::System.IntPtr instance)
    {
      if (instance == global::System.IntPtr.Zero)
        return null;
      else
        return new HatchGen_PointOnHatching((global::HatchGen_PointOnHatching*) instance.ToPointer());
    }
  
  /// <summary>
  /// 实现 ICloneable 接口.
  /// </summary>
  public unsafe override global::System.Object Clone()
  {
    // The clone does not own it.
    return new global::Occt.HatchGen_PointOnHatching(NativeInstance, false);
  }
  
  /// <summary>
  /// 清除本机对象占有的资源.
  /// </summary>
  protected override unsafe void DeleteInstance()
  {
    // A wrapper that holds no pointer frees nothing.
    if (NativeInstance != null)
    {
      var __arg0 = this.NativeInstance;
      Module1.ateh(__arg0, 1);
      // Cleared at once, so no later call through this wrapper sees the freed address.
      _NativeInstance = null;
  }
  }
}
}
