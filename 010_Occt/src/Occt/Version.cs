using System;
using Occt;

namespace Occt
{
	/// <summary>
	/// Fixed values compiled into this class, not queried from the native kernel at run time.
	/// </summary>
	public sealed class Version
	{
		/// <summary>
		/// OCCT 主版本号
		/// </summary>
		public static int Major => 7;

		/// <summary>
		/// OCCT 次版本号
		/// </summary>
		public static int Minor => 9;

		/// <summary>
		/// OCCT 修订版本号
		/// </summary>
		public static int Maintenance => 0;

		/// <summary>
		/// OCCT 开发版本号
		/// </summary>
		public static string Development => "";
	}
}
