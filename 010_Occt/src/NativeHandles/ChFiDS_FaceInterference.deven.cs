/*
 * Releases the native ChFiDS_FaceInterference held by the wrapper through Module1.azfd, passing
 * 1u, then clears the pointer.
 */
using System.Xml.Serialization;
using Occt;
using NativeHandles;


namespace NativeHandles
{
	public abstract partial class FaceInterferenceWrapper : NativeFaceInterferenceWrapper
    {
		
        protected override unsafe void DeleteInstance()
        {
			global::ChFiDS_FaceInterference* p;
			global::ChFiDS_FaceInterference* p1 = this._NativeInstance;
			if (null != p1)
			{
				p = p1;
				#region 通知c++释放内存

				Module1.azfd(p, 1u);

				#endregion
				
				// A second call then finds null and does nothing.
				this._NativeInstance = null;
			}
        }
	

	}
}
