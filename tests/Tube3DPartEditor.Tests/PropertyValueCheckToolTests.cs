using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tube3DPartEditor.Tests
{
    /// <summary>
    /// The paired-dimension rules of PropertyValueCheckTool. TwoPropertiesCheck itself calls
    /// MessageBox.Show, so under Mono it can't be compiled; the rules are called here as it calls
    /// them: (edited key, new value, first property's value, second property's value).
    /// </summary>
    public class PropertyValueCheckToolTests
    {
        static readonly List<PropertyCheckInfo> rules = (List<PropertyCheckInfo>)typeof(PropertyValueCheckTool)
            .GetField("PropertyCheckInfos", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        /// <summary>True when a rule of the tube on the pair (first, second) refuses the edit of key.</summary>
        static bool Refused(string tubeType, string first, string second, string key, double newValue, double firstValue, double secondValue)
        {
            var rule = rules.Single(r => r.TubeType == tubeType && r.PropName1 == first && r.PropName2 == second);
            return rule.ErrorCondition(key, newValue, firstValue, secondValue);
        }

        [Fact]
        public void OvalAndRoundTubes()
        {
            // Equal axes pass; a short radius over the long one does not, from either side.
            Assert.False(Refused("椭圆管", "LongRadius", "ShortRadius", "ShortRadius", 5, 5, 5));
            Assert.True(Refused("椭圆管", "LongRadius", "ShortRadius", "ShortRadius", 6, 5, 3));
            Assert.True(Refused("椭圆管", "LongRadius", "ShortRadius", "LongRadius", 4, 5, 4.5));
            // The thickness must stay under half the short radius.
            Assert.True(Refused("椭圆管", "ShortRadius", "Thickness", "ShortRadius", 4, 5, 2));
            Assert.False(Refused("椭圆管", "ShortRadius", "Thickness", "ShortRadius", 4.1, 5, 2));
            Assert.True(Refused("椭圆管", "ShortRadius", "Thickness", "Thickness", 2.5, 5, 1));
            Assert.True(Refused("圆管", "Diameter", "Thickness", "Diameter", 6, 10, 3));
            Assert.False(Refused("圆管", "Diameter", "Thickness", "Thickness", 2.9, 6, 1));
        }

        [Fact]
        public void RoundTubeThicknessFromTheRadiusUp()
        {
            // A thickness of 25.4 on a 48 diameter is refused, and so is the radius itself.
            Assert.True(Refused("圆管", "Diameter", "Thickness", "Thickness", 25.4, 48, 2.5));
            Assert.True(Refused("圆管", "Diameter", "Thickness", "Thickness", 24, 48, 2.5));
        }

        [Fact]
        public void SectionSteels()
        {
            Assert.True(Refused("角钢", "Thickness", "Width", "Width", 3, 3, 10));
            Assert.False(Refused("角钢", "Thickness", "Height", "Thickness", 2.9, 1, 3));
            Assert.True(Refused("槽钢", "LegThickness", "Width", "LegThickness", 5, 1, 10));
            Assert.False(Refused("槽钢", "LegThickness", "Width", "Width", 10.1, 5, 1));
            Assert.True(Refused("槽钢", "WaistThickness", "Height", "Height", 2, 2, 10));
            // The I-beam's leg is held to half the height, the T-beam's to the full height.
            Assert.True(Refused("工字钢", "LegThickness", "Height", "LegThickness", 6, 1, 10));
            Assert.False(Refused("T型钢", "LegThickness", "Height", "LegThickness", 6, 1, 10));
            Assert.True(Refused("T型钢", "TSteelThickness", "Width", "Width", 4, 4, 10));
        }

        [Fact]
        public void RectAndWaistTubes()
        {
            // Width may equal height but not fall under it; thickness stays under half the height.
            Assert.False(Refused("方管", "Width", "Height", "Width", 10, 20, 10));
            Assert.True(Refused("方管", "Width", "Height", "Height", 11, 10, 5));
            Assert.True(Refused("腰形管", "Height", "Thickness", "Thickness", 5, 10, 1));
            Assert.False(Refused("腰形管", "Height", "Thickness", "Height", 10.1, 10, 5));
            // A key outside the pair is never refused.
            Assert.False(Refused("方管", "Width", "Height", "Length", 0, 10, 20));
        }
    }
}
