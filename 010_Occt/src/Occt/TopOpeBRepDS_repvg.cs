/*
 * Declares an empty class whose only member is a public parameterless constructor.
 */
namespace Occt {
	public class TopOpeBRepDS_repvg {
		
		public TopOpeBRepDS_repvg()
		{	
		}
	}
}
