/*
 * Destroys the native math_PSO held by this handle, first with its destructor call and then by
 * freeing its memory.
 */
using System;

namespace NativeHandles
{
  /// <summary>
  ///构造抽象类,一般不直接派生自它
  /// </summary>
  public abstract partial class PsoHandle:PsoHandleBase
  {
    /// <summary>
    /// 销毁内存
    /// </summary>
    protected unsafe override void DeleteInstance()
    {
      math_PSO* handledPtr = this._NativeInstance;
      if ( (System.IntPtr)(handledPtr) != System.IntPtr.Zero)
      {
        NativeMethods.DestructPso(handledPtr);
        // Freeing comes after destruction, so the destructor never runs on memory that has already
        // been released.
        NativeMethods.delete((void*)handledPtr, 864u);
        _NativeInstance = null;
      }
    }
  }
}
