/*
 * Concrete managed wrapper for a native HatchGen_IntersectionPoint, inheriting pointer ownership
 * and disposal from IntersectionPointNativeBase. To turns an address into a typed pointer. The two
 * Cast overloads wrap an address in a new managed object, and each returns null for IntPtr.Zero
 * instead of wrapping a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using SC = global::System.Runtime.CompilerServices;
using ST = global::System.Threading;
using SD = global::System.Diagnostics;

namespace Occt
{
  
  /// <summary>
  /// 声明实现了 ICloneable, IDisposable 接口,此类直接调用的 C++ 代码. 
  /// 派生类重写了 Clone, 此类时, 必须将此类也作为导出的托管类. 
  /// </summary>
public partial class HatchGen_IntersectionPoint : NativeHandles.IntersectionPointNativeBase
{
  /// <summary>
  /// 以本机对象的指针创建类.仅供通用代码调用.
  /// </summary>
  public static unsafe global::HatchGen_IntersectionPoint* To(global::System.IntPtr instancePtr)
  {
    if (instancePtr == global::System.IntPtr.Zero)
      return null;
    else
      return (global::HatchGen_IntersectionPoint*) instancePtr.ToPointer();
  }

  /// <summary>
  /// 以本机对象的指针创建类.不深层复制要转换的对象.
  /// </summary>
  public static unsafe HatchGen_IntersectionPoint Cast(global::System.IntPtr instance, 
[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
{
    // deleteOnFinalize goes to the new wrapper and decides whether disposing it frees the native
    // object.
    if (instance == global::System.IntPtr.Zero)
      return null;
    else
      return new HatchGen_IntersectionPoint((global::HatchGen_IntersectionPoint*) instance.ToPointer(), deleteOnFinalize);
    }

  /// <summary>
  /// 由本机对象的指针创建一个新对象.
  /// </summary>
  public static unsafe global::Occt.HatchGen_IntersectionPoint Cast(global::System.IntPtr instance)
    {
      // Each call makes a new wrapper, so two casts of one address give distinct objects that
      // Equals still reports as equal.
      if (instance == global::System.IntPtr.Zero)
        return null;
      else
        return new HatchGen_IntersectionPoint((global::HatchGen_IntersectionPoint*) instance.ToPointer());
    }
  
}
}
