namespace Occt
{
	using System;
	using System.Reflection;
	/// <summary>
	/// A framework to display 2D circles in a 3D viewer.
	/// A circle is defined by:
	/// - end points
	/// - center point
	/// - normal axis
	/// - width and color attributes (inheritedattributes)
	/// </summary>
	public sealed class AISX_Circle : AIS_InteractiveObject
	{
		public unsafe AISX_Circle(global::AISX_Circle* instance) : base((global::AIS_InteractiveObject*)instance)
		{
		}

		public AISX_Circle(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bpxc());
			}
		}

		/// <summary>
		/// Follows the same downcast rule as the base classes. Because this class is sealed, a
		/// registered subclass entry is only possible if one is added to the map by other means.
		/// </summary>
		public static unsafe AISX_Circle DownCast(global::AISX_Circle* val)
		{
			if (val == null)
			{
				return null;
			}
			Type type = typeof(AISX_Circle);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type current in Standard_Transient.classTree.subclassMap[type])
				{
					object[] args = new object[]
					{
						new IntPtr((void*)val)
					};
					object obj = current.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
					if (obj != null)
					{
						return (AISX_Circle)obj;
					}
				}
			}
			// If no registered subclass claims the pointer, it is wrapped directly as a circle.
			return new AISX_Circle(val);
		}

		public static unsafe AISX_Circle DownCast(IntPtr val)
		{
			return AISX_Circle.DownCast((global::AISX_Circle*)((void*)val));
		}
	}
}
