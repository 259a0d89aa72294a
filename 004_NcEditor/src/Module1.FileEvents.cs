internal static partial class Module1
{
	/// <summary>
	/// Handle NcEditor event. PostNew.
	/// Post New File.
	/// </summary>
	internal static void DealPostNewFile(nuint wParam_, int lParam_)
	{
		// Both message parameters are ignored for a new file.
		global::NcEditor.NcEditorNetEvent.OnPostNewFile();
	}

	/// <summary>
	/// Handle NcEditor event. PostOpenFile.
	/// Post Open File.
	/// </summary>
	internal static unsafe void DealPostOpenFile(nuint wParam_, int lParam_)
	{
		// wParam_ is read as a pointer to a null-terminated UTF-16 path; lParam_ carries the open
		// result unchanged.
		global::NcEditor.NcEditorNetEvent.OnPostOpenFile(new string((char*)wParam_), lParam_);
	}

	/// <summary>
	/// Handle NcEditor event. PreOpenFile.
	/// Before opening the file.
	/// </summary>
	internal static unsafe int DealPreOpenFile(nuint wParam_, int lParam_)
	{
		// Maps the managed bool to the native int result: 1 when the handler allows opening, 0
		// otherwise.
		return global::NcEditor.NcEditorNetEvent.OnPreOpenFile(new string((char*)wParam_))
			? 1
			: 0;
	}

	/// <summary>
	/// Handle NcEditor event. PreSaveFile.
	/// Before saving the file.
	/// </summary>
	internal static unsafe void DealPreSaveFile(nuint wParam_, int lParam_)
	{
		global::NcEditor.NcEditorNetEvent.OnPreSaveFile(new string((char*)wParam_));
	}
}
