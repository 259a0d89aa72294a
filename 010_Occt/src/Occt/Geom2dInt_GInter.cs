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
public partial class Geom2dInt_GInter : NativeHandles.GInterNativeBase
{
  /// <summary>
  /// 以本机对象的指针创建类.仅供通用代码调用.
  /// </summary>
  public static unsafe global::Geom2dInt_GInter* To(global::System.IntPtr instancePtr)
  {
    // A zero pointer maps to null rather than to a wrapper around address zero.
    if (instancePtr == global::System.IntPtr.Zero)
      return null;
    else
      return (global::Geom2dInt_GInter*) instancePtr.ToPointer();
  }

  /// <summary>
  /// 以本机对象的指针创建类.不深层复制要转换的对象.
  /// </summary>
  public static unsafe Geom2dInt_GInter Cast(global::System.IntPtr instance, 
[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
{
    // With deleteOnFinalize false the wrapper only borrows the native object and will not free it.
    if (instance == global::System.IntPtr.Zero)
      return null;
    else
      return new Geom2dInt_GInter((global::Geom2dInt_GInter*) instance.ToPointer(), deleteOnFinalize);
    }

  /// <summary>
  /// 由本机对象的指针创建一个新对象.
  /// </summary>
  public static unsafe global::Occt.Geom2dInt_GInter Cast(global::System.IntPtr instance)
    {
      // This wrapper owns the pointer and frees it on dispose, so the caller must not free it too.
      if (instance == global::System.IntPtr.Zero)
        return null;
      else
        return new Geom2dInt_GInter((global::Geom2dInt_GInter*) instance.ToPointer());
    }
  
  /// <summary>
  /// 实现 ICloneable 接口.
  /// </summary>
  public unsafe override global::System.Object Clone()
  {
    // Wraps the same native pointer again. The clone does not own it.
    return new global::Occt.Geom2dInt_GInter(NativeInstance, false);
  }
  
}
}
