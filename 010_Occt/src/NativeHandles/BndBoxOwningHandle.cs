/*
 * Supplies the native release step that NativeBndBoxObject wrappers require.
 */
using System.Xml.Serialization;
using NativeHandles;
#region C++类

namespace NativeHandles
{
    #region 普通类

    /// <summary>
    /// Provides the DeleteInstance override that NativeBndBoxObject requires.
    /// </summary>
    public abstract partial class BndBoxOwningHandle : NativeBndBoxObject
    {
        #region 销毁资源

        protected override unsafe void DeleteInstance()
        {
            var nativeInstance = _NativeInstance;
            // A null pointer skips the call, and clearing the field afterwards keeps a repeated
            // call from passing the same address to Module1.bpiv again.
            if (null != nativeInstance)
            {
                Module1.bpiv((void*)nativeInstance);
                _NativeInstance = null;
            }
        }
        #endregion
    }
    #endregion
}

#endregion
