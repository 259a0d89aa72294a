/*
 * Tests UnitService, whose static UnitSystem decides whether unit texts and messages stay metric
 * or are turned to inches. Because the setting is static and shared, the inch test puts metric
 * back in a finally block so later tests see the default.
 */
using Bravevia.Laser.CommonControls;
using Xunit;

namespace CommonControls.Tests
{
    public class UnitServiceTests
    {
        [Fact]
        public void MetricSystem_LeavesTextsInMillimetres()
        {
            UnitService.UnitSystem = (int)UnitEnum.Metric;
            Assert.False(UnitService.IsInchSystem());
            Assert.True(UnitService.NeedToSLU("mm/s"));
            Assert.Equal("mm/s", UnitService.MetricToSLU_Unit("mm/s"));
            Assert.Equal("max 254mm", UnitService.MetricToSLU_Msg("max 254mm"));
        }

        [Fact]
        public void InchSystem_ConvertsUnitsAndValues()
        {
            // The value 1 selects inches, as IsInchSystem confirms.
            UnitService.UnitSystem = 1;
            try
            {
                Assert.True(UnitService.IsInchSystem());
                Assert.True(UnitService.NeedToSLU("(mm)"));
                // A bare unit text needs converting; a label carrying a unit does not, and is left
                // to MetricToSLU_Msg.
                Assert.False(UnitService.NeedToSLU("速度(mm/s)"));
                Assert.Equal("(in)", UnitService.MetricToSLU_Unit("(mm)"));
                Assert.Equal("in/min", UnitService.MetricToSLU_Unit("mm/min"));
                // 254 mm becomes 10 in (254 / 25.4), mm/s becomes in/s, and the text without units
                // is kept as it is.
                Assert.Equal("最大 10in, 速度(in/s), comment", UnitService.MetricToSLU_Msg("最大 254mm, 速度(mm/s), comment"));
            }
            finally
            {
                UnitService.UnitSystem = (int)UnitEnum.Metric;
            }
        }
    }
}
