/*
 * When a native properties pointer is held, DeleteInstance passes it to Module1.bkeg and then to
 * Module1.bpiv, and clears it so that a repeat call does nothing.
 */
using Occt;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace NativeHandles
{
    public unsafe abstract partial class FreeBoundsPropertiesNativeBase : NativePropertiesBase
    {
        protected override unsafe void DeleteInstance()
        {
            var _impInst = _NativeInstance;
            if (_impInst != null)
            {
                ShapeAnalysis_FreeBoundsProperties* _inst = _impInst;
                Module1.bkeg(_inst);
                Module1.bpiv(_inst);
                _NativeInstance = null;
            }
        }
    }
}
