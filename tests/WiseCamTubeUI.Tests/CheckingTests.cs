/*
 * These tests check how RangeChecker and NumberRangeAttribute parse range text, how the UnitSystem
 * metric/inch switch converts and formats values, and how ComplexViewModelProxy exposes model
 * properties through TypeDescriptor with unit conversion, range checks and mirrored lists. Inch
 * mode is switched through a UnitSystem instance, but the conversions are static calls, so the
 * setting is shared by every test. That is why each test that turns inch mode on sets IsMetric
 * back to true in a finally block, and why the assembly attribute below runs tests one at a time.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using WiseCamTubeUI;
using WiseCamTubeUI.Checking;
using WiseCamTubeUI.ViewModels.Dialogs;
using WiseCamTubeUI.ViewModels.RailingStaircaseDissection;
using Xunit;

// UnitSystem is static: tests that switch it must not run beside the others.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WiseCamTubeUI.Tests
{
    public class RangeCheckerTests
    {
        /// <summary>
        /// A square bracket makes that side inclusive and a parenthesis makes it exclusive. A
        /// missing number leaves that side open, so "(0, ]" accepts 1e9 but rejects -0.1, and "[,
        /// 5]" accepts -1e9.
        /// </summary>
        [Theory]
        [InlineData("[0, 10)", 0, true)]
        [InlineData("[0, 10)", 10, false)]
        [InlineData("(0, 10]", 0, false)]
        [InlineData("(0, 10]", 10, true)]
        [InlineData("(0, ]", 1e9, true)]
        [InlineData("(0, ]", -0.1, false)]
        [InlineData("[, 5]", -1e9, true)]
        public void Range_text_sets_bounds_and_inclusion(string range, double value, bool valid)
        {
            var checker = new RangeChecker(range);
            // A plain UnitAttribute is passed so no length conversion applies. Only the boolean
            // result is checked.
            Assert.Equal(valid, checker.IsValied("p", value, new UnitAttribute(), out _));
        }

        /// <summary>
        /// Each case breaks one rule: there are no brackets, a semicolon is used as the separator,
        /// the lower bound is above the upper, the bounds are not numbers, or the opening bracket
        /// is an unknown character.
        /// </summary>
        [Theory]
        [InlineData("0, 10")]
        [InlineData("[0; 10]")]
        [InlineData("[10, 0]")]
        [InlineData("[a, b]")]
        [InlineData("<0, 10]")]
        public void Malformed_range_text_throws(string range)
        {
            Assert.Throws<ArgumentException>(() => new RangeChecker(range));
        }

        [Fact]
        public void Out_of_range_value_gives_the_range_in_display_units()
        {
            var unit = new UnitSystem();
            try
            {
                unit.IsMetric = false;
                // The bounds are written in stored millimetres.
                var attr = new NumberRangeAttribute("[25.4, 254)");
                Assert.False(attr.IsValidate("p", "P", 300.0, new LengthUnitAttribute(), null, out var message));
                // With 25.4 mm to the inch, [25.4, 254) mm is shown as [1, 10). The 300 mm value
                // is above the exclusive upper bound, so the message ends with the range converted
                // to inches.
                Assert.EndsWith("[1, 10)", message);
                // 25.4 lies on the inclusive lower bound, so it passes and no message is produced.
                Assert.True(attr.IsValidate("p", "P", 25.4, new LengthUnitAttribute(), null, out message));
                Assert.Null(message);
            }
            finally
            {
                unit.IsMetric = true;
            }
        }

        [Fact]
        public void Only_numbers_can_be_checked()
        {
            // A string argument must throw ArgumentException rather than simply return false.
            Assert.Throws<ArgumentException>(() => new RangeChecker("[0, 1]").IsValied("p", "1", new UnitAttribute(), out _));
        }
    }

    public class UnitSystemTests
    {
        [Fact]
        public void Inch_mode_converts_lengths_and_tells_every_view()
        {
            var unit = new UnitSystem();
            int updates = 0;
            // The handler counts raises so the test can check that UpdateDisplay fires only when
            // the setting actually changes.
            EventHandler handler = (s, e) => ++updates;
            UnitSystem.UpdateDisplay += handler;
            try
            {
                unit.IsMetric = false;
                // 50.8 mm / 25.4 = 2 in, and LengthToField converts the 2 back to 50.8.
                Assert.Equal(2, UnitSystem.LengthToDisplay(50.8), 9);
                Assert.Equal(50.8, UnitSystem.LengthToField(2), 9);
                // Inch mode formats with five decimals, while metric mode uses three, as the check
                // after the finally block shows.
                Assert.Equal("0.33333", UnitSystem.ToDisplay(1.0 / 3));
                // Assigning the same value again must not raise the event, so the count stays at
                // 1.
                unit.IsMetric = false;
                Assert.Equal(1, updates);
            }
            finally
            {
                unit.IsMetric = true;
                // The event is static, so a handler left attached would keep counting during later
                // tests.
                UnitSystem.UpdateDisplay -= handler;
            }
            // Back in metric mode, lengths pass through unchanged.
            Assert.Equal(50.8, UnitSystem.LengthToDisplay(50.8));
            Assert.Equal("0.333", UnitSystem.ToDisplay(1.0 / 3));
        }
    }

    public class ProxyTests
    {
        /// <summary>
        /// Properties are fetched through TypeDescriptor, the same path data binding uses, so the
        /// proxy's custom descriptors are what gets tested.
        /// </summary>
        static PropertyDescriptor Property(object proxy, string name)
        {
            return TypeDescriptor.GetProperties(proxy)[name];
        }

        [Fact]
        public void Lengths_are_shown_and_entered_in_the_display_unit()
        {
            var vm = new RNormalOptimize { RDistance = 50.8 };
            var unit = new UnitSystem();
            using (var proxy = new ComplexViewModelProxy<RNormalOptimize>(vm))
            {
                try
                {
                    unit.IsMetric = false;
                    var distance = Property(proxy, "RDistance");
                    // 50.8 mm reads as 2 in. Writing 3.0 in stores 3 × 25.4 = 76.2 mm in the
                    // model.
                    Assert.Equal(2, (double)distance.GetValue(proxy), 9);
                    distance.SetValue(proxy, 3.0);
                    Assert.Equal(76.2, vm.RDistance, 9);
                    // No length unit: the angle is stored as entered.
                    var normal = Property(proxy, "RNormal");
                    // As in the other proxy tests here, the property is read before it is written.
                    normal.GetValue(proxy);
                    normal.SetValue(proxy, 45.0);
                    Assert.Equal(45, vm.RNormal);
                }
                finally
                {
                    unit.IsMetric = true;
                }
            }
        }

        [Fact]
        public void Out_of_range_value_throws_and_is_not_stored()
        {
            var vm = new RNormalOptimize();
            using (var proxy = new ComplexViewModelProxy<RNormalOptimize>(vm))
            {
                var normal = Property(proxy, "RNormal");
                normal.GetValue(proxy);
                // The rejected write throws ValidationException, and the model keeps its initial
                // 60.
                Assert.Throws<ValidationException>(() => normal.SetValue(proxy, 90.5));
                Assert.Equal(60, vm.RNormal);
            }
        }

        [Fact]
        public void Dynamic_range_of_the_model_is_checked()
        {
            // With LZDiameter 40, the checks below show the row's PillarInnerDiameter accepts -40
            // but rejects -41. The bound is therefore taken from the owning settings model, not
            // from a fixed attribute.
            var settings = new RaillingSettingViewModel { LZDiameter = 40 };
            settings.AddTabItemCmd.Execute(null);
            // AddTabItemCmd creates the first run, which holds one row.
            var row = settings.AllParams[0].DataGroup[0];
            using (var proxy = new ComplexViewModelProxy<RailingDetailModel>(row))
            {
                var gap = Property(proxy, "PillarInnerDiameter");
                gap.GetValue(proxy);
                Assert.Throws<ValidationException>(() => gap.SetValue(proxy, -41.0));
                gap.SetValue(proxy, -40.0);
                Assert.Equal(-40, row.PillarInnerDiameter);
            }
        }

        [Fact]
        public void List_proxy_follows_the_model_list()
        {
            var settings = new RaillingSettingViewModel();
            settings.AddTabItemCmd.Execute(null);
            using (var proxy = new ComplexViewModelProxy<RaillingSettingViewModel>(settings))
            {
                // The proxied list is fetched once and then observed. Later adds and closes on the
                // model list must show up in this same list object.
                var groups = (IList)Property(proxy, "AllParams").GetValue(proxy);
                Assert.Single(groups);

                settings.AddTabItemCmd.Execute(null);
                Assert.Equal(2, groups.Count);
                // Each new item is wrapped in its own proxy, whose ViewModel is the same model
                // instance.
                var added = Assert.IsType<ComplexViewModelProxy<ParamGroup>>(groups[1]);
                Assert.Same(settings.AllParams[1], added.ViewModel);

                settings.CloseTabItemCmd.Execute(settings.AllParams[1]);
                Assert.Single(groups);
                // Closing the run in the model disposes the proxy that wrapped it.
                Assert.True(added.IsDisposed);

                // Nested lists are proxied too, and edits through them reach the model.
                var rows = (IList)Property(groups[0], "DataGroup").GetValue(groups[0]);
                // Proxies over nested rows convert and write through to the row models as well.
                var step = Property(rows[0], "Step2Distance");
                step.GetValue(rows[0]);
                step.SetValue(rows[0], 200.0);
                Assert.Equal(200, settings.AllParams[0].DataGroup[0].Step2Distance);
            }
        }
    }
}
