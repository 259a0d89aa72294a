using Occt;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace Occt
{
	/// <summary>
	/// Provides features for computing the local properties of points on a curved edge .    
	/// This class provides classes which compute the local properties of points defined on curves.
	/// </summary>
	public class BRepLProp
	{
		/// <summary>
		///  For curves:
		///  Tangent
		///  Normal
		///  Curvature
		///  CentreOfCurvature
		/// </summary>
		public BRepLProp()
		{
		}
	}
}
