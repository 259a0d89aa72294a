/*
 * Supplies the release step for Lin2d2TanIterHandle: a non-null pointer is passed only to
 * Module1.bpiv, with no separate Dispose call, then cleared.
 */
namespace NativeHandles
{
	using System.Runtime.ExceptionServices;
	using System.Xml.Serialization;

	public abstract partial class Lin2d2TanIterBase : Lin2d2TanIterHandle
	{
		protected unsafe override void DeleteInstance()
		{
			Geom2dGcc_Lin2d2TanIter* native = this._NativeInstance;
			if (!(native == (Geom2dGcc_Lin2d2TanIter*)0))
			{
				Geom2dGcc_Lin2d2TanIter* nativeInstance = native;
				Module1.bpiv((void*)nativeInstance);
				this._NativeInstance = null;
			}
		}
	}
}
