/*
 * Static helpers that classify TopAbs shape kinds: two are worked out in managed code, and two
 * pass the enum value on to native functions reached through Module1.
 */
namespace Occt
{
    using System.Runtime.InteropServices;

    public sealed class BOPDS_Tools
    {
        public static int TypeToInteger(TopAbs_ShapeEnum theT)
        {
            // 9 is the result for any value not listed in the switch.
            int num = 9;
            // Codes follow the listed order, from COMPOUND as 0 to SHAPE as 8; for example,
            // TopAbs_EDGE gives 6.
            switch (theT)
            {
                case TopAbs_ShapeEnum.TopAbs_COMPOUND:
                    num = 0;
                    break;

                case TopAbs_ShapeEnum.TopAbs_COMPSOLID:
                    num = 1;
                    break;

                case TopAbs_ShapeEnum.TopAbs_SOLID:
                    num = 2;
                    break;

                case TopAbs_ShapeEnum.TopAbs_SHELL:
                    num = 3;
                    break;

                case TopAbs_ShapeEnum.TopAbs_FACE:
                    num = 4;
                    break;

                case TopAbs_ShapeEnum.TopAbs_WIRE:
                    num = 5;
                    break;

                case TopAbs_ShapeEnum.TopAbs_EDGE:
                    num = 6;
                    break;

                case TopAbs_ShapeEnum.TopAbs_VERTEX:
                    num = 7;
                    break;

                case TopAbs_ShapeEnum.TopAbs_SHAPE:
                    num = 8;
                    break;
            }
            return num;
        }

        public static int TypeToInteger(TopAbs_ShapeEnum theT1, TopAbs_ShapeEnum theT2)
        {
            // The managed enums are cast to the native enum by numeric value, so both must number
            // their members alike.
            return Module1.BOPDS_Tools_TypeToInteger((global::TopAbs_ShapeEnum) theT1, (global::TopAbs_ShapeEnum) theT2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool HasBRep(TopAbs_ShapeEnum theT)
        {
            // True only for FACE, EDGE and VERTEX; every other kind, SHAPE and COMPOUND included,
            // gives false.
            switch (theT)
            {
                case TopAbs_ShapeEnum.TopAbs_FACE:
                case TopAbs_ShapeEnum.TopAbs_EDGE:
                case TopAbs_ShapeEnum.TopAbs_VERTEX:
                    return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInterfering(TopAbs_ShapeEnum theT)
        {
            // Uses the same numeric enum cast as the two-argument TypeToInteger.
            return Module1.BOPDS_Tools_IsInterfering((global::TopAbs_ShapeEnum) theT);
        }
    }
}
