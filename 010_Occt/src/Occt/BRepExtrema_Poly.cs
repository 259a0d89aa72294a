/*
 * Declares an empty sealed class that carries no state or behavior.
 */
namespace Occt {
	public sealed unsafe class BRepExtrema_Poly {
	}
}
