/*
 * Tests the inch/metric helpers, whose exact factor is 25.4 mm per inch and whose legacy factor,
 * chosen by passing false, is 25. ConvertToMetric converts only while the static UnitType is inch.
 */
using NcCam.Infrastructure;
using Xunit;

namespace NcCamInfrastructure.Tests
{
    public class UnitHelpersTests
    {
        [Fact]
        public void MeterToInchAndBackUseTheExactOrTheLegacyFactor()
        {
            Assert.Equal(2.0, UnitHelpers.MeterToInch(50.8), 10);
            // 50.8 / 25 gives 2.032, against 50.8 / 25.4 = 2 for the exact factor.
            Assert.Equal(2.032, UnitHelpers.MeterToInch(50.8, false), 10);
            Assert.Equal(50.8, UnitHelpers.InchToMeter(2.0), 10);
            Assert.Equal(50.0, UnitHelpers.InchToMeter(2.0, false), 10);
        }

        [Fact]
        public void ConvertToMetricConvertsOnlyInInchUnits()
        {
            // UnitType is static, so it is restored in finally.
            var saved = UnitHelpers.UnitType;
            try
            {
                UnitHelpers.UnitType = Unit.UNIT_INCH;
                Assert.Equal(50.8, UnitHelpers.ConvertToMetric(2.0), 10);

                UnitHelpers.UnitType = Unit.UNIT_METRIC;
                Assert.Equal(2.0, UnitHelpers.ConvertToMetric(2.0));

                UnitHelpers.UnitType = Unit.UNIT_SYSTEM;
                Assert.Equal(2.0, UnitHelpers.ConvertToMetric(2.0));
            }
            finally
            {
                UnitHelpers.UnitType = saved;
            }
        }
    }
}
