/*
 * Supplies the deletion step for TDF_ComparisonTool wrappers: a non-null pointer goes to
 * Module1.bpiv, then the field is cleared.
 */
namespace NativeHandles
{
using Occt;
using System.Runtime.ExceptionServices;

public unsafe abstract partial class ComparisonToolHandle : ComparisonToolHandleBase
{
  protected override unsafe void DeleteInstance()
  {
    global::TDF_ComparisonTool* intPtr = _NativeInstance;
    if (intPtr != null)
    {
      global::Module1.bpiv(intPtr);
      _NativeInstance = null;
    }
  }
}
} // namespace NativeHandles
