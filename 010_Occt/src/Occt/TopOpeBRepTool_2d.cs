/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
namespace Occt
{
	public class TopOpeBRepTool_2d
	{
		public TopOpeBRepTool_2d()
		{
		}
	}
}
