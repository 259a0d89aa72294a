/*
 * Holds solver parameters and writes the native double pointers of a point's two coordinate
 * parameters into a native point struct.
 */
using System.Collections.Generic;

namespace Occt.SketchSolve
{
    public class Parameter
    {
        public double Value;
        public Usage Usage;
        public int PointKey;

        public unsafe double* Pointer;

        public Parameter()
        {
            Value = 0;
            Usage = Usage.Variable;
            PointKey = -1;
        }
    }

    public struct Point
    {
        public int X;

        public int Y;

        /// <summary>
        /// X and Y are indexes into parameters. If an index is out of range, the list indexer
        /// throws after the fields were nulled, so p is left partly or fully null.
        /// </summary>
        public unsafe point* ToNative(point* p, List<Parameter> parameters)
        {
            p->X = null;
            p->Y = null;
            p->X = parameters[X].Pointer;
            p->Y = parameters[Y].Pointer;

            return p;
        }
    }
}
