/*
 * PointOnTriangle passes the three corners, the query point and a new gp_XY to
 * polyPointOnTriangle, and returns its double result; UV is set to that new gp_XY.
 */
namespace Occt
{
    using NativeHandles;

    public class Poly
    {
        public static unsafe double PointOnTriangle(gp_XY P1, gp_XY P2, gp_XY P3, gp_XY P, out gp_XY UV)
        {
            gp_XY tempUV = new gp_XY();
            UV = tempUV;
            return Module1.polyPointOnTriangle(Module1._ToCPP(P1), Module1._ToCPP(P2), Module1._ToCPP(P3), Module1._ToCPP(P), Module1._ToCPP(tempUV));
        }

        public Poly()
        {
        }
    }
}
