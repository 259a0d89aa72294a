/*
 * Releases a held ChFiDS_Regul with a single call to Module1.bpiv and then nulls the pointer, so
 * repeat calls do nothing.
 */
using System.Xml.Serialization;
using Occt;
using NativeHandles;


namespace NativeHandles
{
	public abstract partial class RegulWrapper : NativeRegulWrapper
    {
		
        protected override unsafe void DeleteInstance()
        {
			global::ChFiDS_Regul* p;
			global::ChFiDS_Regul* p1 = this._NativeInstance;
			if (null != p1)
			{
				p = p1;
				#region 通知c++释放内存

				Module1.bpiv(p);

				#endregion
				
				this._NativeInstance = null;
			}
        }
	

	}
}
