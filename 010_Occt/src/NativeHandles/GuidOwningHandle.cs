namespace NativeHandles
{
	using System;

	using Occt;

	public abstract partial class GuidOwningHandle : GuidNativeBase
	{
		/// <summary>
		/// Deletes the given native Opencascade instance. 
		/// Automatically called by the GC.Collect(), if CsInstance.DeleteOnFinalize are set 
		/// to true. CsInstance are the equivalence of NativeInstance as a .NET object of 
		/// the correponding NativeInstance equivalence class.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var ptr = this._NativeInstance;
			// A null pointer is skipped, and the field is cleared after freeing so the same memory
			// is never freed twice through this wrapper.
			if (new IntPtr(ptr) != System.IntPtr.Zero)
			{
				Module1.bpiv((void*)ptr);
				this._NativeInstance = null;
			}
		}
	}
}
