// -----------------------------------------------
//              Code generation
// -----------------------------------------------
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;
namespace NativeHandles 
{
    public abstract partial class ReleasingNativeWrapper : LexicalCompareWrapperBase
    {
        /// <summary>
        /// Releases the native object through Module1.bpiv when a pointer is held, then nulls the
        /// field so repeated Dispose or finalization calls do nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var p = _NativeInstance;
            if (p != null)
            {
                Module1.bpiv(p);
                _NativeInstance = null;
            } 
        }
    }
}
