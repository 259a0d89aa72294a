/*
 * Supplies the native release for ChFiDS_CommonPoint wrappers by passing the pointer to
 * Module1.azdj, then Module1.bpiv.
 */
using System.Xml.Serialization;
using Occt;
using NativeHandles;


namespace NativeHandles
{
	public abstract partial class CommonPointWrapper : CommonPointWrapperBase
    {
		
        protected override unsafe void DeleteInstance()
        {
			global::ChFiDS_CommonPoint* p;
			global::ChFiDS_CommonPoint* p1 = this._NativeInstance;
			if (null != p1)
			{
				p = p1;
				#region 通知c++释放内存

				Module1.azdj(p);
				Module1.bpiv(p);

				#endregion
				
				// Clearing the field makes a repeated call skip the release.
				this._NativeInstance = null;
			}
        }
	

	}
}
