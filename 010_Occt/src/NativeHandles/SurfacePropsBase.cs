namespace NativeHandles
{
	/// <summary>
	/// Releases a native surface local properties instance.
	/// </summary>
	public abstract partial class SurfacePropsBase : NativeSurfacePropsBase
	{
		/// <summary>
		/// Runs the native teardown on the instance first and then frees its memory; the pointer is
		/// nulled so a second call does nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			global::BRepLProp_SLProps* p = _NativeInstance;
			if (p != null)
			{
				Module1.atdk((global::BRepAdaptor_Surface*)p);
				Module1.bpiv((void*)p);
				_NativeInstance = null;
			}
		}
	}
}
