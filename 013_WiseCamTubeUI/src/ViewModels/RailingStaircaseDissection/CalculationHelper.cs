/*
 * Computes the cut depth and end offset for a round tube of diameter mDiameter meeting a larger
 * round tube of diameter bDiameter at a tilt angle. It samples an intersection curve over half a
 * turn and measures the spread of its values. The flow, flower and pillar part generators each
 * call CalcDepth once per parameter group before building parts.
 */
using System;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    public static class CalculationHelper
    {
        /// <summary>
        /// 方程函数
        /// </summary>
        /// <param name="x"></param>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        private static double CalcFunction(double x, double r1, double r2, double a)
        {
            // Evaluates r1·tan(a)·cos(x) − √(r2² − (r1·sin x)²) / cos(a). When r1·sin x exceeds
            // r2, the square root of a negative number gives NaN.
            return r1 * Math.Tan(a) * Math.Cos(x) - Math.Pow((Math.Pow(r2, 2) - Math.Pow((r1 * Math.Sin(x)), 2)), 0.5) / Math.Cos(a);
        }

        /// <summary>
        /// 计算切深
        /// </summary>
        /// <param name="mDiameter">横管直径</param>
        /// <param name="bDiameter">大杆直径</param>
        /// <param name="angle">角度</param>
        /// <param name="depth">切深</param>
        /// <param name="tailOffSet">端偏</param>
        public static void CalcDepth(double mDiameter, double bDiameter, double angle, out double depth, out double tailOffSet)
        {
            // Both diameters are halved to radii and the angle is converted from degrees to
            // radians. For example, 40, 50 and 0° give r1 = 20, r2 = 25 and a = 0.
            double r1 = mDiameter / 2;
            double r2 = bDiameter / 2;
            double a = angle * Math.PI / 180;
            //取值下界
            double x1 = 0;
            //取值上界
            double x2 = Math.PI;
            //采样步长
            double h = 0.0001;

            // Sampling from 0 to π in steps of 0.0001 gives about 31,416 samples. A NaN sample
            // fails both comparisons below, so it never changes maxY or minY.
            double maxY = double.MinValue;
            double minY = double.MaxValue;
            double headTailOffSetY = 0;
            double x = x1;
            while (x <= x2)
            {
                var y = CalcFunction(x, r1, r2, a);
                // This is true only on the first pass, because x starts at x1 and only grows, so
                // headTailOffSetY keeps the value at x = 0.
                if (x == x1)
                {
                    headTailOffSetY = y;
                }
                maxY = y > maxY ? y : maxY;
                minY = y < minY ? y : minY;
                x += h;
            }
            // With r1 = 20, r2 = 25 and a = 0, f(0) = −25 and f(π/2) = −15. That gives depth = 10
            // and tailOffSet = −25 − (−25) = 0.
            depth = maxY - minY;
            tailOffSet = headTailOffSetY - minY;
        }
    }
}
