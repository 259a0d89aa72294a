/*
 * Declares an empty class with no members and no behaviour.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public class ChFi3d : object
	{
	}
}
