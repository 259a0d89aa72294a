/*
 * Declares GeomAPI as an empty sealed class with no members.
 */
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public sealed class GeomAPI
	{
	}
}
