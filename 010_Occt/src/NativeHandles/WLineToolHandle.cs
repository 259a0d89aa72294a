/*
 * Supplies the native release step for IntTools_WLineTool wrappers: DeleteInstance passes a
 * non-null pointer as void* to Module1.bpiv, then nulls the field so later calls do nothing.
 */
using System;
using System.Runtime.CompilerServices;

namespace NativeHandles
{
    /// <summary>
    /// IntTools_WLineTool的内部包装类！
    /// </summary>
    public unsafe abstract partial class WLineToolHandle : WLineToolHandleBase
    {
        #region 方法

        /// <summary>
        /// 销毁内部对象
        /// </summary>
        protected override void DeleteInstance()
        {
            IntTools_WLineTool* pTmp = _NativeInstance;
            if (IntPtr.Zero != (IntPtr)pTmp)
            {
                Module1.bpiv((void*)pTmp);
                _NativeInstance = null;
            }
        }
        #endregion
    }
}
