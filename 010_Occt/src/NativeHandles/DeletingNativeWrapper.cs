// -----------------------------------------------
//              Code generation
// -----------------------------------------------
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;
namespace NativeHandles 
{
    public abstract partial class DeletingNativeWrapper : MeshNativeWrapperBase
    {
        /// <summary>
        /// Frees the owned converter through Module1.delete, then nulls the field, so a later
        /// Finalize_ or SetInstance finds no pointer and frees nothing a second time.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var p = _NativeInstance;
            if (p != null)
            {
                Module1.delete(p, 520U);
                _NativeInstance = null;
            } 
        }
    }
}
