/*
 * Supplies the native release step for IntWalk_PWalking wrappers: DeleteInstance hands a non-null
 * pointer to Module1.bgfq with the argument 1, then nulls the field, so repeated calls do nothing.
 */
using System;
using System.Runtime.CompilerServices;

namespace NativeHandles
{
    /// <summary>
    /// IntWalk_PWalking的内部包装类！
    /// </summary>
    public unsafe abstract partial class PWalkingHandle : PWalkingHandleBase
    {
        #region 方法

        /// <summary>
        /// 销毁内部对象
        /// </summary>
        protected override void DeleteInstance()
        {
            IntWalk_PWalking* pTmp = _NativeInstance;
            if (IntPtr.Zero != (IntPtr)pTmp)
            {
                Module1.bgfq(pTmp, 1);
                _NativeInstance = null;
            }
        }
        #endregion
    }
}
