using System.Collections.Generic;

namespace Occt
{
	// The managed faces of OCCT's NCollection containers that the collection wrappers implement.

	/// <summary>
	/// A one-dimensional array indexed from Lower to Upper, as NCollection_Array1Enum walks it.
	/// </summary>
	public interface INCollection_Array1<TheItemType> : IEnumerable<TheItemType>
	{
		int Lower { get; }

		int Upper { get; }

		TheItemType this[int theIndex] { get; }
	}

	public interface INCollection_Array2<TheItemType>
	{
	}

	public interface INCollection_Sequence<TheItemType> : IEnumerable<TheItemType>
	{
	}

	public interface INCollection_List<TheItemType> : IEnumerable<TheItemType>
	{
	}

	public interface INCollection_Map<TheKeyType> : IEnumerable<TheKeyType>
	{
	}

	public interface INCollection_IndexedMap<TheKeyType>
	{
	}

	public interface INCollection_DataMap<TheKeyType, TheItemType>
	{
	}

	public interface INCollection_IndexedDataMap<TheKeyType, TheItemType>
	{
	}
}
