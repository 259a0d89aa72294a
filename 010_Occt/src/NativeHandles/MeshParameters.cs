/*
 * Releases the held native mesh-parameters object by passing its pointer and a size of 64 to
 * Module1.delete, then clears the field so a repeat call does nothing.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class MeshParameters : NativeMeshParametersBase
    {
        protected override unsafe void DeleteInstance()
        {
            IMeshTools_Parameters* native = this._NativeInstance;
            if (native != null)
            {
                Module1.delete((void*)native, (uint)64);
                this._NativeInstance = null;
            }
        }
    } // End class MeshParameters
}
