// Stand-in for the native instance type that some wrappers name as X._Internal.InstanceType (the
// OCCT class X they wrap, seen from the wrapper's native glue): an opaque struct like the others.
namespace Occt
{
	public partial class IntImpParGen_ImpTool
	{
		public static partial class _Internal
		{
			/// <summary>
			/// Each struct here is empty, so sizeof gives 1 and no field can be read through a
			/// pointer to it. OCCT objects of these classes can hold data; a Standard_Transient,
			/// for one, holds a reference count.
			/// </summary>
			public struct InstanceType { }
		}
	}
	public partial class IntPatch_ALine
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class IntPatch_Line
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class Interface_STAT
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class Interface_ShareFlags
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class Interface_SignLabel
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class Interface_Static
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class Interface_TypedValue
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class Interface_UndefinedContent
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class MoniTool_SignText
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class MoniTool_TypedValue
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class Standard_Transient
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class TCollection_AsciiString
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
	public partial class WNT_WClass
	{
		public static partial class _Internal
		{
			public struct InstanceType { }
		}
	}
}
