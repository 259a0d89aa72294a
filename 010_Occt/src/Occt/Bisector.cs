/*
 * Declares an empty sealed class with no members or behaviour.
 */
using NativeHandles;

namespace Occt
{
	public sealed class Bisector
	{
	}
}
