/*
 * Releases the native math_NewtonFunctionRoot held by this handle through a single native call,
 * using the pointer stored in the base class.
 */
using System;

namespace NativeHandles
{
  /// <summary>
  ///构造抽象类,一般不直接派生自它
  /// </summary>
  public abstract partial class NewtonFunctionRootHandle:NewtonFunctionRootHandleBase
  {
    /// <summary>
    /// 销毁内存
    /// </summary>
    protected unsafe override void DeleteInstance()
    {
      math_NewtonFunctionRoot* handledPtr = this._NativeInstance;
      if ( (System.IntPtr)(handledPtr) != System.IntPtr.Zero)
      {
        NativeMethods.bpiv((void*)handledPtr);
        // Clearing the field makes a second call see zero and skip the release.
        _NativeInstance = null;
      }
    }
  }
}
