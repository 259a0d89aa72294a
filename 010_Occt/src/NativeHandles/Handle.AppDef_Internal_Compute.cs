/*
 * Frees the native AppDef_Compute for wrappers derived from OwnedNativeObject. It passes the
 * pointer to Module1.arnv and then to Module1.bpiv, then nulls the field so that later release
 * checks skip it.
 */
namespace NativeHandles
{
    public abstract partial class OwnedNativeObject :
        AppDefComputeNativeBase
    {
        /// <summary>
        /// 删除底层对象!
        /// </summary>
       protected override unsafe void DeleteInstance()
        {
            if (null != _NativeInstance)
            {
                AppDef_Compute* temp = _NativeInstance;
                
                Module1.arnv(temp);  
                Module1.bpiv((void*)temp);
                _NativeInstance = null; 
            }
        }
    }
}
