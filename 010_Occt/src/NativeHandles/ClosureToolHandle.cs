/*
 * Gives ClosureToolHandleBase its deletion step: a non-null pointer is passed to Module1.bpiv,
 * then cleared so repeats do nothing.
 */
namespace NativeHandles
{
using Occt;
using System.Runtime.ExceptionServices;

public unsafe abstract partial class ClosureToolHandle : ClosureToolHandleBase
{
  protected override unsafe void DeleteInstance()
  {
    global::TDF_ClosureTool* intPtr = _NativeInstance;
    if (intPtr != null)
    {
      global::Module1.bpiv(intPtr);
      _NativeInstance = null;
    }
  }
}
} // namespace NativeHandles
