/*
 * Overrides DeleteInstance so a non-null native pointer is passed once to Module1.bpiv and the
 * field is then set to null.
 */
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NativeHandles;



namespace NativeHandles
{
    public abstract unsafe partial class NativeObjectWithDelete : MyLineToolNativeBase
    {
        /// <summary>
        /// After the reset, a repeated call finds null and does nothing.
        /// </summary>
        protected override void DeleteInstance()
        {

            //排除异常情况
            if (_NativeInstance != null)
            {

                //销毁指定数据
                Module1.bpiv( _NativeInstance);


                //_NativeInstance	
                _NativeInstance = null;
            }

        }


    }
}
