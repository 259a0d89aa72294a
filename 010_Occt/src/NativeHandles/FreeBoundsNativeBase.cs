/*
 * When a native pointer is held, DeleteInstance passes it to Module1.bkdc and then to
 * Module1.bpiv, and clears it so that a later call does nothing.
 */
using Occt;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace NativeHandles
{
    public unsafe abstract partial class FreeBoundsNativeBase : ShapeAnalysisFreeBoundsBase
    {
        protected override unsafe void DeleteInstance()
        {
            var _impInst = _NativeInstance;
            if (_impInst != null)
            {
                ShapeAnalysis_FreeBounds* _inst = _impInst;
                Module1.bkdc(_inst);
                Module1.bpiv(_inst);
                _NativeInstance = null;
            }
        }
    }
}
