/*
 * These tests cover the railing cut calculation and RaillingSettingViewModel, which holds runs in
 * AllParams, each run keeping its rows in DataGroup. Runs and rows are changed only through
 * commands. WithRun adds the first run, because a new view model has none. The tests show that
 * each row's pillar 1 and step 1 distances follow the previous row and are recomputed when that
 * row, the row's own gap or LZDiameter changes. The limits shown are five runs, three rows per run
 * and a diagonal length of 10000.
 */
using System;
using WiseCamTubeUI.ViewModels.RailingStaircaseDissection;
using Xunit;

namespace WiseCamTubeUI.Tests
{
    public class CalculationHelperTests
    {
        [Theory]
        // Level tube into a larger pillar: depth is the sagitta r2 - sqrt(r2² - r1²).
        [InlineData(30, 50, 0, 5, 0)]
        // Equal diameters: depth is the radius.
        [InlineData(40, 40, 0, 20, 0)]
        // At an angle the tail offset is the diameter times tan(angle).
        [InlineData(40, 50, 30, 25.41452, 23.09401)]
        public void Cut_depth_and_tail_offset(double tube, double pillar, double angle, double depth, double tail)
        {
            // Level case: a 30 tube into a 50 pillar gives r1 = 15 and r2 = 25, so the depth is 25
            // - sqrt(625 - 225) = 5. The angled tail is 40 × tan 30° ≈ 23.094.
            CalculationHelper.CalcDepth(tube, pillar, angle, out var d, out var t);
            Assert.Equal(depth, d, 3);
            Assert.Equal(tail, t, 3);
        }
    }

    public class RaillingSettingViewModelTests
    {
        /// <summary>
        /// Every test that indexes AllParams[0] needs this first run.
        /// </summary>
        static RaillingSettingViewModel WithRun()
        {
            var vm = new RaillingSettingViewModel();
            vm.AddTabItemCmd.Execute(null);
            return vm;
        }

        [Fact]
        public void Runs_are_added_up_to_five_and_the_first_cannot_be_closed()
        {
            var vm = WithRun();
            for (int i = 0; i < 4; ++i)
                vm.AddTabItemCmd.Execute(null);
            Assert.Equal(5, vm.AllParams.Count);
            // The selected tab moves to the newest run, index 4 for the fifth run.
            Assert.Equal(4, vm.SelectTab);
            Assert.False(vm.AddTabItemCmd.CanExecute(null));
            Assert.Single(vm.AllParams[4].DataGroup);

            // The first run can never be closed. Closing the third run renumbers Index so it stays
            // a continuous 0..3.
            Assert.False(vm.CloseTabItemCmd.CanExecute(vm.AllParams[0]));
            vm.CloseTabItemCmd.Execute(vm.AllParams[2]);
            Assert.Equal(4, vm.AllParams.Count);
            Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { vm.AllParams[0].Index, vm.AllParams[1].Index, vm.AllParams[2].Index, vm.AllParams[3].Index });
        }

        [Fact]
        public void Rows_chain_from_the_previous_row()
        {
            var vm = WithRun();
            var rows = vm.AllParams[0].DataGroup;
            rows[0].Pillar2Distance = 100;
            rows[0].Step2Distance = 120;
            vm.AddRowCmd.Execute(null);
            vm.AddRowCmd.Execute(null);
            Assert.Equal(3, rows.Count);
            Assert.False(vm.AddRowCmd.CanExecute(null));
            // Each added row starts 1500 above the previous one on the diagonal.
            Assert.Equal(new[] { 1500.0, 3000.0, 4500.0 }, new[] { rows[0].DiagonalLength, rows[1].DiagonalLength, rows[2].DiagonalLength });
            // Pillar 1 = previous pillar 2 + LZ diameter (50) + gap (80); step 1 = previous step 2.
            Assert.Equal(230, rows[1].Pillar1Distance);
            Assert.Equal(120, rows[1].Step1Distance);

            rows[0].Pillar2Distance = 200;
            rows[0].Step2Distance = 60;
            // Editing row 0 afterwards updates row 1: 200 + 50 + 80 = 330, and step 1 becomes 60.
            Assert.Equal(330, rows[1].Pillar1Distance);
            Assert.Equal(60, rows[1].Step1Distance);

            rows[1].PillarInnerDiameter = -20;
            // A negative gap subtracts the LZ diameter: 200 - 50 - 20 = 130. With the diameter at
            // 40 this becomes 200 - 40 - 20 = 140.
            Assert.Equal(130, rows[1].Pillar1Distance);

            vm.LZDiameter = 40;
            Assert.Equal(140, rows[1].Pillar1Distance);

            // A row may not be lower than the one before it.
            rows[2].DiagonalLength = 2000;
            // 2000 is below row 1's 3000, so the write is ignored and the value stays at 4500.
            Assert.Equal(4500, rows[2].DiagonalLength);
        }

        [Fact]
        public void Removing_a_row_renumbers_and_rechains()
        {
            var vm = WithRun();
            var rows = vm.AllParams[0].DataGroup;
            vm.AddRowCmd.Execute(null);
            vm.AddRowCmd.Execute(null);
            rows[1].Pillar2Distance = -10;
            rows[1].Step2Distance = 90;

            // Row 0 cannot be removed. After row 1 is removed, the last row is renumbered to 1 and
            // chained to row 0, whose default pillar 2 distance is 50 and step 2 distance is 150.
            Assert.False(vm.RemoveRowCmd.CanExecute(0));
            vm.RemoveRowCmd.Execute(1);
            Assert.Equal(2, rows.Count);
            Assert.Equal(1, rows[1].Index);
            // Now chained to row 0: 50 + 50 + 80.
            Assert.Equal(180, rows[1].Pillar1Distance);
            Assert.Equal(150, rows[1].Step1Distance);
        }

        [Theory]
        [InlineData(1000, 20, 1070)]
        [InlineData(1000, -20, 930)]
        [InlineData(-100, 20, -80)]
        [InlineData(1000, 0, 1000)]
        public void Pillar_1_distance_from_the_previous_row(double previous, double gap, double expected)
        {
            // Traced with the default diameter 50: 1000 + 50 + 20 = 1070 and 1000 - 50 - 20 = 930.
            // A zero gap returns the previous value unchanged. For the negative previous value
            // -100, only the gap is added, giving -80.
            Assert.Equal(expected, new RaillingSettingViewModel().UpdateColumn1Distance(previous, gap));
        }

        [Fact]
        public void Row_limit_and_diagonal_cap()
        {
            var vm = WithRun();
            vm.AllParams[0].DataGroup[0].DiagonalLength = 9000;
            vm.AddRowCmd.Execute(null);
            // 9000 + 1500 is capped at 10000. Once a row is at the cap, no further row can be
            // added, even with only two rows.
            Assert.Equal(10000, vm.AllParams[0].DataGroup[1].DiagonalLength);
            Assert.False(vm.AddRowCmd.CanExecute(null));
        }
    }
}
