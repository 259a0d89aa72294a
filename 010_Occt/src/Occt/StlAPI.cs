namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StlAPI
///</summary>
public class StlAPI {

	/// <summary>
	/// Has no members; constructing it has no effect.
	/// </summary>
	public StlAPI () {
	}
}
}
