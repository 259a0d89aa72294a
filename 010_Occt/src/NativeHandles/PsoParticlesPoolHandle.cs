/*
 * Destroys the native math_PSOParticlesPool held by this handle: a destructor call, then a memory
 * release, then a null field.
 */
using System;

namespace NativeHandles
{
  /// <summary>
  ///构造抽象类,一般不直接派生自它
  /// </summary>
  public abstract partial class PsoParticlesPoolHandle:PsoParticlesPoolHandleBase
  {
    /// <summary>
    /// 销毁内存
    /// </summary>
    protected unsafe override void DeleteInstance()
    {
      math_PSOParticlesPool* handledPtr = this._NativeInstance;
      if ( (System.IntPtr)(handledPtr) != System.IntPtr.Zero)
      {
        NativeMethods.DestructPsoParticlesPool(handledPtr);
        NativeMethods.delete((void*)handledPtr, 48u);
        // Nulling the pointer makes any later DeleteInstance call, such as one from SetInstance or
        // Dispose, skip this pool instead of releasing it twice.
        _NativeInstance = null;
      }
    }
  }
}
