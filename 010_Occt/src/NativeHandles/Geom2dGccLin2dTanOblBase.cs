namespace NativeHandles
{
	using System.Runtime.ExceptionServices;
	using System.Xml.Serialization;

	public abstract partial class Geom2dGccLin2dTanOblBase : Lin2dTanOblHandle
	{
		protected unsafe override void DeleteInstance()
		{
			// A null pointer means nothing to release, which makes repeated calls harmless.
			Geom2dGcc_Lin2dTanObl* native = this._NativeInstance;
			if (!(native == (Geom2dGcc_Lin2dTanObl*)0))
			{
				Geom2dGcc_Lin2dTanObl* nativeInstance = native;
				// Dispose runs on the object before bpiv receives its memory, so it never touches
				// released memory.
				Module1.Geom2dGcc_Lin2dTanObl_Dispose(nativeInstance);
				Module1.bpiv((void*)nativeInstance);
				// Cleared so later calls and IsDisposed see the handle as released.
				this._NativeInstance = null;
			}
		}
	}
}
