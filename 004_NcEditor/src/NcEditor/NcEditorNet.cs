using NcEditorEngine;

namespace NcEditor
{
	/// <summary>Engine services that need no editor view.</summary>
	public static class NcEditorNet
	{
		/// <summary>The per-user configuration folder, ending in a separator.</summary>
		public static string GetUserConfigDirForWpf()
		{
			return Engine.UserConfigDir;
		}

		/// <summary>
		/// Has the engine render the thumbnail of each zone into NestTemp\Tmp under the user
		/// configuration folder.
		/// </summary>
		public static void GeneratorBmp(uint[] zoneIds)
		{
			Engine.GenerateBmp(zoneIds);
		}
	}
}
