/*
 * Declares an empty sealed class with no members or behavior.
 */
namespace Occt
{
	public sealed class ApproxInt_KnotTools
	{
	}
}
