/*
 * Tears down the native builder held by this wrapper: when the pointer is set it is destroyed as a
 * ChFi3d_Builder, passed to Module1.bpiv, and then cleared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

using Occt;
namespace NativeHandles
{
    public abstract partial class FilletBuilderBase: FilletBuilderNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            FilletSurf_Builder* _nativeInstance;
            FilletSurf_Builder* _ptr = _NativeInstance;
            if (_ptr != null)
            {
                _nativeInstance = _ptr;
                
                
                Module1.ChFi3d_Builder_destructor((ChFi3d_Builder*)_nativeInstance);
                Module1.bpiv((void*)_nativeInstance);
                // Clearing the pointer turns any later call into a no-op.
                _NativeInstance =  null;
            }
        }

    }

}
