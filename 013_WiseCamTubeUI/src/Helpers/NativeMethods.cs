/*
 * Wraps user32 GetCursorPos, which fills a two-int buffer with the cursor's screen x, then y.
 */
using System.Runtime.InteropServices;

namespace WiseCamTubeUI.Helpers
{
	internal static class NativeMethods
	{
		[DllImport("user32.dll")]
		static extern void GetCursorPos(int[] pt);

		public static void GetMousePos(out int x, out int y)
		{
			var pt = new int[2];
			GetCursorPos(pt);
			x = pt[0];
			y = pt[1];
		}
	}
}
