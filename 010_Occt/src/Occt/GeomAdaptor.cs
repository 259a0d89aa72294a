/*
 * Declares GeomAdaptor as an empty, non-sealed class without any members.
 */
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public class GeomAdaptor
	{
	}
}
