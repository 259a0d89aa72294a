/*
 * Deletion step for TDF_CopyTool wrappers: a non-null pointer goes to Module1.bpiv and the field
 * is cleared, making repeats no-ops.
 */
namespace NativeHandles
{
using Occt;
using System.Runtime.ExceptionServices;

public unsafe abstract partial class CopyToolHandle : TdfCopyToolHandleBase
{
  protected override unsafe void DeleteInstance()
  {
    global::TDF_CopyTool* intPtr = _NativeInstance;
    if (intPtr != null)
    {
      global::Module1.bpiv(intPtr);
      _NativeInstance = null;
    }
  }
}
} // namespace NativeHandles
