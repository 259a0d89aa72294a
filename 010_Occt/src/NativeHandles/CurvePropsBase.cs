namespace NativeHandles
{
	/// <summary>
	/// Releases a native curve local properties instance.
	/// </summary>
	public abstract partial class CurvePropsBase : NativeCurvePropsBase
	{
		/// <summary>
		/// Runs the native teardown on the instance first and then frees its memory; the pointer is
		/// nulled so a second call does nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			global::BRepLProp_CLProps* p = _NativeInstance;
			if (p != null)
			{
				Module1.aull((global::BRepAdaptor_Curve*)p);
				Module1.bpiv((void*)p);
				_NativeInstance = null;
			}
		}
	}
}
