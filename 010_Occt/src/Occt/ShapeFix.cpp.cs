/*
 * Static entry points that convert a TopoDS_Shape with Module1._ToCPP and pass it to native code.
 */
namespace Occt
{
	public unsafe class ShapeFix
	{
		public ShapeFix()
		{
		}
		
		public static unsafe void EncodeRegularity(TopoDS_Shape shape)
		{
			// Same as passing 1E-10 as tolang.
			Module1.camt(Module1._ToCPP(shape), 1E-10);
		}

		public static unsafe void EncodeRegularity(TopoDS_Shape shape, double tolang)
		{
			Module1.camt(Module1._ToCPP(shape), tolang);
		}

		public static unsafe double LeastEdgeSize(TopoDS_Shape theshape)
		{
			var __ret = Module1.camq(Module1._ToCPP(theshape));
			return __ret;
		}
	}
}
