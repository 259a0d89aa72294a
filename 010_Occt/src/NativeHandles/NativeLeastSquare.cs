/*
 * Overrides DeleteInstance so a non-null native instance is passed first to Module1.arph and then
 * to Module1.bpiv, after which the pointer field is set to null.
 */
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NativeHandles;



namespace NativeHandles
{
    public abstract unsafe partial class NativeLeastSquare : BSplineGradientbisLeastSquareBase
    {
        /// <summary>
        /// The null check and the reset at the end make a second call do nothing.
        /// </summary>
        protected override void DeleteInstance()
        {

            //排除异常情况
            if (_NativeInstance != null)
            {
                // The same pointer goes to arph first, then to bpiv.
                AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*a = _NativeInstance;
                //销毁映射数据

                Module1.arph(a);
                //销毁指定数据

                Module1.bpiv( _NativeInstance);

                //_NativeInstance	
                _NativeInstance = null;
            }

        }


    }
}
