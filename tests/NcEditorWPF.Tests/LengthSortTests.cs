using System.Collections.Generic;
using System.Linq;
using NcEditorWPF.Model;
using Xunit;

namespace NcEditorWPF.Tests
{
    public class LengthSortTests
    {
        [Fact]
        public void PartLengthsSortByValue()
        {
            // The part list sorts by TubePartData.Length (a GYUnit): by value, a missing length first.
            var lengths = new[] { new GYUnit(120, Unit.UNIT_METRIC), null, new GYUnit(35.5, Unit.UNIT_METRIC), new GYUnit(1000, Unit.UNIT_METRIC) };
            var sorted = lengths.OrderBy(l => l, Comparer<object>.Default).Select(l => l?.Value).ToArray();
            Assert.Equal(new double?[] { null, 35.5, 120, 1000 }, sorted);
        }
    }
}
