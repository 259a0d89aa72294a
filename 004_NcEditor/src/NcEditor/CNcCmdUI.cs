namespace NcEditor
{
	/// <summary>The state of one command, filled by NcEditorAdapter.OnUpdateCmdMsg.</summary>
	public class CNcCmdUI
	{
		public bool bEnable;
	}
}
