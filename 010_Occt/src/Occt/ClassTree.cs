namespace Occt
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The wrapper classes below a root type, for DownCast: each type maps to the wrapper classes
	/// that derive directly from it, so a DownCast can ask them in turn for the most derived wrapper.
	/// </summary>
	public class ClassTree
	{
		public Dictionary<Type, List<Type>> subclassMap = new Dictionary<Type, List<Type>>();

		public ClassTree(Type root)
		{
			Type[] types;
			try
			{
				types = root.Assembly.GetTypes();
			}
			catch (System.Reflection.ReflectionTypeLoadException e)
			{
				types = e.Types;
			}
			foreach (Type type in types)
			{
				if (type == null || type == root || !root.IsAssignableFrom(type) || type.BaseType == null)
				{
					continue;
				}
				List<Type> subclasses;
				if (!subclassMap.TryGetValue(type.BaseType, out subclasses))
				{
					subclasses = new List<Type>();
					subclassMap[type.BaseType] = subclasses;
				}
				subclasses.Add(type);
			}
		}
	}
}
