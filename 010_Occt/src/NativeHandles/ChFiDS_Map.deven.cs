/*
 * Releases a held ChFiDS_Map by calling Module1.asgo on it as an IndexedShapeMapNative pointer,
 * then Module1.bpiv, then clearing the field.
 */
using System.Xml.Serialization;
using Occt;
using NativeHandles;


namespace NativeHandles
{
	public abstract partial class MapWrapper : NativeMapWrapper
    {
		
        protected override unsafe void DeleteInstance()
        {
			global::ChFiDS_Map* p;
			global::ChFiDS_Map* p1 = this._NativeInstance;
			if (null != p1)
			{
				p = p1;
				#region 通知c++释放内存

				Module1.asgo((global::IndexedShapeMapNative*)p);
				Module1.bpiv(p);

				#endregion
				
				this._NativeInstance = null;
			}
        }
	

	}
}
