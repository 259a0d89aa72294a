/*
 * Declares an empty class whose only member is a public parameterless constructor.
 */
namespace Occt
{
	public class TopOpeBRepTool_PROJECT
	{
		public TopOpeBRepTool_PROJECT ( ) 
		{
		}
	}
}
