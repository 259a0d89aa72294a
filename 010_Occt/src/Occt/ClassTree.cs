namespace Occt
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The subclasses registered below a root type, for DownCast: each type maps to the classes
	/// registered under it, which a DownCast asks in turn before wrapping as its own type. The
	/// generated wrappers are not registered: their DownCast takes any pointer without checking
	/// its native type, so the first one asked would wrap every object.
	/// </summary>
	public class ClassTree
	{
		public Dictionary<Type, List<Type>> subclassMap = new Dictionary<Type, List<Type>>();

		public ClassTree(Type root)
		{
		}
	}
}
